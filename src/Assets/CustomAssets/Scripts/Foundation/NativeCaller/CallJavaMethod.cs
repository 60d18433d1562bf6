/*
 * Forwards calls to static methods of one Java class on Android and returns fixed defaults on
 * every other platform, so callers need no platform checks of their own. Each call builds a fresh
 * AndroidJavaClass and disposes it when the call returns.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.NativeCaller
{
    public class CallJavaMethod
    {
        /// <summary>
        /// Fully qualified Java class whose static methods every call here targets.
        /// </summary>
        public const string ClassPath = "com.zalvevex.callofduty.gp.MainActivity.GOSActivity";
        public static void Call(string method, params object[] args)
        {
            if (Application.platform != RuntimePlatform.Android)
                return;

            using (var clazz = new AndroidJavaClass(ClassPath))
            {
                clazz.CallStatic(method, args);
            }
        }

        public static string CallString(string method, params object[] args)
        {
            if (Application.platform != RuntimePlatform.Android)
                return string.Empty;

            using (var clazz = new AndroidJavaClass(ClassPath))
            {
                var result = clazz.CallStatic<string>(method, args);
                return result;
            }
        }

        public static bool CallBool(string method, params object[] args)
        {
            if (Application.platform != RuntimePlatform.Android)
                return false;

            using (var clazz = new AndroidJavaClass(ClassPath))
            {
                var result = clazz.CallStatic<bool>(method, args);
                return result;
            }
        }
    }
}
