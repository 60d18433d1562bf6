using System;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    /// <summary>
    /// Text lookup by key. The loaded language table (GetValueFunc, set once the Gds tables are
    /// loaded for the current language) is asked first, then the start-up table (GetPreValueFunc,
    /// set by PreGdsLanguage). A key that neither table holds comes back as the key itself.
    /// </summary>
    public static class LangUtil
    {
        /// <summary>
        /// Posted after the current language has changed and its table has been reloaded.
        /// </summary>
        public static Action LangEnumChangeEvent;

        public static Func<string, string> GetValueFunc;

        public static Func<string, string> GetPreValueFunc;

        /// <summary>
        /// The text for the key; with args, the text is a format string filled with them.
        /// </summary>
        public static string GetString(string key, params object[] args)
        {
            string value = GetValue(key);
            if (args == null || args.Length == 0)
            {
                return value;
            }
            return string.Format(value, args);
        }

        public static string Format(string key, object[] args)
        {
            return GetString(key, args);
        }

        private static string GetValue(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return string.Empty;
            }
            if (GetValueFunc != null)
            {
                string value = GetValueFunc(key);
                if (value != key)
                {
                    return value;
                }
            }
            if (GetPreValueFunc != null)
            {
                return GetPreValueFunc(key);
            }
            return key;
        }
    }
}
