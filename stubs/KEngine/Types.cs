// Stand-in for KEngine and KSFramework: only the types that the game's Lua adapters name.
using UnityEngine;

namespace KEngine
{
    public enum LogLevel
    {
    }

    public class Log
    {
        public delegate void LogCallback(string condition, string stackTrace, LogLevel type);
    }

    public class AssetBundleLoader
    {
        public delegate void CAssetBundleLoaderDelegate(bool isOk, AssetBundle ab);
    }
}

namespace KSFramework
{
    public class Cookie
    {
        public delegate object CookieGetter(object key);
        public delegate void CookieSetListener();
        public delegate void CookieSetter(string key, object value);
        public delegate object IfNullGetter();
    }
}
