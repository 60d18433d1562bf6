/*
 * Schedules and cancels local device notifications and passes the Firebase push token to the game
 * server. Awake clears every pending notification, Start subscribes to Firebase token and message
 * events, and a received token goes to the server when the client can make requests, otherwise it
 * is kept for a later SynPushToken call. Notification ids are built from a config id and a local
 * id, so each pair maps to one slot that can be rescheduled or cancelled.
 */
using System;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.SettingView;
using Com.Albetro.Cod.Protocol;
using Firebase.Messaging;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Notification
{
    //本地通知,负责开启本地通知与清除全部本地通知

    public class NotificationController : Singleton<NotificationController>
    {
        public NotificationController()
        {
        }

        private bool _tokenSent = false;
        private readonly Color32 _defaultColor = Color.gray;
        public bool IsResetBadge = true;

        private string _deviceToken = string.Empty;

        #region Unity Game Lifetime

        protected override void Awake()
        {
            base.Awake();
            RemoveAllNotifications();
        }

        void Start()
        {

            FirebaseMessaging.TokenReceived += OnTokenReceived;
            FirebaseMessaging.MessageReceived += OnMessageReceived;

        }

        void Update()
        {
        }

        #endregion

        public void OnTokenReceived(object sender, Firebase.Messaging.TokenReceivedEventArgs token)
        {
            EDebug.Log("dbg--> Received Registration Token(android): " + token.Token);
            _deviceToken = token.Token;
            // If the client cannot request yet, the token stays in _deviceToken and is sent only
            // when SynPushToken is called later.
            if (NoObjSingleton<PomeloClient>.Instance.IsCanRequest())
            {
                SynPushToken();
            }
        }

        public void OnMessageReceived(object sender, Firebase.Messaging.MessageReceivedEventArgs e)
        {
            EDebug.Log("dbg--> Received a new message from: " + e.Message.From + "   Message ID: " + e.Message.MessageId);
        }

        public void SynPushToken()
        {
            // Nothing is sent until a token has been received.
            if (!String.IsNullOrEmpty(_deviceToken))
            {
                EDebug.Log("dbg SynPushToken :" + _deviceToken);
                var req = new NotifyRegisterdPushAccount();
                req.DeviceToken = _deviceToken;
                req.Platform = "google";
                NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyRegisterdPushAccount, req);
            }
        }

        //Manage Bagde
        public void NotifyIosNotificationResetBadge()
        {

        }

        public void NotifyIosNotificationAdd(int id, long delayMs)
        {

        }

        /// <summary>
        /// Puts the config id above the last three digits and the local id in them; example: typeId
        /// 5 and localId -1234 give 1234, then 234, then 100005 * 1000 + 234 = 100005234.
        /// </summary>
        public static int GetNotificationId(int typeId, int localId)
        {
            localId = Math.Abs(localId);
            localId = localId > 1000 ? localId % 1000 : localId;
            int id = (typeId + 100000) * 1000 + localId;
            return id;
        }
        public void AddLocalNotification(int configId, int localId, long second, string message)
        {
            // The config must exist for configId, since TitleKey is read from it; an empty
            // TitleKey gives an empty title.
            var cfg = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById(configId);
            string title = cfg.TitleKey.Length > 0 ? LangUtil.GetString(cfg.TitleKey) : string.Empty;
            int notificationId = GetNotificationId(configId, localId);
            var isCanNotification = NoObjSingleton<SettingViewManager>.Instance.IsCanNotification(configId);
            if (isCanNotification)
            {
                // Cancelling the same id first makes a new schedule replace an earlier one for
                // that config and local id; the delay is then passed in milliseconds, second *
                // 1000.
                LocalNotification.CancelNotification(notificationId);
                var isHaveSound = NoObjSingleton<SettingViewManager>.Instance.IsHaveSound(configId);
                LocalNotification.SendNotification(notificationId, second * 1000, title, message, _defaultColor,
                    isHaveSound, true, true);
                // Absolute trigger time in seconds: server time divided by 1000 plus the delay.
                var triggerTime = Utility.GetServerTime() / 1000 + second;
                NotifyIosNotificationAdd(notificationId, triggerTime);
            }
        }

        public void RemoveNotification(int configId, int localId = 0)
        {
            // With the default localId 0 this matches notifications scheduled with local id 0, or
            // with a multiple of 1000 above 1000, which the modulo also reduces to 0.
            var notificationId = GetNotificationId(configId, localId);
            LocalNotification.CancelNotification(notificationId);
        }

        public void RemoveAllNotifications()
        {
            IsResetBadge = true;
            LocalNotification.ClearNotifications();
        }
    }
}
