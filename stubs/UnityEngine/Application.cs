// Stand-in for Unity's Application, Screen, Camera and Canvas.
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LowMemoryCallback();
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static event LowMemoryCallback lowMemory;

        internal static void RaiseLowMemory() => lowMemory?.Invoke();

        public static RuntimePlatform platform => Host.Platform;

        /// <summary>
        /// In Unity these paths depend on the platform and install location; here all three sit
        /// under the working directory, and each read creates its folder.
        /// </summary>
        public static string dataPath => Folder(Path.Combine(Directory.GetCurrentDirectory(), "Data"));
        public static string streamingAssetsPath => Folder(Path.Combine(dataPath, "StreamingAssets"));
        public static string persistentDataPath => Folder(Path.Combine(Directory.GetCurrentDirectory(), "PersistentData"));

        static string Folder(string path)
        {
            Directory.CreateDirectory(path);
            return path;
        }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public float orthographicSize = 5f;
    }

    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }
}
