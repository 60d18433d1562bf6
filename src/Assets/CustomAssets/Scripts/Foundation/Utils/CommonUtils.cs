/*
 * Collects analytics events for a Unity client and sends them to a BI endpoint, Adjust and
 * Facebook. It also formats numbers, durations, dates and prices for display, and runs external
 * commands and file copies for build tooling. A BI log flows from AddBILog through
 * RecordLogTimeTools, which keeps start and end timing, into a coroutine that waits until LogId is
 * set. From there it is either cached in PlayerPrefs or posted by SendLogToBI through
 * NetworkManager. Adjust events go from SendAdjustLog through SendLogToAdjust, which adds identity
 * fields, to SendAdjustTrack, which maps names to event tokens. State is shared through static
 * fields such as LogId, UserId, BILogTime and _quitGameCache, and the command runners share one
 * static output buffer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using com.adjust.sdk;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Network;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    /// <summary>
    /// All members are static and keep their state for the life of the app domain, so callers
    /// anywhere see the same LogId, UserId and caches.
    /// </summary>
    public class CommonUtils
    {
        /// <summary>
        /// Starts true. SetBeginPlayMovieTime clears it, and IsCheckHeartBeatDeal sets it back once
        /// more than 25 seconds have passed.
        /// </summary>
        public static bool IsCheckHeartBeatTimeOut = true;
        /// <summary>
        /// Local time at which the last movie started; only read by IsCheckHeartBeatDeal while
        /// IsCheckHeartBeatTimeOut is false.
        /// </summary>
        public static DateTime PlayMovieDataTime = DateTime.Now;

        /// <summary>
        /// Opens a 25-second window in which IsCheckHeartBeatDeal returns false; calling again
        /// restarts the window from now.
        /// </summary>
        public static void SetBeginPlayMovieTime()
        {
            IsCheckHeartBeatTimeOut = false;
            CommonUtils.PlayMovieDataTime = DateTime.Now;
        }

        /// <summary>
        /// Compares the current ticket server URL with both configured ticket servers by exact
        /// string equality, so any other spelling of the same host returns false.
        /// </summary>
        public static bool IsFormalServer()
        {
            string currentServer = Singleton<UnityNet>.Instance.TicketServerUrl();
            UnityNet.UrlDataScheme data = Singleton<UnityNet>.Instance.GetData();
            if (currentServer == data.TicketServer || currentServer == data.TicketServer235)
            {
                return true;
            }

            return false;
        }
        public static string DebugLogUrl = "http://203.0.113.10:8080/adjust-api/index";

        public static string ReleaseLogUrl = "http://203.0.113.10:8080/adjust-api/index";

        /// <summary>
        /// Target of every form post made by SendLogToBI.
        /// </summary>
        public static string BILogUrl = @"http://bi.example/client/loading";

        /// <summary>
        /// Key that RecordLogTimeTools looks for in "key:value" pairs to find the action name of a
        /// BI log.
        /// </summary>
        public static string BILogType = "ActionType";

        /// <summary>
        /// Empty until assigned outside this class. AddBILogCoroutine holds every BI log while it
        /// is empty, it is sent as "logid" in the ext JSON, and ResetBILogId empties it again.
        /// </summary>
        public static string LogId = string.Empty;

        static long LogTime = Utility.GetTimeStamp(System.DateTime.UtcNow);

        /// <summary>
        /// Returns true unless a movie started within the last 25 seconds. Trace: after
        /// SetBeginPlayMovieTime at t, a call at t+10 gets sec 10 and returns false. A call at t+26
        /// gets 26 &gt; 25, which restores the flag and returns true, and later calls return true
        /// without reading the clock. Seconds are truncated, so 25.9 seconds still counts as 25 and
        /// returns false.
        /// </summary>
        public static bool IsCheckHeartBeatDeal()
        {
            var canLogin = true;
            if (!CommonUtils.IsCheckHeartBeatTimeOut)
            {
                canLogin = false;
                TimeSpan span = DateTime.Now - CommonUtils.PlayMovieDataTime;
                var sec = (int) span.TotalSeconds;
                if (sec > 25)
                {
                    CommonUtils.IsCheckHeartBeatTimeOut = true;
                    canLogin = true;
                }
            }

            return canLogin;
        }

        /// <summary>
        /// Reads the id cached in PlayerPrefs under "UUID" and asks the native controller only when
        /// that is empty. An empty native answer is stored too, so the next call asks again.
        /// </summary>
        public static string GetUUID()
        {
            var uuid = UnityEngine.PlayerPrefs.GetString("UUID", string.Empty);
            if (string.IsNullOrEmpty(uuid))
            {
                uuid = NoObjSingleton<NativeController>.Instance.GetUUID();
                PlayerPrefs.SetString("UUID", uuid);
            }

            return uuid;
        }

        /// <summary>
        /// Same caching scheme as GetUUID, under the PlayerPrefs key "GAID".
        /// </summary>
        public static string GetGAID()
        {
            var gaid = UnityEngine.PlayerPrefs.GetString("GAID", string.Empty);
            if (string.IsNullOrEmpty(gaid))
            {
                gaid = NoObjSingleton<NativeController>.Instance.GetGAID();
                PlayerPrefs.SetString("GAID", gaid);
            }

            return gaid;
        }

        /// <summary>
        /// Returns silently when the Facebook SDK is not initialized. float.Parse uses the current
        /// culture and throws FormatException on text it cannot read, in which case neither event
        /// is logged.
        /// </summary>
        public static void FBLogPayEvent(string sku, string priceAmount, string priceCurrency)
        {
            if(!Facebook.Unity.FB.IsInitialized)
                return;
            EDebug.Log("dev FBLogPayEvent sku" + sku + " priceAmount：" + priceAmount +" priceCurrency："+ priceCurrency);
            var dic = new Dictionary<string, object>();
            dic["mygame_packagename"] = sku;
            Facebook.Unity.FB.LogPurchase(float.Parse(priceAmount), priceCurrency, dic);
        
            // The second event keeps the raw strings, so price and currency arrive exactly as
            // passed in.
            var dic2 = new Dictionary<string, object>();
            dic2["sku"] = sku;
            dic2["price"] = priceAmount;
            dic2["currency"] = priceCurrency;
            string eventName = "custom_pay_log";
            Facebook.Unity.FB.LogAppEvent(eventName, 1, dic2);
        
        }
    
        /// <summary>
        /// regDay is 1-based because GetRegisterDay returns 0 during the first day. Days 1 to 7, 14
        /// and 30 each get their own "custom_login_N" event, and any other day goes to
        /// "custom_login_other" with the day in "otherDay". Example: registered 10 days and some
        /// hours ago, GetRegisterDay gives 10, regDay is 11, and the "other" event is sent with
        /// otherDay 11.
        /// </summary>
        public static void FBLogLoginEvent(long registTime)
        {
            if(!Facebook.Unity.FB.IsInitialized)
                return;
            int regDay = GetRegisterDay(registTime) + 1;
            var eventID = "login_1";
            switch (regDay)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 14:
                case 30:
                    eventID = "custom_login_" + regDay;
                    Facebook.Unity.FB.LogAppEvent(eventID, 1, null);
                    break;
                default:
                    eventID = "custom_login_other";
                    var dic = new Dictionary<string, object>();
                    dic["otherDay"] = regDay;
                    Facebook.Unity.FB.LogAppEvent(eventID, 1, dic);
                    break;
            }
        }

        /// <summary>
        /// Parses "key:value;key:value" content and acts only on the first pair whose key equals
        /// BILogType, because of the break. A value containing "Start" after its first character
        /// has its last 5 characters cut off and gets an "S" timestamp. Example:
        /// "ActionType:LoginStart" records BILogTimeDic["Login"]["S"] = now. A later
        /// "ActionType:LoginEnd" records "E" only if "Login" was started before. A bare "Start" is
        /// found at index 0 and is ignored.
        /// </summary>
        private static void RecordLogTimeTools(string contentStr)
        {
            long now = Utility.GetTimeStamp(System.DateTime.UtcNow);
            string[] arry = contentStr.Split(';');
            foreach (string s in arry)
            {
                if (String.IsNullOrEmpty(s))
                    continue;
                // A value that itself contains ':' splits into more than two parts and is skipped.
                string[] temp = s.Split(':');
                if (temp.Length == 2 && temp[0] == BILogType)
                {
                    string actionType = temp[1];
                    if (actionType.LastIndexOf("Start") > 0)
                    {
                        actionType = actionType.Substring(0, actionType.Length - 5);
                        if (!BILogTimeDic.ContainsKey(actionType))
                            BILogTimeDic.Add(actionType, new Dictionary<string, long>());
                        if (!BILogTimeDic[actionType].ContainsKey("S"))
                            BILogTimeDic[actionType].Add("S", now);
                        else
                            BILogTimeDic[actionType]["S"] = now;
                        BILogTimeList.Add(now);
                    }
                    else if (actionType.LastIndexOf("End") > 0)
                    {
                        actionType = actionType.Substring(0, actionType.Length - 3);
                        if (BILogTimeDic.ContainsKey(actionType))
                        {
                            if (!BILogTimeDic[actionType].ContainsKey("E"))
                                BILogTimeDic[actionType].Add("E", now);
                            else
                                BILogTimeDic[actionType]["E"] = now;
                        
                            BILogTimeList.Add(now);
                        }
                
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Maps an action name to its "S" (start) and "E" (end) timestamps from
        /// Utility.GetTimeStamp; a repeated start or end overwrites the earlier value.
        /// </summary>
        public static Dictionary<string, Dictionary<string, long>> BILogTimeDic =
            new Dictionary<string, Dictionary<string, long>>();

        /// <summary>
        /// Every start or end timestamp that RecordLogTimeTools records is appended here in call
        /// order.
        /// </summary>
        public static List<long> BILogTimeList = new List<long>();
        /// <summary>
        /// Time of the previous BI log. AddBILogCoroutine takes the gap since then as "cha", which
        /// is sent as costtime, and moves this forward.
        /// </summary>
        static long BILogTime = Utility.GetTimeStamp(System.DateTime.UtcNow);

        /// <summary>
        /// Loading actions that have started but not ended, keyed by name with their start time.
        /// When "ApplicationOut" is sent, each one left here is reported as "&lt;name&gt;Quit".
        /// </summary>
        static Dictionary<string, long> _quitGameCache = new Dictionary<string, long>();

        /// <summary>
        /// After this call, new BI logs wait in their coroutines until LogId is assigned again; the
        /// Java side is told through CallJavaMethod with the same method name.
        /// </summary>
        public static void ResetBILogId()
        {
            _quitGameCache.Clear();
            LogId = string.Empty;
            CallJavaMethod.Call("ResetBILogId");
        }

        /// <summary>
        /// '|' is replaced with '*' before timing is recorded and before caching or sending, so no
        /// stored or sent content holds '|'. Example: "ActionType:A|B" becomes "ActionType:A*B".
        /// Timing bookkeeping happens right away, and the send is left to a coroutine.
        /// </summary>
        public static void AddBILog(string logType, string contentStr, bool isSendLog = true, bool isLateUpdate = true)
        {
             if (contentStr.Contains("|"))
             {
                 contentStr = contentStr.Replace("|", "*");
             }
             RecordLogTimeTools(contentStr);
             EDebug.Log("devAddBILog logType:" + logType + " contentStr:" + contentStr + " Time:" +
                        Utility.GetTimeStamp(System.DateTime.UtcNow));
             Utility.UtilityStartCoroutine(AddBILogCoroutine(logType, contentStr, isSendLog, isLateUpdate));
        }
    
        /// <summary>
        /// now and cha are taken before the wait for LogId, so time spent waiting is not added to
        /// costtime. BILogTime also advances in call order even while earlier logs are still
        /// waiting.
        /// </summary>
        static IEnumerator AddBILogCoroutine(string logType, string contentStr, bool isSendLog, bool isLateUpdate)
        {
            long now = Utility.GetTimeStamp(System.DateTime.UtcNow);
            long cha = now - BILogTime;
            BILogTime = now;
        
            // Polls once per frame with no timeout, so logs stay pending until LogId is set.
            while (string.IsNullOrEmpty(LogId))
            {
                yield return null;
            }

            AddBILogNow(logType, contentStr, now, cha, isSendLog, isLateUpdate);
        }
    
        /// <summary>
        /// With isSendLog false, the log is not sent. "&lt;content&gt;;CostTime:&lt;cha&gt;" is
        /// appended to the PlayerPrefs string "BI_Log_&lt;logType&gt;" and saved at once.
        /// SendLogToBI later reads that string when it is called with empty content.
        /// </summary>
        private static void AddBILogNow(string logType, string contentStr, long now, long cha, bool isSendLog, bool isLateUpdate)
        {
            string key = "BI_Log_" + logType;

            if (isSendLog) 
                SendBILog(logType, contentStr, now, cha, isLateUpdate);
            else
            {
                string inCacheStr = PlayerPrefs.HasKey(key) ? PlayerPrefs.GetString(key) : string.Empty;
                inCacheStr += string.Format("{0};CostTime:{1}", contentStr, cha);
                PlayerPrefs.SetString(key, inCacheStr);
                PlayerPrefs.Save();
            }
        }

        /// <summary>
        /// With isLateUpdate true, the send is queued through Utility.ActionOnLateUpdate under the
        /// tag "SendLogToBI"; otherwise it runs in the current call. AddCacheBILog uses the
        /// immediate path.
        /// </summary>
        private static void SendBILog(string logType, string contentStr, long now, long cha, bool isLateUpdate = true)
        {
            if (isLateUpdate)
            {
                Utility.ActionOnLateUpdate(null, o => { SendLogToBI(logType, contentStr, now, cha); }, "SendLogToBI");
            }
            else
            {
                SendLogToBI(logType, contentStr, now, cha);
            }
        }

        /// <summary>
        /// Set outside this class and passed unchanged in the "networkstatus" form field.
        /// </summary>
        public static int Networkstatus = 0;
        
        /// <summary>
        /// Empty content means "flush the cache": the PlayerPrefs string for this logType is sent
        /// instead, and nothing happens if that is empty too. Pairs are parsed into dic with
        /// Dictionary.Add, which throws ArgumentException when a key repeats within one content
        /// string.
        /// </summary>
        static void SendLogToBI(string logType, string contentStr, long now, long cha)
        {
            // The "isRelease" field in ext is "1" when SystemGlobalSettings.IsRelease is true and
            // "0" otherwise.
            bool isRelease = true;
            string key = "BI_Log_" + logType;
            Dictionary<string, string> dic = new Dictionary<string, string>();

            if (string.IsNullOrEmpty(contentStr))
            {
                contentStr = PlayerPrefs.HasKey(key) ? PlayerPrefs.GetString(key) : string.Empty;
                if (string.IsNullOrEmpty(contentStr))
                    return;
            }

            string[] cacheArry = contentStr.Split(';');
            if (cacheArry.Length > 0)
            {
                foreach (string t in cacheArry)
                {
                    if (String.IsNullOrEmpty(t))
                        continue;
                    string[] temp = t.Split(':');
                    if (temp.Length == 2)
                        dic.Add(temp[0], temp[1]);
                }
            }

            // Fields that identify the user, device and client. "connection" comes from
            // PlayerPrefs "LastGameServerId", which PlayerPrefs.GetInt reads as 0 when the key is
            // absent.
            WWWForm form = new WWWForm();
            form.AddField("uid", CommonUtils.UserId.ToString());
            form.AddField("deviceId", GetUUID());
            form.AddField("country", NoObjSingleton<NativeController>.Instance.GetCountryCode());
            form.AddField("ip", UnityNet.ClientIp());
            form.AddField("version", Application.version);
            form.AddField("platform", PlatformReal());
            form.AddField("step", logType);
            form.AddField("connection", PlayerPrefs.GetInt("LastGameServerId"));
            form.AddField("networkstatus", Networkstatus);
            form.AddField("gaid", GetGAID());
            form.AddField("costtime", cha.ToString());
            form.AddField("prod", "100");


            // Every parsed pair goes into the ext JSON, followed by the fixed fields added after
            // the loop.
            JObject extJObject = new JObject();
            bool isQuitTime = false;
            
            foreach (var item in dic)
            {
                extJObject.Add(item.Key, item.Value);
                // For "Loading" logs, every pair value is checked, not only ActionType. A value
                // with "Start" adds or overwrites its name in _quitGameCache with now, and a value
                // with "End" removes it.
                if (logType == "Loading")
                {
                    string actionType = item.Value;
                    if (actionType.LastIndexOf("Start") > 0)
                    {
                        actionType = actionType.Substring(0, actionType.Length - 5);
                        _quitGameCache[actionType] = now;
                    }
                    else if (actionType.LastIndexOf("End") > 0)
                    {
                        actionType = actionType.Substring(0, actionType.Length - 3);
                        _quitGameCache.Remove(actionType);
                    }

                    if (item.Value == "ApplicationOut")
                    {
                        isQuitTime = true;
                    }
                }
            }
            extJObject.Add("time", now);
            extJObject.Add("deviceModel", SystemInfo.deviceModel);
            extJObject.Add("deviceOs", SystemInfo.operatingSystem);
            extJObject.Add("isRelease", SystemGlobalSettings.IsRelease == isRelease ? "1" : "0");
            extJObject.Add("clientVersion", CurrentBundleVersion.ClientVersion);
            extJObject.Add("network", GetNetWorkState());
            extJObject.Add("logid", LogId);
            string extJsonStr = extJObject.ToString();
            form.AddField("ext", extJsonStr);
            EDebug.Log("devSendLogToBI logType:" + logType + "=>" + extJsonStr);
            // The post is asynchronous, and its outcome is only written to the debug log; nothing
            // is retried or re-cached on failure.
            DownloadPost post = new DownloadPost(BILogUrl, form,
                (status) =>
                {
                    if (status.State == DownloadState.Success)
                    {
                        SendLogOk(status.Info);
                    }
                    else
                    {
                        SendLogError(status.Info);
                    }
                });

            Singleton<NetworkManager>.Instance.Download(post);
            // The cached string is deleted as soon as the post is queued, whatever the result, and
            // also when content was passed in directly.
            UnityEngine.PlayerPrefs.DeleteKey(key);

            // The Quit logs are sent after the ApplicationOut post has been queued, so they follow
            // it.
            if (isQuitTime)
            {
                AddCacheBILog();
            }
        }

        /// <summary>
        /// Each open action is sent as a "Loading" log "ActionType:&lt;name&gt;Quit" without
        /// waiting for late update, and the cache is cleared afterwards.
        /// </summary>
        private static void AddCacheBILog()
        {
            if (_quitGameCache.Count <= 0)
                return;
            foreach (var kv in _quitGameCache)
            {
                AddBILog("Loading", "ActionType:" + kv.Key +"Quit",true, false);
            }
            _quitGameCache.Clear();
        }

        private static void SendLogOk(string errormsg)
        {
            EDebug.Log("result : " + errormsg);
        }

        private static void SendLogError(string result)
        {
            EDebug.Log("result : " + result);
        }

        /// <summary>
        /// Adds one callback parameter only when paramKey is non-empty; paramValue may be empty.
        /// </summary>
        public static void SendAdjustLog(string eventType, string paramKey = "", string paramValue = "")
        {
            EDebug.Log(
                string.Format(
                    "SendAdjustLog: eventType:{0}; paramKey:{1}; paramValue:{2}; Time:{3}", eventType,
                    paramKey, paramValue, Utility.GetTimeStamp(System.DateTime.UtcNow)),true);
            Dictionary<string, string> callBackParamList = new Dictionary<string, string>();

            if (!string.IsNullOrEmpty(paramKey))
            {
                callBackParamList.Add(paramKey, paramValue);
            }

            SendLogToAdjust(eventType, callBackParamList);
        }

        /// <summary>
        /// Adds "userid" only when UserId is non-zero, plus device id, app version and bundle id.
        /// Dictionary.Add throws when a key already exists, so a paramKey equal to one of these
        /// names raises ArgumentException.
        /// </summary>
        static void SendLogToAdjust(string track, Dictionary<string, string> callBackParamList)
        {
            if (callBackParamList == null)
            {
                callBackParamList = new Dictionary<string, string>();
            }
    
            if (UserId != 0)
            {
                callBackParamList.Add("userid", UserId.ToString());
            }

            callBackParamList.Add("deviceid", SystemInfo.deviceUniqueIdentifier);
            callBackParamList.Add("appVersion", Application.version);
            callBackParamList.Add("appBundleId", Application.identifier);
            
            SendAdjustTrack(track, callBackParamList);
        }

        /// <summary>
        /// Maps a track name to its event token and category. "userLog" has a token but an empty
        /// category. Any unknown name leaves the token empty, so after the category is added and
        /// the line is logged, nothing is sent. A non-null callBackParamList belonging to the
        /// caller gets "eventCategory" added in place.
        /// </summary>
        public static void SendAdjustTrack(string track, Dictionary<string, string> callBackParamList = null)
        {
            var eventToken = string.Empty;
            string eventCategory = string.Empty;
            switch (track)
            {
                case "openApp":
                    eventToken = "ADJUST_EVENT_TOKEN_OPEN_APP";
                    eventCategory = "loginAnalysis";
                    break;
                case "login":
                    eventToken = "ADJUST_EVENT_TOKEN_LOGIN";
                    eventCategory = "loginAnalysis";
                    break;
                case "joinCityScene":
                    eventToken = "ADJUST_EVENT_TOKEN_JOIN_CITY_SCENE";
                    eventCategory = "loginAnalysis";
                    break;
                case "tutorialComplete":
                    eventToken = "ADJUST_EVENT_TOKEN_TUTORIAL_COMPLETE";
                    eventCategory = "tutorialAnalysis";
                    break;
                case "userLog":
                    eventToken = "ADJUST_EVENT_TOKEN_USER_LOG";
                    break;
                case "androidloginloadingitem":
                    eventToken = "ADJUST_EVENT_TOKEN_ANDROID_LOGIN_LOADING";
                    eventCategory = "loginAnalysis";
                    break;
                case "androidobbloadingitem":
                    eventToken = "ADJUST_EVENT_TOKEN_ANDROID_OBB_LOADING";
                    eventCategory = "loginAnalysis";
                    break;
                case "loadinggdsloadingitem":
                    eventToken = "ADJUST_EVENT_TOKEN_GDS_LOADING";
                    eventCategory = "loginAnalysis";
                    break;
                case "localfileloadingitem":
                    eventToken = "ADJUST_EVENT_TOKEN_LOCAL_FILE_LOADING";
                    eventCategory = "loginAnalysis";
                    break;
                case "logingameserverloadingitem":
                    eventToken = "ADJUST_EVENT_TOKEN_GAME_SERVER_LOADING";
                    eventCategory = "loginAnalysis";
                    break;
                case "pvescene1loadingitem":
                    eventToken = "ADJUST_EVENT_TOKEN_PVE_SCENE1_LOADING";
                    eventCategory = "loginAnalysis";
                    break;
                case "paymentloadingitem":
                    eventToken = "ADJUST_EVENT_TOKEN_PAYMENT_LOADING";
                    eventCategory = "loginAnalysis";
                    break;
                case "loadingItem_all":
                    eventToken = "ADJUST_EVENT_TOKEN_LOADING_ALL";
                    eventCategory = "loginAnalysis";
                    break;
                case "payLog":
                    eventToken = "ADJUST_EVENT_TOKEN_PAY_LOG";
                    eventCategory = "loginAnalysis";
                    break;
            }

            if (callBackParamList != null)
            {
                callBackParamList.Add("eventCategory", eventCategory);
            }

            EDebug.Log("SendAdjustTrack type:" + track + " eventToken:" + eventToken);
            if (string.IsNullOrEmpty(eventToken))
            {
                return;
            }

     

            AdjustEvent adjustEvent = new AdjustEvent(eventToken);

            // Each callback entry, including eventCategory, is copied onto the Adjust event before
            // tracking.
            if (callBackParamList != null && callBackParamList.Count > 0)
            {
                foreach (KeyValuePair<String, String> entry in callBackParamList)
                {
                    adjustEvent.addCallbackParameter(entry.Key, entry.Value);
                }
            }

            Adjust.trackEvent(adjustEvent);
        }

        public static string GetAdjustToken()
        {
            return "YOUR_ADJUST_APP_TOKEN";
        }

        /// <summary>
        /// Unit suffixes indexed by how many times a number was divided by Consts.Kilo. The Num_K
        /// methods only index after at least one division, so entry 0 is not used there.
        /// </summary>
        static string[] q = {" ", "K", "M", "G", "T", "P", "E"};
        /// <summary>
        /// 0 means no user: it is sent to BI as uid "0" and left out of Adjust parameters.
        /// </summary>
        public static long UserId = 0;

        public static string CountryCode = string.Empty;

        /// <summary>
        /// The hours part appears only when it is above zero, while minutes and seconds always get
        /// two digits. Example: 3725 gives 1 hour, 2 minutes and 5 seconds, which is "01:02:05".
        /// Example: 125 gives "02:05".
        /// </summary>
        public static string SecondToString(int second)
        {
            string ret = string.Empty;
            try
            {
                int tHour = second/3600;
                int tminute = second%3600/60;
                int tsecond = second%60;
                if (tHour > 0)
                {
                    if (tHour < 10)
                    {
                        ret += "0" + tHour;
                    }
                    else
                    {
                        ret += tHour.ToString(CultureInfo.InvariantCulture);
                    }

                    ret += ":";
                }

                if (tminute < 10)
                {
                    ret += "0" + tminute;
                }
                else
                {
                    ret += tminute.ToString(CultureInfo.InvariantCulture);
                }

                ret += ":";
                if (tsecond < 10)
                {
                    ret += "0" + tsecond;
                }
                else
                {
                    ret += tsecond.ToString(CultureInfo.InvariantCulture);
                }
            }
            catch (System.Exception e)
            {
                EDebug.LogWarning("Catch:" + e.Message);
            }


            return ret;
        }

        /// <summary>
        /// time is divided by Utility.MlSecondsPerSecond to get whole seconds, and the remainder
        /// goes after '.' without padding. With a divisor of 1000, 65050 gives "01:05.50". When
        /// isShowHour is false, hours are dropped and not folded into the minutes, so 3661 seconds'
        /// worth shows "01:01.&lt;rest&gt;".
        /// </summary>
        public static string SecondToString2(long time, bool isShowHour = true)
        {
            long second = time/Utility.MlSecondsPerSecond;
            long tHour = second/3600;
            long tminute = second%3600/60;
            long tsecond = second%60;


            long tmS = time%Utility.MlSecondsPerSecond;

            string ret = string.Empty;

            if (tHour > 0 && isShowHour)
            {
                if (tHour < 10)
                {
                    ret += "0" + tHour;
                }
                else
                {
                    ret += tHour.ToString(CultureInfo.InvariantCulture);
                }

                ret += ":";
            }

            if (tminute < 10)
            {
                ret += "0" + tminute;
            }
            else
            {
                ret += tminute.ToString(CultureInfo.InvariantCulture);
            }

            ret += ":";
            if (tsecond < 10)
            {
                ret += "0" + tsecond;
            }
            else
            {
                ret += tsecond.ToString(CultureInfo.InvariantCulture);
            }

            ret += "." + tmS;

            return ret;
        }

        /// <summary>
        /// Expects at least three ':'-separated integers H:M:S. Example: "01:02:05" gives 3600 +
        /// 120 + 5 = 3725. A two-part string such as "02:05" throws IndexOutOfRangeException, and
        /// non-numeric parts throw FormatException.
        /// </summary>
        public static int StringToSecond(string str)
        {
            int time = 0;
            string[] temp = str.Split(':');
            time += int.Parse(temp[0])*3600;
            time += int.Parse(temp[1])*60;
            time += int.Parse(temp[2]);
            return time;
        }

        /// <summary>
        /// Values at or above Consts.Kilo are divided until they drop below it, and the number of
        /// divisions picks the suffix. Taking Kilo as 1000, 1,250,000 becomes 1.25 with count 2,
        /// shifts to about 1.2000001, and prints as "1.2M". For 2,000,000 the value is 2.0, shifts
        /// to 1.9500001, and rounds to "2.0M". The ".0" is then stripped, giving "2M".
        /// </summary>
        public static string Num_K(double num)
        {
            string numStr;
            if (num < Consts.Kilo) //小于1K，显示完整数值
            {
                numStr = num.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                //大于1K，
                int count = 0; //用来记录进行了多少次单位缩减
                while (num/Consts.Kilo >= 1)
                {
                    num /= Consts.Kilo;
                    count++;
                }

                num -= (0.0499999); //四舍五入，保留一位小数，舍去低于0.05的数，原理是小于要显示的数0.0499999
                numStr = num.ToString("#0.0") + q[count]; //保留1位小数
                int i = numStr.IndexOf('.');
                // Strips only a text ending in ".0<suffix>"; with one decimal kept, that is the
                // only form a zero fraction takes.
                if (i != -1 && i + 2 < numStr.Length && numStr[i + 1] == '0')
                {
                    if (numStr[i + 2].ToString() == q[count])
                    {
                        numStr = numStr.Remove(i);
                        numStr += q[count];
                    }
                }

                return numStr;
            }

            return numStr;
        }

        /// <summary>
        /// Same scaling as Num_K, but 0.499999 is subtracted before "n0" rounding, so only whole
        /// units remain. Example with Kilo 1000: 1,999 becomes 1.999, shifts to 1.500001, and shows
        /// "2K". 1,400 becomes 1.4, shifts to 0.900001, and shows "1K". "n0" uses the current
        /// culture's group separator.
        /// </summary>
        public static string Num_K0(double num)
        {
            string numStr;
            if (num < Consts.Kilo) //小于1K，显示完整数值
            {
                numStr = num.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                //大于1K，
                int count = 0; //用来记录进行了多少次单位缩减
                while (num/Consts.Kilo >= 1)
                {
                    num /= Consts.Kilo;
                    count++;
                }

                num -= 0.499999;
                numStr = num.ToString("n0") + q[count];
                return numStr;
            }

            return numStr;
        }

        /// <summary>
        /// num is in minutes and is truncated to whole units. Example: 1500 gives "1 d", 90 gives
        /// "1 h", and 59.9 gives "59 m". The cast applies to num before the integer division.
        /// </summary>
        public static string Num_D(double num)
        {
            string numStr;
            int day = 24*60;
            int hour = 60;
            int minute = 1;

            if (num >= day)
            {
                int d = (int) num/day;
                numStr = d + " d";
            }
            else if (num >= hour)
            {
                int d = (int) num/hour;
                numStr = d + " h";
            }
            else
            {
                int d = (int) num;
                numStr = d + " m";
            }

            return numStr;
        }

        /// <summary>
        /// The "#,#" format turns zero into an empty string, hence the "0" fallback. Fractions are
        /// rounded, so 1234567.8 shows as 1,234,568 with the current culture's separators.
        /// </summary>
        public static string Num_CMD(double num)
        {
            string numStr = string.Format("{0:#,#}", num);
            if (string.IsNullOrEmpty(numStr))
            {
                numStr = "0";
            }
            return numStr;
        }

        /// <summary>
        /// Zero is handled apart because "##,###" would print it as an empty string, while "n0"
        /// prints "0".
        /// </summary>
        public static string Num_Thousands(double num)
        {
            if (num == 0)
            {
                return num.ToString("n0");
            }
            
            return num.ToString("##,###");
        }

        /// <summary>
        /// 等比例缩放指定物体为适应指定父物体宽高
        /// </summary>
        /// <param name="childRectTrans">要缩放的物体</param>
        /// <param name="parentRectTrans">父物体</param>
        public static void AdaptationParent(RectTransform childRectTrans, RectTransform parentRectTrans)
        {
            // Width and height are set separately to the parent's, so the child takes the parent's
            // aspect ratio, and it is placed on its anchor point.
            childRectTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, parentRectTrans.rect.width);
            childRectTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, parentRectTrans.rect.height);
            childRectTrans.anchoredPosition = Vector2.zero;
        }

        #region 时间工具

        /// <summary>
        /// 时间转换（yyyy-MM-dd HH-mm）
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string TimeFormatYYYY_M_D_H_M(long time)
        {
            return Utility.GetDateTime(time).ToString("yyyy-MM-dd HH:mm");
        }

        public static string TimeFormatYYYY_M_D_H_M1(long time)
        {
            // In .NET custom formats '/' and ':' are the culture's date and time separators, so
            // some cultures print other characters here.
            return Utility.GetDateTime(time).ToString("yyyy/MM/dd HH:mm");
        }

        /// <summary>
        /// 时间转换（yyyy-MM-dd ）
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string TimeFormatYYYY_M_D(long time)
        {
            return Utility.GetDateTime(time).ToString("yyyy/MM/dd");
        }


        /// <summary>
        /// 时间格式：02/08/2017
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string TimeFormatDD_MM_YYYY(long time)
        {
            return Utility.GetDateTime(time).ToString("dd/MM/yyyy");
        }

        //时间格式：2017.08.02
        public static string TimeFormatDD_MM_YYYY1(long time)
        {
            return Utility.GetDateTime(time).ToString("yyyy.MM.dd");
        }

        /// <summary>
        /// 时间转换（MM-dd HH-mm）
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string TimeFormat_M_D_H_M(long time)
        {
            return Utility.GetDateTime(time).ToString("MM-dd HH:mm");
        }

        /// <summary>
        /// 转换为：2014-8-30  15:34:01
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string TimeFormatFull(long time)
        {
            return Utility.GetDateTime(time).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 超过一天显示 MM-dd HH:mm
        /// 未超过一天显示 HH:mm
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string TimeFomatSimple(long time)
        {
            // "Now" is server time converted the same way as t. The date is shown only when t is
            // more than 24 hours old, so a time from late yesterday still shows as "HH:mm". A
            // future t gives a negative span and also shows only the time.
            var t = Utility.GetDateTime(time);
            var now = Utility.GetDateTime(Utility.GetServerTime() / Utility.MlSecondsPerSecond);
            TimeSpan span = now - t;
            if (span.TotalDays > 1)
            {
                return t.ToString("MM-dd HH:mm");
            }

            return t.ToString("HH:mm");
        }

        /// <summary>
        /// 把s为单位的时间转换为  03:24:53
        /// </summary>
        /// <param name="second"></param>
        /// <returns></returns>
        public static string ConvertTimeToHHmmss(long second)
        {
            // Returns an empty string for zero or less. Otherwise it splits into hours, minutes
            // and seconds and always prints all three. Example: 3725 gives 62 minutes and 5
            // seconds, then 1 hour and 2 minutes, so "01:02:05". Example: 45 gives "00:00:45".
            if (second <= 0)
            {
                return String.Empty;
            }

            StringBuilder sb = new StringBuilder();

            int h = 0;
            int d = 0;
            if (second > 60)
            {
                d = (int) second / 60;
                second = second%60;
            }

            if (d > 60)
            {
                h = d/60;
                d %= 60;
            }

            if (h >= 0)
            {
                sb.Append(h.ToString("00") + ":");
            }

            if (d >= 0)
            {
                sb.Append(d.ToString("00") + ":");
            }

            if (second >= 0)
            {
                sb.Append(second.ToString("00"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same split as ConvertTimeToHHmmss, with a day field added in front once hours pass 24.
        /// Example: 90061 gives 1501 minutes and 1 second, then 25 hours and 1 minute, then 1 day
        /// and 1 hour, so "01:01:01:01".
        /// </summary>
        public static string ConvertTimeToDDHHmmss(long second)
        {
            if (second <= 0)
            {
                return String.Empty;
            }

            StringBuilder sb = new StringBuilder();
            int day = 0;
            int h = 0;
            int d = 0;
            if (second > 60)
            {
                d = (int) second / 60;
                second = second%60;
            }

            if (d > 60)
            {
                h = d/60;
                d %= 60;
            }

            if (h > 24)
            {
                day = h/24;
                h %= 24;
            }

            if (day > 0)
            {
                sb.Append(day.ToString("00") + ":");
            }

            if (h >= 0)
            {
                sb.Append(h.ToString("00") + ":");
            }

            if (d >= 0)
            {
                sb.Append(d.ToString("00") + ":");
            }

            if (second >= 0)
            {
                sb.Append(second.ToString("00"));
            }

            return sb.ToString();
        }
        /// <summary>
        /// 获取注册第几天
        /// </summary>
        public static int GetRegisterDay(long registerTime)
        {
            if (registerTime <= 0)
            {
                return 0;
            }

            long nowTime = Utility.GetServerTime();
            long second = (nowTime - registerTime) / Utility.MlSecondsPerSecond;

            int day = 0;

            int d = 0;
            int minute = 0;
            if (second > 60)
            {
                minute = (int)second / 60;
            }

            if (minute > 60)
            {
                d = minute / 60;
            }

            if (d > 24)
            {
                day = d / 24;
            }

            return day;
        }

        /// <summary>
        /// 当前时间距离零点的秒
        /// </summary>
        /// <param name="second"></param>
        /// <returns></returns>
        public static int GetDaySeconds(int second)
        {
            // Seconds since midnight of the DateTime that Utility.GetDateTime returns. Example:
            // 13:05:20 gives 47120.
            DateTime time = Utility.GetDateTime(second);
            return time.Hour*3600 + time.Minute*60 + time.Second;
        }

        /// <summary>
        /// Returns only the day of the month, so the same date number in different months compares
        /// equal.
        /// </summary>
        public static int GetDay(int second)
        {
            return Utility.GetDateTime(second).Day;
        }

        /// <summary>
        /// second is in server-time units and is divided down like now. More than 86400 seconds
        /// apart counts as a different day. Within that range, comparing day-of-month is enough to
        /// catch a midnight crossing. Example: 23:50 and 00:10 the next day are 1200 seconds apart,
        /// but their days differ, so the result is false.
        /// </summary>
        public static bool IsSameDay(long second)
        {
            long now = Utility.GetServerTime();
            bool isSame = true;

            long cha = (now - second)/Utility.MlSecondsPerSecond;
            if (cha > 86400)
            {
                isSame = false;
            }
            else
            {
                int oldDay = GetDay((int) (second/Utility.MlSecondsPerSecond));
                int newDay = GetDay((int) (now/Utility.MlSecondsPerSecond));
                if (oldDay != newDay)
                {
                    isSame = false;
                }
            }

            return isSame;
        }

        #endregion

        /// <summary>
        /// 获取价格数字
        /// </summary>
        public static string GetPriceNum(string price)
        {
            if (string.IsNullOrEmpty(price))
            {
                return "0";
            }

            string num = string.Empty;

            string pattern = "{'0','1','2','3','4','5','6','7','8','9','.',','}";
            for (int i = 0; i < price.Length; i++)
            {
                string one = price[i].ToString();
                if (pattern.Contains(one))
                {
                    num = num + one;
                }
            }

            num = num.Replace(",", ".");
            int a = num.LastIndexOf(".");
            // a > 0 leaves a leading dot alone, so ".5" stays ".5".
            if (a > 0)
            {
                string p1 = num.Substring(0, a);
                string p2 = num.Substring(a);
                p1 = p1.Replace(".", String.Empty);
                num = p1 + p2;

                if (p2.Length > 3)
                {
                    num = num.Replace(".", String.Empty);
                }
            }

            return string.IsNullOrEmpty(num) ? "0" : num;
        }

        /// <summary>
        /// 替换货币数字
        /// </summary>
        /// <returns></returns>
        public static string ReplaceCurrencyNum(string oldPrice, float newPriceNum)
        {
            string priceSymBefore = PlayerPrefs.GetString("price_symbole_front");
            string priceSymAfter = PlayerPrefs.GetString("price_symbole_back");
            if (string.IsNullOrEmpty(priceSymBefore) && string.IsNullOrEmpty(priceSymAfter))
            {
                string pattern = "{'0','1','2','3','4','5','6','7','8','9'}";
                int index = 0;
                for (int i = 0; i < oldPrice.Length; i++)
                {
                    string one = oldPrice[i].ToString();
                    if (pattern.Contains(one))
                    {
                        if (index == 0)
                        {
                            index = 1;
                        }
                    }
                    else
                    {
                        if (index == 1)
                        {
                            string tOther = oldPrice.Substring(i);
                            bool isIn = false;
                            foreach (char t in tOther)
                            {
                                if (pattern.Contains(t.ToString()))
                                {
                                    isIn = true;
                                    break;
                                }
                            }

                            if (!isIn)
                            {
                                index = 2;
                            }
                        }
                    }

                    if (index == 0)
                    {
                        priceSymBefore += one;
                    }
                    else if (index == 2)
                    {
                        priceSymAfter += one;
                    }
                }


                // Written only when both cached parts were empty. If oldPrice has no surrounding
                // text, both are stored empty and learned again on the next call.
                PlayerPrefs.SetString("price_symbole_front", priceSymBefore);
                PlayerPrefs.SetString("price_symbole_back", priceSymAfter);
            }

            string result = priceSymBefore + newPriceNum.ToString("0.00") + priceSymAfter;
            return result;
        }

        /// <summary>
        /// 返回平台标识
        /// </summary>
        /// <returns></returns>
        public static string Platform()
        {
            return "android";
        }

        /// <summary>
        /// 返回真实平台标识
        /// </summary>
        /// <returns></returns>
        public static string PlatformReal()
        {
            // The value sent in the BI "platform" form field.
            return "android";
        }

        /// <summary>
        /// UTF-8 encoding with lowercase hex by default.
        /// </summary>
        public static string SHA1(string content, bool isLower = true)
        {
            return SHA1(content, System.Text.Encoding.UTF8, isLower);
        }

        public static string SHA1(string content, System.Text.Encoding encode, bool isLower)
        {
            try
            {
                SHA1 sha1 = new SHA1CryptoServiceProvider();
                byte[] bytes_in = encode.GetBytes(content);
                byte[] bytes_out = sha1.ComputeHash(bytes_in);
                // BitConverter gives dash-separated pairs such as "AB-CD"; with the dashes
                // removed, the 20-byte digest becomes 40 hex characters.
                string result = BitConverter.ToString(bytes_out);
                result = result.Replace("-", "");
                return isLower ? result.ToLower() : result;
            }
            catch (Exception ex)
            {
                // Any failure, such as null content reaching GetBytes, is rethrown as a plain
                // Exception that carries the original message.
                throw new Exception("SHA1加密出错：" + ex.Message);
            }
        }

        /// <summary>
        /// DES加密
        /// </summary>
        public static string DesEncrypt(string str)
        {
            // The returned text is exactly what EncryptUtility.EncryptString produces; the cipher
            // details live in that class.
            var by = EncryptUtility.EncryptString(str);
            var s = EncryptUtility.DecryptString(by);
            return by;
        }

        /// <summary>
        /// 验证是否是数字或者小数
        /// 整数部分最多是PRECISION位,小数部分最多是scale位
        /// </summary>
        /// <param name="PRECISION"></param>
        /// <returns></returns>
        public static bool IsNumber(string s, int precision, int scale)
        {
            if (precision == 0 && scale == 0)
            {
                return false;
            }

            //正则：限定小数点整数部分不能大于四位数，可以不输入小数点及小数点后。小数部分不能大于两位，但可以不输入
            // ^\d{1,4}=整数部分不能大于四位数
            // (\.\d{1,2})?=小数部分不能大于两位，但可以不输入，因为小数部分整体有括号包含，要添加问号
            //$ 匹配输入字符串的结尾位置

            //写成这种: ^\d{1,6}\.\d{1,2}$
            //则必须输入小数点，后两位数。既：1111.11

            // 小数点写成.表示任意字符
            // 应该写成. 来匹配小数点，
            // \d+ 匹配至少一位数字'
            string regex = @"(^\d{1," + precision + "}";
            // With precision 4 and scale 2 the finished pattern is
            // "(^\d{1,4}\.\d{0,2}$)|(^\d{1,4}$)". It accepts "1234", "12.5" and "12.", and it
            // rejects "12345" and "1.234". With scale 0 only the integer branch "(^\d{1,4}$)" is
            // built.
            if (scale > 0)
            {
                regex += @"\.\d{0," + scale + "}$)|" + regex;
            }

            regex += "$)";

            return Regex.IsMatch(s, regex);
        }

        /// <summary>
        /// Any reachability value other than the three checked leaves "--".
        /// </summary>
        public static string GetNetWorkState()
        {
            string state = "--";
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                state = "no";
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                state = "wifi";
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                state = "mobileweb";
            }

            return state;
        }

        #region  golang command tools
        /// <summary>
        /// Runs "go run &lt;args&gt;" and returns its exit code. The binary is /usr/local/bin/go,
        /// or "go.exe" in the Windows editor, where no path is given.
        /// </summary>
        public static int RunGoCommand(string args, bool writeOutput = false)
        {            
            String strCmd = "/usr/local/bin/go";
            String strCmdParm = "run " + args;
            if (Application.platform == RuntimePlatform.WindowsEditor)
                strCmd = "go.exe";
            return DoCommandRunning(strCmd, strCmdParm, writeOutput);
         }

        /// <summary>
        /// In the Windows editor the args go through "cmd.exe /C"; elsewhere they are passed to
        /// /bin/sh as its arguments.
        /// </summary>
        public static int RunShellCommand(string args, bool writeOutput = false)
        {
            String strCmd = "/bin/sh";
            String strCmdParm = string.Empty;
            if( Application.platform == RuntimePlatform.WindowsEditor)
            {
                strCmd = "cmd.exe";
                strCmdParm = "/C " + args;
            }
            else
            {
                strCmdParm = args;
            }
            return DoCommandRunning(strCmd, strCmdParm, writeOutput);
        }

        /// <summary>
        /// Blocks until the process exits and returns its exit code. Both output streams feed the
        /// static sortOutput through SortOutputHandler. That buffer is reset at the start of each
        /// call, so it holds only the latest run. Output is logged and optionally written only when
        /// at least one non-empty line arrived.
        /// </summary>
        public static int DoCommandRunning(string runexec, string args, bool writeOutput)
        {
            ProcessStartInfo p = new ProcessStartInfo();
            p.FileName = runexec;
            p.Arguments = args;
            p.RedirectStandardOutput = true;
            p.RedirectStandardError = true;
            p.UseShellExecute = false;
            p.WindowStyle = ProcessWindowStyle.Hidden;

            Process process = new Process();
            process.StartInfo = p;
            process.OutputDataReceived += new DataReceivedEventHandler(SortOutputHandler);
            process.ErrorDataReceived += new DataReceivedEventHandler(SortOutputHandler);

            sortOutput = new StringBuilder(string.Empty);
            numOutputLines = 0;

            process.Start();

            // Asynchronously read the standard output of the spawned process. 
            // This raises OutputDataReceived events for each line of output.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Reading both streams asynchronously before waiting keeps the child from stalling on
            // a full pipe. The parameterless WaitForExit also waits for the async readers to
            // finish.
            process.WaitForExit();

            if (numOutputLines > 0)
            {
                EDebug.Log(sortOutput);

                if (writeOutput)
                {
                    if (!Directory.Exists("../BuildLog"))
                    {
                        Directory.CreateDirectory("../BuildLog");
                    }

                    // Overwrites RunCommandOutput.txt under the "../BuildLog" directory made
                    // above; both paths resolve against the process working directory.
                    using (StreamWriter file = new StreamWriter(commandOutputPath, false))
                    {
                        file.WriteLine(sortOutput.ToString());
                    }
                }
            }

            // ExitCode is read before Close, because Close releases the process resources it is
            // read from.
            int exitcode = process.ExitCode;
            process.Close();

            return exitcode;
        }       

        /// <summary>
        /// A missing source is logged and skipped without an exception. FileInfo.CopyTo throws
        /// IOException when the destination exists and overwrite is false, and the destination
        /// directory must already exist.
        /// </summary>
        public static void CopyFile(String fullourceFileName, String fullDestFileName, bool overwrite = true)
        {
            FileInfo fi = new FileInfo(fullourceFileName);
            
            if (!fi.Exists)
            {
                EDebug.Log("sourceFileName don't exist " + fullourceFileName);
                return;
            }
            
            // Copy the contents to the new file.
            fi.CopyTo(fullDestFileName, overwrite);
        }

        /// <summary>
        /// Copies within one directory. Example: ("a", "x.txt", "y.txt") copies "a/x.txt" to
        /// "a/y.txt".
        /// </summary>
        public static void CopyFile(String dirPath, String sourceFileName, String destFileName, bool overwrite = true)
        {
            sourceFileName = String.Format("{0}/{1}", dirPath, sourceFileName);
            destFileName = String.Format("{0}/{1}", dirPath, destFileName);

            CopyFile(sourceFileName, destFileName, overwrite);
        }

        /// <summary>
        /// Copies files and, when copySubDirs is set, recurses into each subdirectory. overwrite
        /// defaults to false here, so an existing destination file throws IOException. A missing
        /// source is only logged.
        /// </summary>
        public static void DirectoryCopy(String sourceDirName, String destDirName, bool copySubDirs, bool overwrite = false)
        {         
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            

            if (!dir.Exists)
            {
                EDebug.Log("Source directory does not exist or could not be found: "
                    + sourceDirName);
                return;
            }

            // The subdirectory list is taken before the destination is created, so a destination
            // this call creates inside the source is not copied into itself.
            DirectoryInfo[] dirs = dir.GetDirectories();
            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, overwrite);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs, overwrite);
                }
            }
        }

        /// <summary>
        /// Handles both stdout and stderr. Null (end of stream) and empty lines are skipped, and
        /// every other line is numbered from 1. Example: lines "ok" and "done" give "\n[1] -
        /// ok\n[2] - done".
        /// </summary>
        static void SortOutputHandler(object sendingProcess,
            DataReceivedEventArgs outLine)
        {
            // Collect the sort command output.
            if (!String.IsNullOrEmpty(outLine.Data))
            {
                // Increment the line count.
                numOutputLines++;

                // Add the text to the collected output.
                sortOutput.Append(Environment.NewLine +
                            "[" + numOutputLines.ToString() + "] - " + outLine.Data);
            }
        }
        /// <summary>
        /// Null until the first DoCommandRunning call, which replaces it with a new builder on
        /// every run.
        /// </summary>
        static StringBuilder sortOutput = null;
        static  int numOutputLines = 0;

        static String commandOutputPath = "../BuildLog/RunCommandOutput.txt";
    #endregion
    }
}
