/*
 * Routes player-facing tips to the UI: dialog boxes, floating text, stacking float messages and a
 * loading/reconnect mask. The UI registers its display callbacks through SetHandleFun; before
 * that, float and mask requests are dropped and boxes only wait in the queue. Show enqueues boxes,
 * and a coroutine started in OnEnable hands at most one per frame to the box callback while
 * isBoxShow is false. OnEnable subscribes to network state, network error, app-update and game
 * events, and OnDisable unsubscribes them. Those handlers turn each event into a box or float tip
 * using LangUtil text.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;
using System.Collections.Generic;
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Model.Account;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Model.Vip;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
#pragma warning disable 108,114

namespace Assets.CustomAssets.Scripts.Model.Tip
{
    public class MessageBoxManager : Singleton<MessageBoxManager>
    {
        #region Field

        /// <summary>
        /// Pending boxes in arrival order. Show fills it, MessageHandlerCoroutine drains it, and
        /// OnEnable and HideAllBox empty it.
        /// </summary>
        private Queue<MessageBoxInfo> _messageBoxInfoQueue = new Queue<MessageBoxInfo>();
        /// <summary>
        /// Display callbacks set by SetHandleFun. Each stays null until then, and every caller
        /// checks for null. Their bool results are never read here.
        /// </summary>
        private Func<string, bool> _floatFun;
        private Func<MessageBoxInfo, bool> _boxFun;
        private Func<bool> _hideBoxFun;
        private Func<bool, bool> _showReconnectiongMaskFun;
        private Action<string> _stackingFloatFun;
        private Func<bool, bool> _loadingBgCanClickFun;
        private Func<string, bool> _popupFun;

        #endregion

        #region Properties

        /// <summary>
        /// This class never assigns it. While it is true, the coroutine holds every queued box
        /// back.
        /// </summary>
        public bool isBoxShow { set; get; }
        public bool DontClose { set; get; }
        /// <summary>
        /// Copied from each non-null info passed to Show when it is enqueued. It therefore reflects
        /// the most recently queued box, which may not be on screen yet.
        /// </summary>
        public bool CanCloseInGuide { set; get; }
        public static Action MessageBoxBackAction; 
        /// <summary>
        /// The confirm callback reads this field when pressed, not when the box is built. A later
        /// update notice therefore changes the URL an earlier queued box opens.
        /// </summary>
        private string _updateUrl;
        /// <summary>
        /// True from the moment an update box is queued until its cancel callback runs.
        /// </summary>
        public bool IsUpdateApp { set; get; }

        #endregion

        #region Unity

        protected void OnEnable()
        {
            // Clearing first drops boxes left from before a disable, so a re-enable does not
            // replay them.
            _messageBoxInfoQueue.Clear();
            StartCoroutine(MessageHandlerCoroutine());
           
            // OnDisable removes each of these subscriptions, so an enable/disable cycle does not
            // attach handlers twice.
            PomeloClient.NetWorkStateChangedEvent += NetWorkStateChanged;
            PomeloClient.NetMsgErrorEvent += this.OnNetMsgError;
            NetHelper.NetHelper.UpdateAppEvent += this.OnUpdateAppEvent;

            EventHelper.SyncErrorEvent+=this.ErrorCodeHandle;
            EventHelper.OnDeleteMyMarch+=OnDeleteMyMarchTip;
            EventHelper.OnReceiveServerFloatTip += this.OnReceiveFloatTip;
            EventHelper.OnShowFloatTipsAction+=this.OnShowFloatTipsAction;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            StopCoroutine(MessageHandlerCoroutine());

            PomeloClient.NetWorkStateChangedEvent -= NetWorkStateChanged;
            PomeloClient.NetMsgErrorEvent -= this.OnNetMsgError;
            NetHelper.NetHelper.UpdateAppEvent -= this.OnUpdateAppEvent;

            EventHelper.SyncErrorEvent-=this.ErrorCodeHandle;
            EventHelper.OnDeleteMyMarch-=OnDeleteMyMarchTip;
            EventHelper.OnReceiveServerFloatTip -= this.OnReceiveFloatTip;
            EventHelper.OnShowFloatTipsAction-=this.OnShowFloatTipsAction;
        }

        public void QuitGame()
        {
            Utility.ApplicationQuit();
        }

        /// <summary>
        /// Polls every frame and never exits on its own. When no box is flagged as shown and the
        /// queue is non-empty, it dequeues one box and passes it to the box callback. If no
        /// callback is registered, nothing is dequeued, so boxes shown before SetHandleFun wait
        /// until it is called.
        /// </summary>
        private IEnumerator MessageHandlerCoroutine()
        {
            while (true)
            {
                if (!isBoxShow && _messageBoxInfoQueue.Count > 0)
                {
                    if(Instance._boxFun != null)
                    {
                        Instance._boxFun.Invoke(_messageBoxInfoQueue.Dequeue());
                    }  
                }
                yield return null;
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Replaces all seven handlers at once. Passing null for any of them switches that kind of
        /// tip off.
        /// </summary>
        public void SetHandleFun(Func<string, bool> floatFun, Func<MessageBoxInfo, bool> boxFun, Func<bool> hideBoxFun, Func<bool, bool> showReconnectiongFunc, Action<string> stackingFloat, Func<bool,bool> loadingBgClickFunc, Func<string,bool> PopupFun)
        {
            _floatFun = floatFun;
            _boxFun = boxFun;
            _hideBoxFun = hideBoxFun;
            _showReconnectiongMaskFun = showReconnectiongFunc;
            _stackingFloatFun = stackingFloat;
            _loadingBgCanClickFun = loadingBgClickFunc;
            _popupFun = PopupFun;
        }

        /// <summary>
        /// Only enqueues the box. It is displayed on a later frame by the coroutine.
        /// </summary>
        public void Show(MessageBoxInfo messageInfo)
        {
            if (messageInfo != null)
            {
                CanCloseInGuide = messageInfo.CanCloseInGuide;
            }
            _messageBoxInfoQueue.Enqueue(messageInfo);
        }

        /// <summary>
        /// Hides the current box through the UI callback and discards every pending box, so those
        /// boxes are never shown.
        /// </summary>
        public void HideAllBox()
        {
            if (_hideBoxFun != null)
            {
                _hideBoxFun.Invoke();
            }

            _messageBoxInfoQueue.Clear();
        }

        public void ShowFloatTip(string floatTip)
        {
            if (Instance._floatFun != null)
            {
                Instance._floatFun.Invoke(floatTip);
            }
        }

        /// <summary>
        /// canClick is inverted before it reaches the background callback: ShowLoadingAnimation()
        /// passes false, then shows the mask. NetWorkStateChanged shares the same mask callback, so
        /// reaching Connected also hides it.
        /// </summary>
        public void ShowLoadingAnimation(bool canClick = true)
        {
            SetloadingBgCanClick(!canClick);
            ShowReconnectiongMask(true);
        }

        public void HideLoadingAnimation()
        {
            ShowReconnectiongMask(false);
        }

        public void ShowStackingFloatMessage(string content)
        {
            if (_stackingFloatFun != null)
            {
                _stackingFloatFun(content);
            }
        }

        private void ShowReconnectiongMask(bool show)
        {
            if (Instance._showReconnectiongMaskFun != null)
            {
                Instance._showReconnectiongMaskFun.Invoke(show);
            }
        }

        private void SetloadingBgCanClick(bool value)
        {
            if (Instance._loadingBgCanClickFun != null)
            {
                Instance._loadingBgCanClickFun.Invoke(value);
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// force makes the box undismissable and turns cancel into quitting. With force true,
        /// DontClose is true and cancel clears IsUpdateApp and then quits. With force false, cancel
        /// only clears IsUpdateApp. Confirm opens the URL and quits in both cases.
        /// </summary>
        private void OnUpdateAppEvent(bool force, string url, string updateDescription)
        {
            DontClose = force;
            _updateUrl = url;

            MessageBoxInfo info = new MessageBoxInfo();
            info.ConfirnAction = () =>
            {
                Application.OpenURL(_updateUrl);
                Utility.ApplicationQuit();
            };

            info.ConfirmText = LangUtil.GetString("UI_UpdateApp_Button");

            info.CancelAction = () =>
            {
                IsUpdateApp = false;
                if (force)
                {
                    Utility.ApplicationQuit();
                }
            };

            info.CancelText = LangUtil.GetString("UI_Common_Cancel");
            // Uses the stock text when the server description is null or empty.
            info.Contents = string.IsNullOrEmpty(updateDescription) ? LangUtil.GetString("UI_UpdateApp_Text") : updateDescription;
            info.DontClose = force;
            info.Title = LangUtil.GetString("UI_UpdateApp_Title");
            IsUpdateApp = true;

            this.Show(info);
        }

        private void NetWorkStateChanged(NetWorkState state)
        {
            EDebug.Log("MessageBoxManager > NetWorkStateChanged > state: " + state);
            // Any state other than Connected shows the mask, and Connected hides it.
            ShowReconnectiongMask(state != NetWorkState.Connected);
        }

        private void OnNetMsgError(CmdWrapper.Types.ResultCode code, byte[] codeExtra)
        {
            // These two ticket errors clear the stored server info and reconnect through the
            // ticket login without showing any tip.
            if (code == CmdWrapper.Types.ResultCode.ErrTicketThereIsNoTicketForThisDevice || 
                code == CmdWrapper.Types.ResultCode.ErrTicketFailedServerIdError)
            {
                NetHelper.NetHelper.ClearLocalServerInfo();
                NoObjSingleton<TicketServerLogin>.Instance.Connect();
                return;
            }

            string codeTip = string.Empty;
            switch (code)
            {
                case CmdWrapper.Types.ResultCode.PlayerBanned:
                    // codeExtra holds a protobuf payload with the unban time in milliseconds. A
                    // negative value selects the NetMsgErrorCode_47_1 text; otherwise the value is
                    // divided by 1000 before formatting, so 3600000 becomes 3600.
                    var banned = CmdWrapper.Types.ResultCodeExtra.Types.ResultCodePlayerBanned.Parser.ParseFrom(codeExtra);
                    var time = banned.UnbannedTimeMillis < 0 ? LangUtil.GetString("NetMsgErrorCode_47_1") : CommonUtils.TimeFormatFull(banned.UnbannedTimeMillis / 1000);
                    MessageBoxInfo boxInfo = new MessageBoxInfo();
                    boxInfo.Title = string.Empty;
                    // The language key is built from the numeric code, with the formatted time as
                    // its argument. A ban appears as a box, while a mute below is only a float
                    // tip.
                    boxInfo.Contents = LangUtil.GetString("NetMsgErrorCode_" + (int)code, time);
                    this.Show(boxInfo);
                    break;
                case CmdWrapper.Types.ResultCode.PlayerMute:
                    var playerMute = CmdWrapper.Types.ResultCodeExtra.Types.ResultCodePlayerMute.Parser.ParseFrom(codeExtra);
                    var unmuteTime = playerMute.UnmuteTimeMillis < 0 ? LangUtil.GetString("NetMsgErrorCode_48_1") : CommonUtils.TimeFormatFull(playerMute.UnmuteTimeMillis / 1000);
                    codeTip = LangUtil.GetString("NetMsgErrorCode_" + (int)code, unmuteTime);
                    ShowFloatTip(codeTip);
                    break;
                default:
                    codeTip = LangUtil.GetString("NetMsgErrorCode_" + (int)code);
                    // Appends the server time, divided by 1000 like the ban and mute times, after
                    // three spaces.
                    codeTip = string.Format("{0}   {1}", codeTip, CommonUtils.TimeFormatFull(Utility.GetServerTime() / 1000));
                    EDebug.LogError(code + "  " + codeTip + " NetMsgErrorCode_" + (int)code);
                    ShowFloatTip(codeTip);
                    break;
            }
        }
        
        void OnDeleteMyMarchTip(MarchInfo marchInfo)
        {
            ShowFloatTip(LangUtil.GetString("IDS_World_Troop_Back"));
        }

        void OnShowFloatTipsAction(string str)
        {
            ShowFloatTip(str);
        }

        /// <summary>
        /// Static hide that leaves the queue untouched, unlike HideAllBox. The next pending box can
        /// still appear once isBoxShow allows it.
        /// </summary>
        public static void BoxHide()
        {
            if (Instance._hideBoxFun != null)
            {
                Instance._hideBoxFun();
            }
        }

        void ErrorCodeHandle(string errorCode)
        {
            // The event string is used as a language key, not as display text.
            ShowFloatTip(LangUtil.GetString(errorCode));
        }

        void OnReceiveFloatTip(string languageKey, RepeatedField<string> param, FloatTipType type)
        {
            switch (type)
            {
                case FloatTipType.FloatTipNormal:
                    ShowFloatTip(LangUtil.GetString(languageKey));
                    break;
                case FloatTipType.FloatTipKillWorldBoss:
                    // param[0] must hold a world boss id as a decimal string. The entry's level
                    // and localized name fill the message placeholders. Tip types other than these
                    // two are ignored.
                    WorldBoss info = GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(int.Parse(param[0]));
                    ShowFloatTip(LangUtil.GetString(languageKey, info.Level.ToString(), LangUtil.GetString(info.Name)));
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
