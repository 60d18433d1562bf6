/*
 * Confirmation popup for spending gold. Refresh shows the message, the confirm label and the cost,
 * and the check box lets the player mark the tip. Confirm closes the window, then either shows a
 * not-enough-gold float tip or posts ConfirmAction. If the box is checked, it also records the
 * server time under a per-player PlayerPrefs key. Cancel and Close only close the window.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.Model.Tip;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.NormalRemindPopView
{
public class NormalRemindPopView : Window<NormalRemindPopModelView>
{
	[SerializeField]
	protected Text ContentText;

	[SerializeField]
	protected Button ConfirmButton;

	[SerializeField]
	protected Button CancelButton;

	[SerializeField]
	protected Text ConfirmText;

	[SerializeField]
	protected Button CloseButton;

	[SerializeField]
	protected Button CheckButton;

	[SerializeField]
	protected Image CheckMark;

	[SerializeField]
	protected Text GoldText;

	protected override void Refresh(object dataChangedInfos = null)
	{
		ContentText.text = base.ModelView.Params.ContentText;
		ConfirmText.text = base.ModelView.Params.ConfirmText;
		// A cost of zero or less is shown as the localized free label instead of a number.
		if (base.ModelView.Params.Gold > 0L)
		{
			GoldText.text = CommonUtils.Num_CMD(base.ModelView.Params.Gold);
		}
		else
		{
			GoldText.text = LangUtil.GetString("UI_Lucky_Button_Free");
		}
	}

	protected void OnEnable()
	{
		CheckButton.onClick.AddListener(CheckButtonClick);
		ConfirmButton.onClick.AddListener(ConfirmButtonClick);
		CancelButton.onClick.AddListener(CloseButtonClick);
		CloseButton.onClick.AddListener(CloseButtonClick);
		CloseButton.tag = "BackBtn";
		CommonViewUtil.SetBgColor(CloseButton.GetComponent<Image>());
	}

	protected void OnDisable()
	{
		CheckButton.onClick.RemoveListener(CheckButtonClick);
		ConfirmButton.onClick.RemoveListener(ConfirmButtonClick);
		CloseButton.onClick.RemoveListener(CloseButtonClick);
		CancelButton.onClick.RemoveListener(CloseButtonClick);
	}

	private void CheckButtonClick()
	{
		// Toggles the mark; its visible state is the only record of the choice and is read later
		// in ConfirmButtonClick.
		CheckMark.gameObject.SetActive(!CheckMark.IsActive());
	}

	private void ConfirmButtonClick()
	{
		Close();
		// When gold is short, nothing is posted and no time is saved; only the float tip appears.
		if (!base.ModelView.IsGoldEnough)
		{
			Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("NetMsgErrorCode_26"));
			return;
		}
		Utility.SafePostEvent(base.ModelView.Params.ConfirmAction);
		if (CheckMark.IsActive())
		{
			// The key is the player id followed by _UseGoldTip, for example 1001_UseGoldTip, and
			// it holds the server time as a float.
			PlayerPrefs.SetFloat(Model.Player.PlayerModel.PlayerData.GetPlayerInfo().Data.PlayerId + "_UseGoldTip", Utility.GetServerTime());
		}
	}

	private void CloseButtonClick()
	{
		Close();
	}
}
}
