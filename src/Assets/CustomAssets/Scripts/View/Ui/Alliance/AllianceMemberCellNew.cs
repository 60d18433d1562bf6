/*
 * A compact member row showing name, icon, power, an online toggle with offline duration, and a
 * private-message button. SetData caches the member info that both click handlers read, so it must
 * run before any click. The message button starts a single chat and opens the chat window, and a
 * touch opens the member operate popup.
 */
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Chat;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceMemberCellNew : MonoBehaviour
    {
        [SerializeField] protected Image PlayerIcon;
        [SerializeField] protected Text PlayerName;
        [SerializeField] protected Text PowerText;
        [SerializeField] protected CodToggle OnLineToggle;
        [SerializeField] protected Text OfflineText;
        [SerializeField] protected CodOriginalButton MsgBtn;
        [SerializeField] protected Button TouchBtn;

        private AllianceMemberInfo _memberInfo;

        #region UnityMethod

        private void Start()
        {
            // Listeners are added once in Start and never removed, so disabling and re-enabling
            // the cell doesn't add duplicates.
            TouchBtn.onClick.AddListener(OnTouchClick);
            MsgBtn.onClick.AddListener(OnMsgClick);
        }

        #endregion

        #region ListenMethod

        /// <summary>
        /// Builds the chat peer from the cached member info, so _memberInfo and its
        /// PlayerExposeData must be set. The chat window opens only when StartSingleChat returns a
        /// non-empty room id.
        /// </summary>
        private void OnMsgClick()
        {
            ChatUserInfo roomInfo = new ChatUserInfo()
            {
                Uid = _memberInfo.PlayerId.ToString(),
                AllianceNickName = _memberInfo.PlayerExposeData.AllianceShortName,
                FlagIcon = _memberInfo.PlayerExposeData.FlagIcon,
                NickName = _memberInfo.PlayerExposeData.NickName,
                Icon = _memberInfo.PlayerExposeData.Icon
            };
            string roomid = ChatNetwork.StartSingleChat(roomInfo);

            if (!string.IsNullOrEmpty(roomid))
            {
                ChatParam cparam = new ChatParam();
                cparam.ChatRoomId = roomid;
                cparam.MyOpenType = ChatOpenType.Empty;
                CODWindowManager.Instance.Open(UiViewEnum.ChatView, cparam, WindowLayer.Window);
            }
        }

        /// <summary>
        /// Same gate as AllianceMemberCell, but no screen position is passed. The camera is only
        /// checked for having a Camera component.
        /// </summary>
        private void OnTouchClick()
        {
            if (PlayerModel.PlayerData.IsInAlliance()) //玩家是否加入联盟
            {
                GameObject mainCamera = Singleton<WinEventManager>.Instance.GetMainCamera().gameObject; //获取显示此物件的相机
                Camera wcamera = mainCamera.GetComponent<Camera>();
                if (wcamera != null)
                {
                    AllianceOperateParam param = new AllianceOperateParam();
                    param.MemberInfo = _memberInfo;
                     CODWindowManager.Instance.Open(UiViewEnum.AllianceMemberOperateView, param,
                         WindowLayer.Popup);
                }
            }
        }

        #endregion

        /// <summary>
        /// info and its PlayerExposeData are used without null checks, and only OnLineToggle is
        /// optional among the serialized fields.
        /// </summary>
        public void SetData(AllianceMemberInfo info, bool isMyAlliance)
        {
            _memberInfo = info;
            PlayerName.text = info.PlayerExposeData.NickName;

            PlayerIcon.sprite = CODUtil.GetSpriteByName(_memberInfo.PlayerExposeData.Icon, CODUtil.DefaultPlayerIcon);
            PowerText.text = CommonUtils.Num_CMD(info.PlayerExposeData.Power);

            // The message button's parent is shown only for members of another alliance, while the
            // online toggle is shown only for the viewer's own alliance.
            MsgBtn.transform.parent.gameObject.SetActive(!isMyAlliance);

            if (OnLineToggle != null)
            {
                OnLineToggle.gameObject.SetActive(isMyAlliance);
                OnLineToggle.IsOn = info.IsOnline;
                // OfflineText is set only for offline members with a recorded time; otherwise it
                // keeps its previous value. A gap of 1,800,000 ms is 1800 s, then 30 min, then 0
                // h, so the minute string shows 30.
                if (!info.IsOnline && info.OffonlineTime > 0)
                {
                    long time = (Utility.GetServerTime() - info.OffonlineTime) / 1000;
                    long minute = time / 60; //分钟
                    long hour = minute / 60; //小时
                    long day = hour / 24; //天

                    if (day > 0)
                    {
                        OfflineText.text = LangUtil.GetString("UI_Alliance_Name_Offline_Day", day.ToString());
                    }
                    else if (hour > 0)
                    {
                        OfflineText.text = LangUtil.GetString("UI_Alliance_Name_Offline_Hour", hour.ToString());
                    }
                    else
                    {
                        //Min
                        OfflineText.text = LangUtil.GetString("UI_Alliance_Name_Offline_Min", minute.ToString());
                    }
                }
            }
        }
    }
}
