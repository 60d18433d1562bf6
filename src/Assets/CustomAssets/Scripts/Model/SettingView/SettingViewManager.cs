/*
 * Caches push-notification settings per notification category as two-digit codes. The tens digit
 * is sound and the units digit is push, with 1 meaning on and 2 meaning off. The cache is built
 * lazily from the category config. Server-synced PlayerSetting.Notification values override the
 * defaults, or, when the server sent none, a PlayerPrefs string stored under the player's id does.
 * Queries decode the digits. UpdateNotificationSetting writes the cache, the player setting and
 * PlayerPrefs together. The cache is rebuilt only while it is empty.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.SettingView
{
    public class SettingViewManager : Assets.CustomAssets.Scripts.Foundation.Common.NoObjSingleton<SettingViewManager>
    {
        /// <summary>
        /// Maps category id to its two-digit code. An empty map means it has not been built yet.
        /// </summary>
        private Dictionary<int, int> _notificationSetting = new Dictionary<int, int>();

        /// <summary>
        /// PlayerPrefs key prefix; the player id is appended, so each player gets a separate
        /// record.
        /// </summary>
        private static string notificationKeyPre = "notification_setting_";

        /// <summary>
        /// Starts true and is never changed inside this class.
        /// </summary>
        public bool IsNotificationEnable = true;


        /// <summary>
        /// 是否开启推送.
        /// </summary>
		public void CheckNativeNotificationEnable()
		{
            // Invokes the native method by name and returns no result here.
            CallJavaMethod.Call("CheckNotificationEnable");
		}

        /// <summary>
        /// 获取推送设置
        /// </summary>
        public Dictionary<int, int> GetNotificationSetting()
        {
            // Building happens once. Later calls return the same dictionary instance, so a caller
            // that modifies it changes the cache.
            if (_notificationSetting.Count == 0)
            {
                var notificationCgf = GdsManager.Instance.GetGds<GdsNotificationCategory>().GetAllItem();
                foreach (var item in notificationCgf)
                {
                    // Every configured category defaults to 11, meaning push and sound are both
                    // on.
                    _notificationSetting.Add(item.Value.Id, 11);
                }
                var dic = Model.Player.PlayerModel.PlayerData.PlayerSetting.Notification;
                if (dic.Count > 0)
                {
                    //注意服务器返回的没有值,key是有的,即使是没开启也有值，默认全开
                    foreach (var noti in dic)
                    {
                        foreach (var item in _notificationSetting)
                        {
                            if (item.Key == noti.Key)
                            {
                                // Example: Disabled false and DisabledAlert true give 1 + 20 = 21,
                                // meaning push on and sound off. Server keys with no matching
                                // category are ignored.
                                var settingFinal = noti.Value.Disabled ? 2 : 1;
                                settingFinal += noti.Value.DisabledAlert ? 20 : 10;
                                _notificationSetting[item.Key] = settingFinal;
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // 如果玩家首次登录没有推送的信息，则以本地缓存为准
                    string str = notificationKeyPre + PlayerModel.PlayerData.Id;
                    // Reads "id;code|" pairs. Empty segments and pieces that do not split into
                    // exactly two parts are skipped, and int.Parse throws on non-numeric text. Ids
                    // that are not configured categories are ignored.
                    string record = PlayerPrefs.GetString(str, string.Empty);
                    string[] sArray = record.Split('|');
                    for (int i = 0; i < sArray.Length; i++)
                    {
                        if (string.IsNullOrEmpty(sArray[i]) || sArray[i].Length < 1)
                        {
                            continue;
                        }
                        string[] pair = sArray[i].Split(';');
                        if (pair.Length != 2)
                        {
                            continue;
                        }
                        foreach (var item3 in _notificationSetting)
                        {
                            if (item3.Key == int.Parse(pair[0]))
                            {
                                _notificationSetting[item3.Key] = int.Parse(pair[1]);
                                break;
                            }
                        }
                    }
                }
                
            }
            return _notificationSetting;
        }

        /// <summary>
        /// The indexer throws KeyNotFoundException when configId is not a configured category.
        /// </summary>
        private int GetNotificationSetting(int configId)
        {
            if (_notificationSetting.Count == 0)
            {
                _notificationSetting = GetNotificationSetting();
            }
            return _notificationSetting[configId];
        }

        /// <summary>
        /// 是否有声音
        /// </summary>
        /// <param name="notificationId">配置表Id</param>
        /// <returns></returns>
        public bool IsHaveSound(int notificationId)
        {
            // The tens digit 1 means sound is on, so 11 and 12 give true while 21 and 22 give
            // false.
            var info = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById(notificationId);
            var setting = GetNotificationSetting(info.Type);
            var isHaveSound = setting / 10 == 1;
            return isHaveSound;
        }

        /// <summary>
        /// 是否可推送
        /// </summary>
        /// <param name="notificationId">配置表Id</param>
        /// <returns></returns>
        public bool IsCanNotification(int notificationId)
        {
            // The units digit 1 means push is on, so 11 and 21 give true.
            var info = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById(notificationId);
            var setting = GetNotificationSetting(info.Type);
            var isOpen = setting % 10 == 1;
            return isOpen;
        }

        /// <summary>
        /// Ids outside the cache are ignored before anything is written. Example: settingValue 12
        /// stores Disabled true and DisabledAlert false. The whole cache is then re-serialized, for
        /// example "1;11|2;12|"; the trailing separator makes an empty segment, which the parser
        /// skips.
        /// </summary>
        public void UpdateNotificationSetting(int configId, int settingValue)
        {
            string key = notificationKeyPre + PlayerModel.PlayerData.Id;
            if (!_notificationSetting.ContainsKey(configId))
            {
                return;
            }
            _notificationSetting[configId] = settingValue;
            // Here disable is true when push is on, which is why the stored Disabled flag is its
            // negation.
            bool disable = (settingValue % 10) == 1;//推送
            bool disableAlert = (settingValue / 10) == 1;//声音提醒
            var notifications = Model.Player.PlayerModel.PlayerData.PlayerSetting.Notification;
            if (notifications.ContainsKey(configId))
            {
                notifications[configId].Disabled = !disable;
                notifications[configId].DisabledAlert = !disableAlert;
            }
            else
            {
                var noti = new ProtoPlayerSetting.Types.NotificationSetting();
                noti.Disabled = !disable;
                noti.DisabledAlert = !disableAlert;
                notifications.Add(configId, noti);
            }

            string record = string.Empty;
            foreach (var item in _notificationSetting)
            {
                record += item.Key + ";" + item.Value + "|";
            }
            PlayerPrefs.SetString(key, record);
            PlayerPrefs.Save();
        }

        /// <summary>
        /// Removes only the PlayerPrefs record. The in-memory cache and the player setting keep
        /// their values.
        /// </summary>
        public void ClearNotificationSetting()
        {
            string key = notificationKeyPre + PlayerModel.PlayerData.Id;
            PlayerPrefs.DeleteKey(key);
        }
    }
}
