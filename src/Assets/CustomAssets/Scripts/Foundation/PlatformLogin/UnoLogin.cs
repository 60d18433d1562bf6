namespace Assets.CustomAssets.Scripts.Foundation.PlatformLogin
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.RegularExpressions;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UnityEngine;

    public class UnoLogin : PlatformLogin
    {   
        private const string AuthorizedID = "YOUR_CLIENT_ID";

        // debug
        public static string DebugLoginUrl = "https://dev.uno.example/v1.0/login/?client=" + AuthorizedID;
        public static string DebugCreatUrl = "https://dev.uno.example/v1.0/users/?client=" + AuthorizedID;

        /// <summary>
        /// Development builds overwrite these static fields with the Debug URLs on the first
        /// request, and the change lasts for the rest of the process.
        /// </summary>
        private static string LoginUrl = "https://prod.uno.example/v1.0/login/?client=" + AuthorizedID;
        private static string CreatUrl = "https://prod.uno.example/v1.0/users/?client=" + AuthorizedID;

        /// <summary>
        /// init Platform
        /// </summary>
        /// <returns>result</returns>
        public override void Init(Action<PlatformLoginActionType> callback)
        {
            // Completes synchronously, because PlatformLoginController defers the result to
            // LateUpdate itself.
            callback(PlatformLoginActionType.Success);
        }

        public override void Login(Action<PlatformLoginActionType, PlatformLoginInfo> callback)
        {
            // Without login parameters the method returns without calling back, so the
            // controller's callback never fires.
            UnoLoginUserJson loginJson = Singleton<PlatformLoginController>.Instance.UnoLoginParams;
            if (loginJson == null)
            {
                return;
            }
            string loginDataJson = JsonUtility.ToJson(loginJson);

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("Content-Type", "application/json");
            headers.Add("Accept", "application/json");

            if (Debug.isDebugBuild)
            {
                LoginUrl = DebugLoginUrl;
            }
            // Passing a body makes WWW send a POST with the given headers.
            WWW www = new WWW(LoginUrl, Encoding.UTF8.GetBytes(loginDataJson), headers);
            bool timeout = false;
            DateTime t0 = System.DateTime.UtcNow;
            // The loop polls without yielding, so the caller waits here. Elapsed time is truncated
            // to whole seconds before the comparison, so 5.9 s gives 5, which is not above 5, and
            // the request is abandoned only after about six seconds.
            while (!www.isDone)
            {
                EDebug.Log("dbg   www isDone");
                DateTime t1 = System.DateTime.UtcNow;
                int delta = (int)(t1 - t0).TotalSeconds;
                if (delta > 5)
                {
                    timeout = true;
                    break;
                }
            }
            if (timeout)
            {
                callback(PlatformLoginActionType.Failure, new PlatformLoginInfo());
                return;
            }
            // A null text produces no callback at all.
            if (www.isDone && www.text != null)
            {
                EDebug.Log("Login Response: " + www.text);
                PlatformLoginInfo info = new PlatformLoginInfo();
                // get unoID
                Regex unoIDRegex = new Regex("(?<=\"unoID\": )[^,:\" ]+(?=,)");
                // The pattern needs a space after the colon and an unquoted value ending at a
                // comma, so "unoID": 12345, yields 12345. A quoted value, or one at the end of an
                // object, does not match and falls to the error branch.
                string unoLoginID = unoIDRegex.Match(www.text).Value;
                if (!string.IsNullOrEmpty(unoLoginID))
                {
                    // get UserName
                    Regex userNameRegex = new Regex("(?<=\"userName\": \")[^,]+(?=\",)");
                    // Captures the text up to the next quote-comma pair, so "userName": "player1",
                    // gives player1. An empty match leaves Name empty, and the login still
                    // succeeds.
                    string userName = userNameRegex.Match(www.text).Value;
                    string userID = userName;
                    // The cached ID is the unoID passed through CommonUtils.DesEncrypt, and
                    // IsLoginedPlatform and SaveLoginPlatformInfo see it in that form.
                    info.ID = CommonUtils.DesEncrypt(unoLoginID);
                    info.Name = userID;
                    callback(PlatformLoginActionType.Success, info);
                }
                else
                {
                    try
                    {
                        // A body without an "error" key produces no callback. A top-level array,
                        // invalid JSON, or an error value without msg throws here and is reported
                        // as Failure with no Error text.
                        JObject message = (JObject)JsonConvert.DeserializeObject(www.text);
                        if (message != null && message["error"] != null)
                        {
                            info.Error = message["error"]["msg"].ToString();
                            callback(PlatformLoginActionType.Failure, info);
                        }
                    }
                    catch (Exception)
                    {
                        callback(PlatformLoginActionType.Failure, info);
                    }
                }
            }
        }

        /// <summary>
        /// Nothing is done on this side, but PlatformLoginController still drops the cached login
        /// and the saved record.
        /// </summary>
        public override void Logout()
        {
        }

        public override void Registered(Action<PlatformRegisteredActionType, PlatformRegisteredInfo> callback)
        {
            // Runs as a coroutine, so the wait below yields each frame instead of holding up the
            // caller.
            Utility.UtilityStartCoroutine(CreatUserNetworkCallback(callback));
        }

        private IEnumerator CreatUserNetworkCallback(Action<PlatformRegisteredActionType, PlatformRegisteredInfo> callback)
        {
            UnoCreatUserJson msgJson = Singleton<PlatformLoginController>.Instance.UnoRegisteredParams;
            if (msgJson == null)
            {
                EDebug.Log("dbg   www msgJson == null");
               yield return null;
            }
            string jsonDataPost = JsonUtility.ToJson(msgJson);

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("Content-Type", "application/json");
            headers.Add("Accept", "application/json");

            bool timeout = false;
            DateTime t0 = System.DateTime.UtcNow;
            if (Debug.isDebugBuild)
            {
                CreatUrl = DebugCreatUrl;
            }
            WWW www = new WWW(CreatUrl, Encoding.UTF8.GetBytes(jsonDataPost), headers);
            // Polls once per frame, and elapsed seconds are truncated as in Login, so the limit is
            // reached after about six seconds.
            while (!www.isDone)
            {
                EDebug.Log("dbg   www isDone");
                DateTime t1 = System.DateTime.UtcNow;
                int delta = (int)(t1 - t0).TotalSeconds;
                if (delta > 5)
                {
                    timeout = true;
                    break;
                }
                yield return null;
            }
            if (timeout)
            {
                EDebug.Log("Timed out waiting ");
                callback(PlatformRegisteredActionType.Failure, new PlatformRegisteredInfo());
                yield break;
            }
            if (www.text != null)
            {
                EDebug.Log("Registered Response: " + www.text);
                // create success
                Regex unoIDRegex = new Regex("(?<=\"unoID\":)[^,:\"]+(?=,)");
                string unoLoginID = unoIDRegex.Match(www.text).Value;
                PlatformRegisteredInfo info = new PlatformRegisteredInfo();
                if (!string.IsNullOrEmpty(unoLoginID))
                {
                    // clear Params
                    Singleton<PlatformLoginController>.Instance.UnoRegisteredParams = null;

                    // The success info is returned without any ID or name filled in.
                    callback(PlatformRegisteredActionType.Success, info);
                }
                else
                {
                    try
                    {
                        // A body without an "error" key, or an error without a context array,
                        // produces no callback.
                        JObject message = (JObject)JsonConvert.DeserializeObject(www.text);
                        if (message != null && message["error"] != null)
                        {
                            JArray tempErrorList = (JArray)message["error"]["context"];
                            if (tempErrorList != null)
                            {
                                string ErrorMsg = string.Empty;
                                // Each entry overwrites ErrorMsg, so with two entries the second
                                // one's msg is reported. Codes are only logged.
                                for(int i=0; i<tempErrorList.Count; i++)
                                {
                                    if (tempErrorList[i] != null)
                                    {
                                        if (tempErrorList[i]["msg"] != null)
                                        {
                                            ErrorMsg = tempErrorList[i]["msg"].ToString();
                                        }
                                        if (tempErrorList[i]["code"] != null)
                                        {
                                            EDebug.Log("ErrorMsg: " + tempErrorList[i]["code"].ToString());
                                        }
                                    }
                                }
                                info.Error = ErrorMsg;
                                callback(PlatformRegisteredActionType.Failure, info);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // The localized text is used in place of any server message. The exception
                        // is then rethrown, so it still leaves the coroutine after the callback
                        // has run.
                        info.Error = LangUtil.GetString("UI_Account_UnoRegisted_RegistedFailError");
                        callback(PlatformRegisteredActionType.Failure, info);
                        throw;
                    }
                }
            }
        }
    }
}
