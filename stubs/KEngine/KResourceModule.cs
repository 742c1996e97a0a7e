// Stand-in for KEngine's KResourceModule: resource paths under the stand-in's Application folders,
// real file reads, and bundles loaded as the stand-in's AssetBundle.
using System;
using System.IO;
using UnityEngine;

namespace KEngine
{
    public enum KResourceQuality
    {
        Sd = 2,
        Hd = 1,
        Ld = 4,
    }

    public enum KResourcePathPriorityType
    {
        PersistentDataPathPriority,
        InAppPathPriority,
    }

    public class AssetFileLoader
    {
        public delegate void AssetFileBridgeDelegate(bool isOk, UnityEngine.Object asset);
    }

    public class KResourceModule : MonoBehaviour
    {
        public enum GetResourceFullPathType
        {
            Invalid,
            InApp,
            InDocument,
            Custom,
        }

        static string documentResourcesFolder;
        static KResourceModule instance;

        public static KResourceQuality Quality = KResourceQuality.Sd;
        public static bool LoadByQueue;
        public static int LogLevel;
        public static KResourcePathPriorityType ResourcePathPriorityType = KResourcePathPriorityType.PersistentDataPathPriority;
        public static Func<string, string> CustomGetResourcesPath;
        public static string UnityEditor_EditorUserBuildSettings_activeBuildTarget;

        public static KResourceModule Instance
        {
            get
            {
                if (instance == null)
                {
                    var go = new GameObject("KResourceModule");
                    DontDestroyOnLoad(go);
                    instance = go.AddComponent<KResourceModule>();
                }
                return instance;
            }
        }

        public static float TextureScale => 1f / (float)Quality;
        public static string FileProtocol => GetFileProtocol();
        public static string BuildPlatformName => GetBuildPlatformName();
        public static string BundlesDirName => "Bundles";
        public static string BundlesPathRelative => BundlesDirName + "/" + GetBuildPlatformName() + "/";
        public static string ApplicationPath => FileProtocol + Application.dataPath;
        public static string ProductRelPath => "../Product";
        public static string EditorProductFullPath => Path.GetFullPath(Path.Combine(Application.dataPath, ProductRelPath));
        public static string EditorAssetBundleFullPath => EditorProductFullPath + "/" + BundlesPathRelative;
        public static string ProductPathWithoutFileProtocol => Application.streamingAssetsPath + "/";
        public static string ProductPathWithProtocol => FileProtocol + ProductPathWithoutFileProtocol;

        public static string DocumentResourcesPathWithoutFileProtocol =>
            documentResourcesFolder ?? GetAppDataPath() + "/" + BundlesPathRelative;

        public static string DocumentResourcesPath
        {
            get { return FileProtocol + DocumentResourcesPathWithoutFileProtocol; }
            set { documentResourcesFolder = value.StartsWith(FileProtocol) ? value.Substring(FileProtocol.Length) : value; }
        }

        public static string GetAppDataPath()
        {
            return Application.persistentDataPath;
        }

        public static string GetFileProtocol()
        {
            return OperatingSystem.IsWindows() ? "file:///" : "file://";
        }

        public static string GetBuildPlatformName()
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
                return "iOS";
            return Application.platform.ToString().Replace("Player", "").Replace("Editor", "");
        }

        public static string GetAssetBundlePath(string path, params object[] formats)
        {
            return string.Format(path, formats);
        }

        public static bool TryGetInAppStreamingUrl(string url, bool withFileProtocol, out string newUrl)
        {
            return TryGetUrl(ProductPathWithoutFileProtocol + BundlesPathRelative, url, withFileProtocol, out newUrl);
        }

        public static bool TryGetDocumentResourceUrl(string url, bool withFileProtocol, out string newUrl)
        {
            return TryGetUrl(DocumentResourcesPathWithoutFileProtocol, url, withFileProtocol, out newUrl);
        }

        static bool TryGetUrl(string folder, string url, bool withFileProtocol, out string newUrl)
        {
            newUrl = (withFileProtocol ? FileProtocol : "") + folder + url;
            return File.Exists(folder + url);
        }

        public static GetResourceFullPathType GetResourceFullPath(string url, bool withFileProtocol, out string fullPath, bool isLog)
        {
            var custom = CustomGetResourcesPath?.Invoke(url);
            if (!string.IsNullOrEmpty(custom))
            {
                fullPath = (withFileProtocol ? FileProtocol : "") + custom;
                return GetResourceFullPathType.Custom;
            }
            var documentFirst = ResourcePathPriorityType == KResourcePathPriorityType.PersistentDataPathPriority;
            if (documentFirst && TryGetDocumentResourceUrl(url, withFileProtocol, out fullPath))
                return GetResourceFullPathType.InDocument;
            if (TryGetInAppStreamingUrl(url, withFileProtocol, out fullPath))
                return GetResourceFullPathType.InApp;
            if (!documentFirst && TryGetDocumentResourceUrl(url, withFileProtocol, out fullPath))
                return GetResourceFullPathType.InDocument;
            fullPath = null;
            if (isLog)
                Console.Error.WriteLine("[KResourceModule] resource not found: " + url);
            return GetResourceFullPathType.Invalid;
        }

        public static string GetResourceFullPath(string url, bool withFileProtocol, bool raiseError)
        {
            string fullPath;
            GetResourceFullPath(url, withFileProtocol, out fullPath, raiseError);
            return fullPath;
        }

        public static bool ContainsResourceUrl(string resourceUrl)
        {
            string fullPath;
            return GetResourceFullPath(resourceUrl, false, out fullPath, false) != GetResourceFullPathType.Invalid;
        }

        public static bool IsStreamingAssetsExists(string path)
        {
            return File.Exists(ProductPathWithoutFileProtocol + path);
        }

        public static byte[] LoadSyncFromStreamingAssets(string path)
        {
            return File.ReadAllBytes(ProductPathWithoutFileProtocol + path);
        }

        public static byte[] ReadAllBytes(string resourcePath)
        {
            string fullPath;
            if (GetResourceFullPath(resourcePath, false, out fullPath, true) == GetResourceFullPathType.Invalid)
                return null;
            return File.ReadAllBytes(fullPath);
        }

        public static AssetFileLoader LoadBundle(string path, AssetFileLoader.AssetFileBridgeDelegate callback)
        {
            string fullPath;
            if (GetResourceFullPath(path, false, out fullPath, true) == GetResourceFullPathType.Invalid)
                callback(false, null);
            else
                callback(true, AssetBundle.LoadFromMemory(File.ReadAllBytes(fullPath)));
            return new AssetFileLoader();
        }

        public static AssetFileLoader LoadBundleAsync(string path, AssetFileLoader.AssetFileBridgeDelegate callback)
        {
            Host.QueueOnMainThread(() => LoadBundle(path, callback));
            return new AssetFileLoader();
        }

        public static void LogRequest(string resType, string resPath)
        {
            if (LogLevel > 0)
                Console.WriteLine("[KResourceModule] request " + resType + ": " + resPath);
        }

        public static void LogLoadTime(string resType, string resPath, DateTime begin)
        {
            if (LogLevel > 0)
                Console.WriteLine("[KResourceModule] loaded " + resType + ": " + resPath + " in " + (DateTime.Now - begin).TotalMilliseconds + " ms");
        }

        public static void Collect()
        {
            GC.Collect();
        }
    }
}
