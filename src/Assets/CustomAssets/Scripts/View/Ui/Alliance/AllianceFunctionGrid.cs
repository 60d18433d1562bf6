/*
 * Runs the alliance function panel. While the component is enabled, it listens for alliance
 * updates and has one click handler on each button; disabling it removes all of these. On enable
 * it also sets the quit label and shows or hides the permission-gated buttons from the player's
 * alliance permissions. Clicks open alliance windows through CODWindowManager, passing a mode
 * value where one view serves several purposes. The quit button asks for confirmation before
 * calling the network layer to leave or disband.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
	public class AllianceFunctionGrid : MonoBehaviour
	{
		#region 界面属性

		[SerializeField]
		[Header("查看Log")]
		protected CodOriginalButton LogButton;

		[SerializeField]
		[Header("修改宣言")]
		protected CodOriginalButton NoticeButton;

		[SerializeField]
		[Header("修改加入条件")]
		protected CodOriginalButton RequireMentButton;

		[SerializeField]
		[Header("修改名称")]
		protected CodOriginalButton NameButton;

		[SerializeField]
		[Header("修改简称")]
		protected CodOriginalButton AbbrButton;

		[SerializeField]
		[Header("捐献排行")]
		protected CodOriginalButton RankButton;

		[SerializeField]
		[Header("审批")]
		protected CodOriginalButton ApplyButton;

		[SerializeField]
		[Header("邀请入盟")]
		protected CodOriginalButton InviteButton;

        [SerializeField]
        [Header ("修改各阶级名字")]
        protected CodOriginalButton ChangeTitleNameButton;

        [SerializeField]
		[Header("查看成员权限")]
		protected CodOriginalButton CheckMemberPremisison;

		[SerializeField]
		[Header("退出联盟")]
		protected CodOriginalButton QuitButton;

		[SerializeField]
		[Header("盟主:解散 其他:退出")]
		protected Text QuitText;

        #endregion

        #region 点击事件

        protected void OnEnable()
		{
            // EventHelper.AllianceUpdate is static, so this subscription must be paired with the
            // removal in OnDisable; otherwise the event keeps a reference to this component after
            // it is disabled.
            EventHelper.AllianceUpdate += AllianceUpdate;

            LogButton.onClick.AddListener(OnLogButtonClick);
            NoticeButton.onClick.AddListener(OnNoticeButtonClick);
			RequireMentButton.onClick.AddListener(OnRequirementButtonClick);
			NameButton.onClick.AddListener(OnNameButtonClick);
			AbbrButton.onClick.AddListener(OnAbbrButtonClick);
			RankButton.onClick.AddListener(OnRankButtonClick);
			ApplyButton.onClick.AddListener(OnApplyButtonClick);
			InviteButton.onClick.AddListener(OnInviteButtonClick);
            ChangeTitleNameButton.onClick.AddListener(OnChangeTitleNameClick);
            CheckMemberPremisison.onClick.AddListener(OnCheckMemberPremisisonClick);
            QuitButton.onClick.AddListener(OnQuitButtonClick);


            // The label and button visibility are computed once per enable. AllianceUpdate does
            // not recompute them, so a permission change while the grid is visible shows up only
            // after it is enabled again.
            QuitText.text = PlayerModel.PlayerData.IsAllianceLeader() ? LangUtil.GetString("UI_Alliance_Button_Disband") : LangUtil.GetString("UI_Alliance_Name_Exit_Alliance");
			// The button's parent object is toggled, not the button, so its container slot hides
			// with it. LogButton, RankButton, CheckMemberPremisison and QuitButton are not
			// permission-gated here.
			RequireMentButton.transform.parent.gameObject.SetActive(PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeModifyCondition));
			ApplyButton.transform.parent.gameObject.SetActive(PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeReplyApply));
			NoticeButton.transform.parent.gameObject.SetActive(PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeModifyDesc));
			NameButton.transform.parent.gameObject.SetActive(PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeModifyName));
			AbbrButton.transform.parent.gameObject.SetActive(PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeModifyNickname));
			InviteButton.transform.parent.gameObject.SetActive(PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypePermissionTypeInvitation));
            ChangeTitleNameButton.transform.parent.gameObject.SetActive(PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeModifyTitleName));
        }


        /// <summary>
        /// This mirrors OnEnable listener for listener. OnEnable runs on every re-enable, so a
        /// missing RemoveListener would add a second listener and fire that handler twice per
        /// click.
        /// </summary>
        protected void OnDisable()
        {
            EventHelper.AllianceUpdate -= AllianceUpdate;
			
            LogButton.onClick.RemoveListener(OnLogButtonClick);
			NoticeButton.onClick.RemoveListener(OnNoticeButtonClick);
			RequireMentButton.onClick.RemoveListener(OnRequirementButtonClick);
			NameButton.onClick.RemoveListener(OnNameButtonClick);
			AbbrButton.onClick.RemoveListener(OnAbbrButtonClick);
			RankButton.onClick.RemoveListener(OnRankButtonClick);
			ApplyButton.onClick.RemoveListener(OnApplyButtonClick);
			InviteButton.onClick.RemoveListener(OnInviteButtonClick);
            ChangeTitleNameButton.onClick.RemoveListener(OnChangeTitleNameClick);
            CheckMemberPremisison.onClick.RemoveListener(OnCheckMemberPremisisonClick);
            QuitButton.onClick.RemoveListener(OnQuitButtonClick);
        }

        /// <summary>
        /// Fires on every alliance update. When the player is no longer in an alliance (for example
        /// after leaving or disbanding), it closes windows back to PveHomeNewView.
        /// </summary>
        private void AllianceUpdate()
        {
            if (!PlayerModel.PlayerData.IsInAlliance())
            {
                CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView, true);
            }
        }

        private void OnNameButtonClick()
		{
			AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
			// AllianceAttrChangeView serves name, description and short-name editing; the
			// AllianceAttrType argument tells it which attribute to edit.
			CODWindowManager.Instance.Open(UiViewEnum.AllianceAttrChangeView, AllianceAttrType.AttrTypeName, WindowLayer.Popup, WindowAni.DefaultOpen);
		}

		private void OnLogButtonClick()
		{
            // Unlike the other handlers, this opens the log window without playing the click
            // sound.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceLogView, null, WindowLayer.Popup, WindowAni.DefaultOpen);
        }


		private void OnNoticeButtonClick()
		{
			AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
			CODWindowManager.Instance.Open(UiViewEnum.AllianceAttrChangeView, AllianceAttrType.AttrTypeDesc, WindowLayer.Popup, WindowAni.DefaultOpen);
		}

		private void OnRequirementButtonClick()
		{
			AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.AllianceSetLimitView, null, WindowLayer.Popup, WindowAni.DefaultOpen);
		}

		private void OnAbbrButtonClick()
		{
			AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
			CODWindowManager.Instance.Open(UiViewEnum.AllianceAttrChangeView, AllianceAttrType.AttrTypeSimpleName, WindowLayer.Popup, WindowAni.DefaultOpen);
		}


		private void OnRankButtonClick()
		{
			AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
			// The donation rank view opens on WindowLayer.Window, not WindowLayer.Popup like the
			// edit dialogs.
			CODWindowManager.Instance.Open(UiViewEnum.AllianceDonateRankView, null, WindowLayer.Window, WindowAni.DefaultOpen);
		}

		private void OnApplyButtonClick()
		{
			AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            // AllianceMemberApplyView serves both reviewing applications and inviting players;
            // Apply here and Invite in OnInviteButtonClick select the mode.
            AllianceInviteApplyType inviteApplyType = AllianceInviteApplyType.Apply;
            CODWindowManager.Instance.Open(UiViewEnum.AllianceMemberApplyView, inviteApplyType, WindowLayer.Popup, WindowAni.DefaultOpen);
		}

        private void OnChangeTitleNameClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.AllianceRenameTitleView, null, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        private void OnCheckMemberPremisisonClick()
        {
            // Opens without a sound and on WindowLayer.Window, like the rank view.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceCheckAuthorityView, null, WindowLayer.Window, WindowAni.DefaultOpen);
        }

        private void OnInviteButtonClick()
		{
			AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
			AllianceInviteApplyType inviteApplyType = AllianceInviteApplyType.Invite;
            CODWindowManager.Instance.Open(UiViewEnum.AllianceMemberApplyView, inviteApplyType, WindowLayer.Popup, WindowAni.DefaultOpen);
		}

		/// <summary>
		/// Only builds the confirmation box. The leader gets the disband text key and everyone else
		/// the quit text key; the actual action waits for confirm in QuitAlliance, and cancel does
		/// nothing.
		/// </summary>
		private void OnQuitButtonClick()
		{
			AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
			string des = string.Empty;
			if (PlayerModel.PlayerData.IsAllianceLeader())
			{
				des = "UI_Alliance_Name_Confirm_Disband";
			}
			else
			{
				des = "UI_Alliance_Name_Confirm_Quit";
			}

			MessageBoxInfo box = new MessageBoxInfo();
			box.Title = LangUtil.GetString("IDS_Name_BoardTitle_Attention");
			box.Contents = LangUtil.GetString(des);
			box.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
			box.CancelText = LangUtil.GetString("UI_Common_Cancel");
			box.ConfirnAction = QuitAlliance;
			box.CancelAction = () =>
			{

			};

			Singleton<MessageBoxManager>.Instance.Show(box);
		}

		/// <summary>
		/// Leader status is checked again here at confirm time rather than reusing the result from
		/// when the box was shown. A leader's call is made without a callback; a member's leave
		/// call gets OnLeaveBack.
		/// </summary>
		private void QuitAlliance()
		{
			if (PlayerModel.PlayerData.IsAllianceLeader())
			{
                PlayerNetManager.DismissAlliance();
			}
			else
			{
				PlayerNetManager.LeavelAlliance(OnLeaveBack);
			}
		}

		private void OnLeaveBack()
		{
			// Runs as the leave callback and shows a floating tip; closing the panel itself is
			// left to AllianceUpdate.
			Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Out_Name"));
		}

		/// <summary>
		/// Opens the same donation rank window, on the same layer, as OnRankButtonClick.
		/// </summary>
		private void OnClickDonateRank()
		{
			AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.AllianceDonateRankView, null, WindowLayer.Window, WindowAni.DefaultOpen);
		}

		#endregion

	}
}
