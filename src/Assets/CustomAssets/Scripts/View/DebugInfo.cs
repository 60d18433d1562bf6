/*
 * Keeps an on-screen readout of fps, ping and version, and separately samples fps for analytics
 * logs. Update runs two counters. The log counter always runs, folding each half-second window
 * into current, average, minimum and maximum fps. The display counter runs only while Show is on.
 * A coroutine sends the log and resets its counters every ten seconds, and a forced send fires the
 * first time a window falls under 10 fps in a period. When loading completes, the server host is
 * resolved and a masked tail of its address is appended to the version text.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Account;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.View.UiManager;
using System;
using System.Net;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace Assets.CustomAssets.Scripts.View
{
    /// <summary>
    /// 显示信息
    /// </summary>
    public class DebugInfo : Singleton<DebugInfo>
    {
        [SerializeField]
        protected Text PingText;
        [SerializeField]
        protected Text FpsText;
        [SerializeField]
        protected Text VersionNumTxt;
        [SerializeField]
        protected float UpdateInterval = 0.5f;
        [SerializeField]
        protected bool FpsEnabled = true;
        [SerializeField]
        protected bool ShowFlag;
        /// <summary>
        /// Fixed true here; it enables both the ten-second logging coroutine and the log-side
        /// counting in Update.
        /// </summary>
        private bool BILogEnable = true;

        /// <summary>
        /// The stored preference wins over the serialized ShowFlag, which only serves as the
        /// default when the key is missing. Setting the value also saves it and toggles the three
        /// text objects.
        /// </summary>
        public bool Show
        {
            get
            {
                return PlayerPrefs.GetInt("ShowDebugInfo", ShowFlag ? 1 : 0) == 1;
            }
            set
            {
                ShowFlag = value;
                PlayerPrefs.SetInt("ShowDebugInfo", ShowFlag ? 1 : 0);
                PlayerPrefs.Save();

                PingText.gameObject.SetActive(ShowFlag);
                FpsText.gameObject.SetActive(ShowFlag);
                VersionNumTxt.gameObject.SetActive(ShowFlag);
            }
        }

        /// <summary>
        /// Last ping written to PingText, so the label is only rebuilt when the ping changes.
        /// </summary>
        private int _lastTime;
        private float _lastInterval;
        private int _frames;
        private float _fps;
        private float _avgFps;

        /// <summary>
        /// Log-side counters, kept apart from the display ones so logging still runs while Show is
        /// off; ResetLogDefault starts each period.
        /// </summary>
        private int _framesLog;
        private float _lastIntervalLog;
        private float _fpsLog;
        private float _avgFpsLog;
        private float _minfpsLog;
        private float _maxfpsLog;
        private int _rocordCountLog;
        private bool _specialFlag;

        private bool _captureAvgFps;
        private int _totalCapturedFps;
        private string _versionNumberString;
        /// <summary>
        /// Built on first read and cached, so later bundle version changes are not reflected.
        /// </summary>
        private string VersionNumberString
        {
            get
            {
                return _versionNumberString ??
                       (_versionNumberString = string.Format("VersionNum:{0}({1},{2})",
                    Application.version,
                    Foundation.AssetBundles.CurrentBundleVersion.version,
                    Foundation.AssetBundles.CurrentBundleVersion.ClientVersion));

            }
        }

        private Coroutine _coroBILog;

        protected void Start()
        {
            EDebug.Log("DebugInfo.Start.");

            // Self-assignment runs the setter, so the text objects match the stored preference
            // from the start.
            Show = Show;
            PingText.text = string.Empty;
            _lastInterval = Time.realtimeSinceStartup;
            _frames = 0;
            VersionNumTxt.text = VersionNumberString;

            // Starts the display average from zero.
            ToggleCaptureAverageFps(true);
            LoadingItemBase.AllItemsLoadingCompleteEvent += OnAllItemsLoadingCompleteEvent;
            if (BILogEnable)
            {
                ResetLogDefault();
                _coroBILog = Utility.UtilityStartCoroutine(RecordBILog());
            }
        }

        /// <summary>
        /// Removes the handler from the static loading event, which would otherwise keep calling
        /// this instance, and stops the coroutine, which was started through Utility rather than on
        /// this component.
        /// </summary>
        protected void OnDestroy()
        {
            
            LoadingItemBase.AllItemsLoadingCompleteEvent -= OnAllItemsLoadingCompleteEvent;
            if (_coroBILog != null)
            {
                Utility.UtilityStopCoroutine(_coroBILog);
                _coroBILog = null;
            }
        }

        //记录日志，10秒一次
        private IEnumerator RecordBILog()
        {
            while(true)
            {
                // Sends before resetting, so each log covers the period just ended; the first pass
                // runs immediately at start.
                SendToBILog();
                ResetLogDefault();
                yield return new WaitForSeconds(10);
            }
        }

        //发送Debuginfo日志
        private void SendToBILog(bool isForceFlag = false)
        {
            // The label joins the screen and popup names with "&" when both exist, uses whichever
            // one exists otherwise, and stays "--" when neither does.
            var curScreen = CODWindowManager.Instance.GetCurrentScreen();
            var curPopupScreen = CODWindowManager.Instance.GetPopupScreen();
            string curScreenName = "--";
            if (curScreen && curPopupScreen)
            {
                curScreenName = curScreen.name + "&" + curPopupScreen.name;
            }
            else if (curScreen)
            {
                curScreenName = curScreen.name;
            }
            else if (curPopupScreen)
            {
                curScreenName = curPopupScreen.name;
            }
            CommonUtils.AddBILog("Performance", "ActionType:FPSLog;" +
                                                        "Fps:" + _fpsLog.ToString("f2") + ";" +
                                                        "AvgFps:" + _avgFpsLog.ToString("f2") + ";" +
                                                        "MinFps:" + _minfpsLog + ";" +
                                                        "MaxFps:" + _maxfpsLog + ";" +
                                                        "Ping:" + PomeloClient.Instance.RequestTotalTime + ";" +
                                                        "Scene:" + SceneManager.GetActiveScene().name + ";" +
                                                        "CurrUI:" + curScreenName + ";" +
                                                        "IsForce:" + isForceFlag
                                                        , true, true);
        }

        private void ResetLogDefault()
        {
            _framesLog = 0;
            _lastIntervalLog = Time.realtimeSinceStartup;
            _rocordCountLog = 0;
            // Extreme starting values, so the first sampled window sets both min and max.
            _maxfpsLog = int.MinValue;
            _minfpsLog = int.MaxValue;
            _specialFlag = true;
        }

        protected void Update()
        {
            if (BILogEnable)
            {
                ++_framesLog;
                var nowLog = Time.realtimeSinceStartup;
                // Windows last just over half a second; for example, 31 frames over 0.52 s gives
                // about 59.6 fps.
                if (nowLog > _lastIntervalLog + 0.5f)
                {
                    _fpsLog = _framesLog / (nowLog - _lastIntervalLog);
                    // Running mean without storing samples: a mean of 60 over 3 windows plus a new
                    // 40 becomes (60*3+40)/4 = 55.
                    _avgFpsLog = (_avgFpsLog * _rocordCountLog + _fpsLog) / (++_rocordCountLog);
                    if (_fpsLog < _minfpsLog)
                    {
                        _minfpsLog = _fpsLog;
                    }
                    if (_fpsLog > _maxfpsLog)
                    {
                        _maxfpsLog = _fpsLog;
                    }
                    _framesLog = 0;
                    _lastIntervalLog = nowLog;
                    // _specialFlag limits the forced low-fps send to once per period, because
                    // ResetLogDefault rearms it.
                    if (_specialFlag && _fpsLog < 10)
                    {
                        SendToBILog(true);
                        _specialFlag = false;
                    }
                }

            }
            


            // Everything below is display only and is skipped while Show is off.
            if(!Show)
            {
                return;
            }
            VersionNumTxt.enabled = false;
            VersionNumTxt.enabled = true;
            int ping = PomeloClient.Instance.RequestTotalTime;


            if (FpsEnabled)
            {
                ++_frames;
                float now = Time.realtimeSinceStartup;
                if (now > _lastInterval + UpdateInterval)
                {
                    // The display uses the configurable UpdateInterval rather than the fixed half
                    // second used for logging.
                    _fps = _frames / (now - _lastInterval);
                    _frames = 0;
                    _lastInterval = now;
                    if (_captureAvgFps)
                    {
                        _avgFps = (_avgFps * _totalCapturedFps + _fps) / (++_totalCapturedFps);
                    }
                }
                string text = "fps: " + _fps.ToString("f2") + "\n";
                text += "avg fps: " + _avgFps.ToString("f2") + "\n";
                FpsText.text = text;
            }

            // Non-positive or unchanged pings leave PingText with its last text and colour.
            if (PingText == null || ping <= 0 || ping == _lastTime)
            {
                return;
            }

            string content = "ping:" + ping + "ms";
            PingText.text = content;
            // Colour bands: under 200 ms green, 200 to 500 ms yellow, over 500 ms red.
            if (ping < 200)
            {
                PingText.color = Color.green;
            }
            else if (ping > 500)
            {
                PingText.color = Color.red;
            }
            else
            {
                PingText.color = Color.yellow;
            }
            _lastTime = ping;
        }

        /// <summary>
        /// Resets the average only when switching from off to on, so repeated true calls keep
        /// accumulating.
        /// </summary>
        private void ToggleCaptureAverageFps(bool capture)
        {
            if (!_captureAvgFps && capture)
            {
                _totalCapturedFps = 0;
                _avgFps = 0;
            }
            _captureAvgFps = capture;
        }

        private void OnAllItemsLoadingCompleteEvent()
        {
            TestIp();
        }

        private void TestIp()
        {
            string ip = TicketServerLogin.ServerHost;

            try
            {
                // Resolution failures are swallowed and the host string is kept; on success, ip
                // ends up as the last address in the list.
                IPHostEntry ipEntry = Dns.GetHostEntry(ip);           //解析域名
                foreach (IPAddress ipAddress in ipEntry.AddressList)  //枚举与指定Internet主机相关的IP地址
                {
                    ip = ipAddress.ToString();
                }
            }
            catch (Exception)
            {

            }

            var strTemp = VersionNumTxt.text;
            ip = ip.Substring(ip.IndexOf(".", ip.IndexOf(".")+1) + 1);
            strTemp = strTemp + "\nip:*.*."+ip; 
            VersionNumTxt.text = strTemp;
        }
    }
}
