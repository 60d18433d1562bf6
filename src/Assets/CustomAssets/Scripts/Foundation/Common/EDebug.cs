/*
 * Thin wrappers over Unity's console that label messages with a priority tag and can also hand
 * them to FileUtil for a text file. Each method first checks the matching LogSetting flag. Every
 * method marked Conditional also disappears, along with the evaluation of its arguments, from any
 * caller compiled without ENABLE_LOG. The two overloads taking an ELogPrority have no such
 * attribute and always stay in the build.
 */
using System.Diagnostics;
using static Assets.CustomAssets.Scripts.Foundation.Common.Setting;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Google.Protobuf;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class EDebug : MonoBehaviour
    {
        public enum ELogPrority
        {
            Default = 0,
            Warning = 1,
            Error = 2,
            ServerData = 3
        }

        /// <summary>
        /// {0} is the message and {1} the priority name in bold rich text, e.g. Log("hi") prints
        /// &lt;b&gt;[Default]&lt;/b&gt;: hi.
        /// </summary>
        private static string _messageTemplate = "<b>[{1}]</b>: {0}";

        public static void Log(ELogPrority prority, string message)
        {
            if (!LogSetting.LogDefault)
            {
                return;
            }

            // The enum formats by its name, so ServerData appears as [ServerData].
            var result = string.Format(_messageTemplate, message, prority);
            Debug.Log(result);
        }

        public static string Log(ELogPrority prority, IMessage msg)
        {
            if (!LogSetting.LogDefault)
            {
                return string.Empty;
            }

            // Serialized with Newtonsoft.Json and logged without the template; the same JSON is
            // returned, or an empty string when default logging is off.
            var message = Newtonsoft.Json.JsonConvert.SerializeObject(msg);
            Debug.Log(message);
            return message;
        }

        [Conditional("ENABLE_LOG")]
        public static void LogError(string message, bool writeFile = false)
        {
            if (!LogSetting.LogError)
            {
                return;
            }

            var result = string.Format(_messageTemplate, message, ELogPrority.Error);
            Debug.LogError(result);
            if (writeFile)
            {
                // Error, warning and default output with writeFile set all go to the same
                // cod_log.txt.
                FileUtil.WriteToTxtFile("cod_log.txt", result);
            }
        }
        
        [Conditional("ENABLE_LOG")]
        public static void LogError(object obj, bool writeFile = false)
        {
            // A null obj throws a NullReferenceException here.
            LogError(obj.ToString(), writeFile);
        }
        
        [Conditional("ENABLE_LOG")]
        public static void LogWarning(string message, bool writeFile = false)
        {
            if (!LogSetting.LogWarning)
            {
                return;
            }

            var result = string.Format(_messageTemplate, message, ELogPrority.Warning);
            Debug.LogWarning(result);
            if (writeFile)
            {
                FileUtil.WriteToTxtFile("cod_log.txt", result);
            }
        }
        
        [Conditional("ENABLE_LOG")]
        public static void Log(object message)
        {
            // Always logs with writeFile false.
            Log(message.ToString());
        }
        
        [Conditional("ENABLE_LOG")]
        public static void Log(string message, bool writeFile = false)
        {
            if (!LogSetting.LogDefault)
            {
                return;
            }

            var result = string.Format(_messageTemplate, message, ELogPrority.Default);
            Debug.Log(result);
            if (writeFile)
            {
                FileUtil.WriteToTxtFile("cod_log.txt", result);
            }
        }

        [Conditional("ENABLE_LOG")]
        public static void LogFormat(string message, params object[] args)
        {
            if (!LogSetting.LogDefault)
            {
                return;
            }

            // Arguments are substituted first and the result is passed as an argument to the
            // template, so braces left in the formatted content are not parsed again.
            var content = string.Format(message, args);
            Debug.LogFormat(_messageTemplate, content, ELogPrority.Default);
        }

        [Conditional("ENABLE_LOG")]
        public static void LogErrorFormat(string message, params object[] args)
        {
            if (!LogSetting.LogError)
            {
                return;
            }
            var content = string.Format(message, args);
            Debug.LogErrorFormat(_messageTemplate, content, ELogPrority.Default);
        }
    }
}
