/*
 * Fills the alliance home panel from PlayerModel.PlayerData: name, leader, member count, notice,
 * power, flag sprite and gift level. It also keeps red-point badges on the feature buttons in step
 * with EventHelper events. Each button opens its own window through CODWindowManager. The flag and
 * notice buttons first check the player's alliance permission. A flag picked in
 * AllianceIconSelectView comes back through its static event and is sent as a
 * ReqModifyAllianceAttr request.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RedPoint;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceInfoPanel : MonoBehaviour
    {
        [SerializeField]
        protected CodOriginalButton FlagButton;
        [SerializeField]
        protected Image AllianceIcon;
        [SerializeField]
        protected Image AllianceIconAlpha;
        [SerializeField]
        protected Text AllianceNameText;
        [SerializeField]
        protected Text AllianceMasterNameText;
        [SerializeField]
        protected Text AlliancePowerText;
        [SerializeField]
        protected Text AllianceMemberNumText;
        [SerializeField]
        protected Text AllianceNoticeText;
        [SerializeField]
        protected Text AlliancePresentLevelText;
        [SerializeField]
        protected CodOriginalButton SetNoticeBtn;

        [SerializeField]
        [Header("联盟常用功能")]
        protected CodOriginalButton BoxBtn;
        [SerializeField]
        protected CodOriginalButton DonateBtn;
        [SerializeField]
        protected CodOriginalButton PresentBtn;
        [SerializeField]
        protected CodOriginalButton HelpBtn;
        [SerializeField]
        protected CodOriginalButton ShopBtn;
        [SerializeField]
        protected CodOriginalButton WarBtn;
        [SerializeField]
        protected CodOriginalButton ManorBtn;
        [SerializeField]
        protected CodOriginalButton MailBtn;

        /// <summary>
        /// Listeners are added on enable and removed in OnDisable in matching pairs, so a hidden
        /// panel neither reacts to clicks nor to alliance events.
        /// </summary>
        private void OnEnable()
        {
            FlagButton.onClick.AddListener(OnFlagButtonClick);
            SetNoticeBtn.onClick.AddListener(OnSetNoticeClick);

            BoxBtn.onClick.AddListener(OnBoxClick);
            DonateBtn.onClick.AddListener(OnDonateClick);
            PresentBtn.onClick.AddListener(OnPresentClick);
            HelpBtn.onClick.AddListener(OnHelpClick);
            ShopBtn.onClick.AddListener(OnShopClick);
            WarBtn.onClick.AddListener(OnWarClick);
            ManorBtn.onClick.AddListener(OnManorClick);
            MailBtn.onClick.AddListener(OnMailClick);

            AllianceIconSelectView.OnChangeAllianceIcon += OnChangeAllianceIcon;
            EventHelper.AllianceHelpUpdata += AllianceHelpUpdata;
            EventHelper.AllianceTreasureUpdataAction += AllianceTreasureUpdata;
            EventHelper.AllianceBattleStateUpdata += AllianceBattleStateUpdata;
            EventHelper.AllianceUpdate += AllianceUpdate;

            // Runs every updater once right away so the panel shows current data without waiting
            // for the next event; gift red points are refreshed twice here because
            // AllianceHelpUpdata also calls AllianceGiftUpdata.
            AllianceHelpUpdata();
            AllianceTreasureUpdata();
            AllianceGiftUpdata();
            AllianceBattleStateUpdata();
            AllianceUpdate();
        }


        private void OnDisable()
        {
            FlagButton.onClick.RemoveListener(OnFlagButtonClick);
            SetNoticeBtn.onClick.RemoveListener(OnSetNoticeClick);

            BoxBtn.onClick.RemoveListener(OnBoxClick);
            DonateBtn.onClick.RemoveListener(OnDonateClick);
            PresentBtn.onClick.RemoveListener(OnPresentClick);
            HelpBtn.onClick.RemoveListener(OnHelpClick);
            ShopBtn.onClick.RemoveListener(OnShopClick);
            WarBtn.onClick.RemoveListener(OnWarClick);
            ManorBtn.onClick.RemoveListener(OnManorClick);
            MailBtn.onClick.RemoveListener(OnMailClick);

            AllianceIconSelectView.OnChangeAllianceIcon -= OnChangeAllianceIcon;

            EventHelper.AllianceHelpUpdata -= AllianceHelpUpdata;
            EventHelper.AllianceTreasureUpdataAction -= AllianceTreasureUpdata;
            EventHelper.AllianceBattleStateUpdata -= AllianceBattleStateUpdata;
            EventHelper.AllianceUpdate -= AllianceUpdate;
        }

        private void OnFlagButtonClick()
        {

            // Without the flag permission the click does nothing and shows no message.
            if (PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeModifyFlag))
            {
                var type = IconSelectType.ChangeFlag;
                // Opens the selector as a popup with ChangeFlag as the window data.
                CODWindowManager.Instance.Open(UiViewEnum.AllianceIconSelectView, type, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            }
        }

        private void OnSetNoticeClick()
        {
            if (PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeModifyNotice))
                CODWindowManager.Instance.Open(UiViewEnum.AllianceAttrChangeView, AllianceAttrType.AttrTypeNotice, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private void OnChangeAllianceIcon(AllianceFlag obj)
        {
            // The flag travels as its numeric Id turned into a string, with AttrTypeFlag telling
            // which alliance attribute Content replaces.
            ReqModifyAllianceAttr req = new ReqModifyAllianceAttr
            {
                AttrType = AllianceAttrType.AttrTypeFlag,
                Content = obj.Id.ToString()
            };
            // Emp is handed to the request as its callback.
            PlayerNetManager.ReqModifyAllianceAttr(req, Emp);
        }

        private void Emp()
        {
            // Shows a floating tip with the localized banner-change text.
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Modify_Banner"));
        }
        private void OnBoxClick()
        {
            // The feature buttons open full windows on WindowLayer.Window, while flag and notice
            // editing use WindowLayer.Popup.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceTreasureView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private void OnDonateClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceTechnologyView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private void OnPresentClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceGiftView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private void OnHelpClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceHelpView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private void OnShopClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceShopView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private void OnWarClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceBattleStateView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private void OnManorClick()
        {
            
        }

        private void OnMailClick()       
        {
        }

        private void AllianceUpdate()
        {
            var info = PlayerModel.PlayerData.GetAllianceInfo();
            // The short tag goes in brackets before the full name: Nickname "ABC" and Name
            // "Wolves" give "[ABC] Wolves".
            AllianceNameText.text = "[" + info.Nickname + "] " + info.Name;
            AllianceMasterNameText.text = info.BossMemberInfo.PlayerExposeData.NickName;
            // Current and maximum member counts are passed as the two arguments of the localized
            // "IDS_Alliance_people" string.
            AllianceMemberNumText.text = LangUtil.GetString("IDS_Alliance_people", info.MemberInfo.Count.ToString(), info.MemberMaxCount.ToString());
            AllianceNoticeText.text = info.Notice;
            AlliancePowerText.text = info.Power.ToString();
            // If the flag id has no config row or its sprite is not found, both images keep their
            // previous sprite.
            var flag = GdsManager.Instance.GetGds<GdsAllianceFlag>().GetItemById(info.FlagId);
            if (flag != null)
            {
                Sprite alliceFlaglIcon = CODUtil.GetSpriteByName(flag.LeagueIcon);
                if (alliceFlaglIcon != null)
                {
                    AllianceIcon.sprite = alliceFlaglIcon;
                    // The alpha image always mirrors the main flag sprite.
                    AllianceIconAlpha.sprite = AllianceIcon.sprite;     
                }
            }

            // The object two levels above the level text is shown or hidden, so the whole gift
            // block disappears when there is no gift data.
            if (info.AllianceGiftGiant != null)
            {
                AlliancePresentLevelText.transform.parent.parent.gameObject.SetActive(true);
                AlliancePresentLevelText.text = info.AllianceGiftGiant.Level.ToString();
            }
            else
            {
                AlliancePresentLevelText.transform.parent.parent.gameObject.SetActive(false);
            }


        }

        private void AllianceBattleStateUpdata()
        {
            var info = PlayerModel.PlayerData.GetAllianceInfo();
            // With no alliance the War badge is left as it was.
            if (info == null)
            {
                return;
            }
            var moveMent = info.BattleMovementInfo;
            if (moveMent == null)
            {
                WarBtn.SetRedPoint(false);
            }
            else
            {
                // A null movement list clears the badge; otherwise the badge shows the list's
                // count.
                WarBtn.SetRedPoint(moveMent.Count);
            }
        }

        private void AllianceHelpUpdata()
        {
            int x = 0;
            if (PlayerModel.PlayerData.GetAllianceInfo() != null)
            {
                x = PlayerModel.PlayerData.GetHelpNum();
            }
            // The bool call toggles the badge and the count is set only when positive; with no
            // alliance x stays 0 and the badge is hidden.
            HelpBtn.SetRedPoint(x > 0);
            if (x > 0)
            {
                HelpBtn.SetRedPoint(x);
            }
            
            // Help updates also refresh the gift badge.
            AllianceGiftUpdata();
        }

        private void AllianceTreasureUpdata()
        {
            int x = RedPointManager.Instance.GetAllianceTreasureCanGainNum();
            // The badge counts both treasures the player can claim and treasure helps they can
            // claim: 2 and 1 show 3.
            x += RedPointManager.Instance.GetAllianceTreasureHelpCanGainNum();
            BoxBtn.SetRedPoint(x > 0);
            if (x>0)
            {
                BoxBtn.SetRedPoint(x);
            }
        }

        private void AllianceGiftUpdata()
        {
            int x = 0;
            // Outside an alliance the Present badge is not touched at all.
            if (PlayerModel.PlayerData.GetAllianceInfo() != null)
            {
                x = RedPointManager.Instance.GetAllianceGiftCanGainNum();
                PresentBtn.SetRedPoint(x > 0);
                if (x > 0)
                {
                    PresentBtn.SetRedPoint(x);
                }
            }
        }
    }
}
