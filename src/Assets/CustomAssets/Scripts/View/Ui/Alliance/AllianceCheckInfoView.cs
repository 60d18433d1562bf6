/*
 * Shows another alliance's profile from the model view's data: name, notice, power, leader, member
 * count, entry limits, flag and gift level. From there the player can go back, open the member
 * list, message the leader, or either accept an invite or apply to join. Refresh fills the texts
 * and uses Data.Type to choose whether the Join or the Apply button is visible. Button listeners
 * are added in OnEnable and removed in OnDisable. Join and Apply send a network request and close
 * the window straight away, and their callbacks handle the server's answer afterwards.
 */
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Chat;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceCheckInfoView : Window<AllianceCheckInfoModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Image AllianceIcon;
        [SerializeField] protected Image AllianceIconAlpha;
        [SerializeField] protected Text AllianceNameText;
        [SerializeField] protected Text AllianceMasterNameText;
        [SerializeField] protected Text AlliancePowerText;
        [SerializeField] protected Text AllianceMemberNumText;
        [SerializeField] protected Text AllianceNoticeText;
        [SerializeField] protected Text AlliancePresentLevelText;
        [SerializeField] protected Text CityLimitText;
        [SerializeField] protected Text PowerLimitText;
        [SerializeField] protected CodOriginalButton ContactBtn;
        [SerializeField] protected CodOriginalButton MemberBtn;
        [SerializeField] protected CodOriginalButton JoinBtn;
        [SerializeField] protected CodOriginalButton ApplyBtn;

        protected override void Refresh(object dataChangedInfos = null)
        {
            if (ModelView.Data.CurrentAlliance != null)
            {
                AllianceNameText.text = ModelView.Data.CurrentAlliance.Name;
                AllianceNoticeText.text = ModelView.Data.CurrentAlliance.Desc;
                // "n0" adds group separators and drops decimals, for example 1234567 becomes
                // "1,234,567" under an English culture.
                AlliancePowerText.text = ModelView.Data.CurrentAlliance.Power.ToString("n0");

                // Only the Apply type shows the apply button; every other type shows the join
                // button instead.
                if (ModelView.Data.Type == AllianceCheckInfoType.Apply)
                {
                    // The button's parent is toggled so the whole container hides along with the
                    // button.
                    JoinBtn.transform.parent.gameObject.SetActive(false);
                    ApplyBtn.transform.parent.gameObject.SetActive(true);
                }
                else
                {
                    JoinBtn.transform.parent.gameObject.SetActive(true);
                    ApplyBtn.transform.parent.gameObject.SetActive(false);
                }

                // If the leader's exposed data is missing, the leader name text keeps whatever it
                // held before.
                if (ModelView.AllianceMaster.PlayerExposeData != null)
                {
                    AllianceMasterNameText.text = ModelView.AllianceMaster.PlayerExposeData.NickName;
                }

                // The format string receives the current member count and the maximum, for example
                // "12" and "50".
                AllianceMemberNumText.text = LangUtil.GetString("IDS_Alliance_people",
                    ModelView.Data.CurrentAlliance.MemberInfo.Count.ToString(),
                    ModelView.Data.CurrentAlliance.MemberMaxCount.ToString());

                // An alliance that needs no application shows the no-limit text and blanks the
                // power line; otherwise the city level and power thresholds are both shown.
                if (!ModelView.Data.CurrentAlliance.IsNeedApply)
                {
                    CityLimitText.text = LangUtil.GetString("UI_Alliance_Name_Limit_No_Limit");
                    PowerLimitText.text = string.Empty;
                }
                else
                {
                    CityLimitText.text = LangUtil.GetString("UI_Alliance_Name_Limit_City_Level",
                        ModelView.Data.CurrentAlliance.CityLimit.ToString());

                    PowerLimitText.text = LangUtil.GetString("UI_Alliance_Name_Limit_Prosperity",
                        ModelView.Data.CurrentAlliance.PowerLimit.ToString());
                }

                // The flag row is looked up by FlagId. If there is no row or no sprite, both icons
                // keep their previous sprite.
                AllianceFlag flag =
                    GdsManager.Instance.GetGds<GdsAllianceFlag>()
                        .GetItemById(ModelView.Data.CurrentAlliance.FlagId);
                
                if (flag != null)
                {
                    Sprite sprite = flag.LeagueIcon.GetSpriteByName();

                    if (sprite != null)
                    {
                        AllianceIcon.sprite = sprite;
                        // The translucent icon always mirrors the main icon's sprite.
                        AllianceIconAlpha.sprite = AllianceIcon.sprite;
                    }
                }

                if (ModelView.Data.CurrentAlliance.AllianceGiftGiant != null)
                {
                    AlliancePresentLevelText.text =
                        ModelView.Data.CurrentAlliance.AllianceGiftGiant.Level.ToString();
                }
            }
        }

        protected void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            ContactBtn.onClick.AddListener(OnContactClick);
            JoinBtn.onClick.AddListener(OnJoinButtonClick);
            MemberBtn.onClick.AddListener(OnMemberButtonClick);

            ApplyBtn.onClick.AddListener(OnApplyClick);
        }

        protected void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
            ContactBtn.onClick.RemoveListener(OnContactClick);
            JoinBtn.onClick.RemoveListener(OnJoinButtonClick);
            MemberBtn.onClick.RemoveListener(OnMemberButtonClick);

            ApplyBtn.onClick.RemoveListener(OnApplyClick);
        }

        private void OnBackClick()
        {
            Close();
        }

        private void OnMemberButtonClick()
        {
            // The alliance id is passed as the window parameter so the member list knows which
            // alliance to request.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceCheckMemberListView,
                ModelView.Data.CurrentAlliance.AllianceId, WindowLayer.Window, WindowAni.DefaultOpen,
                true);
        }

        private void OnContactClick()
        {
            // Every field of the chat user info comes from the exposed data, so nothing happens
            // without it.
            if (ModelView.AllianceMaster.PlayerExposeData == null)
            {
                return;
            }

            ChatUserInfo info = new ChatUserInfo()
            {
                Uid = ModelView.AllianceMaster.PlayerId.ToString(),
                AllianceNickName = ModelView.AllianceMaster.PlayerExposeData.AllianceShortName,
                FlagIcon = ModelView.AllianceMaster.PlayerExposeData.FlagIcon,
                NickName = ModelView.AllianceMaster.PlayerExposeData.NickName,
                Icon = ModelView.AllianceMaster.PlayerExposeData.Icon
            };

            // An empty or null room id means no chat window is opened.
            string chatRoomId = ChatNetwork.StartSingleChat(info);

            if (!string.IsNullOrEmpty(chatRoomId))
            {
                CODWindowManager.Instance.Open(UiViewEnum.ChatView,
                    new ChatParam() {ChatRoomId = chatRoomId, MyOpenType = ChatOpenType.Empty},
                    WindowLayer.Window, WindowAni.DefaultOpen, true);
            }
        }

        private void OnJoinButtonClick()
        {
            // Disabled at once to stop repeated taps while the request is made.
            JoinBtn.interactable = false;

            if (ModelView.Data.CurrentAlliance != null)
            {
                // When the player is already in an alliance, a tip is shown and the method returns
                // without closing the window.
                if (PlayerModel.PlayerData.IsInAlliance())
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip("You Already In An Alliance!!!");

                    return;
                }

                // The invite is identified by the mail it came in, and the reply goes to
                // InviteBack.
                PlayerNetManager.ReqConfirmAllianceInviteMsg(ModelView.Data.MailId, true, InviteBack);
            }

            // Also reached when CurrentAlliance is null, in which case the window closes without
            // sending anything.
            Close();
        }

        private void OnApplyClick()
        {
            ApplyBtn.interactable = false;

            if (ModelView.Data.CurrentAlliance != null)
            {
                // The reply arrives in RequestBack after this window has already been closed.
                PlayerNetManager.ReqJoinAlliance(ModelView.Data.CurrentAlliance.AllianceId, RequestBack);
            }

            Close();
        }

        private void RequestBack(byte[] data)
        {
            ResJoinApplyAlliance res = ResJoinApplyAlliance.Parser.ParseFrom(data);

            // A positive AllianceId counts as success; the tip shows the name from the player's
            // own alliance info.
            if (res.AllianceId > 0)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Join_Name",
                    PlayerModel.PlayerData.GetAllianceInfo().Name));
            }
        }

        private void InviteBack(byte[] data)
        {
            ResConfirmAllianceInvite res = ResConfirmAllianceInvite.Parser.ParseFrom(data);

            if (res.AllianceInfo != null)
            {
                // The new alliance is stored together with the player's existing UpdateTime.
                PlayerModel.PlayerData.SetAlliance(res.AllianceInfo, PlayerModel.PlayerData.UpdateTime);

                // On success the window stack is unwound to the home view and the alliance view is
                // opened on top of it.
                if (PlayerModel.PlayerData.IsInAlliance())
                {
                    CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView, true);
                    CODWindowManager.Instance.Open(UiViewEnum.AllianceView, null, WindowLayer.Window,
                        WindowAni.DefaultOpen, true);
                }
            }
            else
            {
                // No alliance in the reply only closes this window.
                Close();
            }
        }
    }
}
