/*
 * One purchase button on the payment screen. InitView matches the store SKU to the first available
 * IapInfo in the player's IAP data, fills in the title, price and diamond counts, and builds the
 * PaymentItemInfo; with no match the button hides itself. A click then starts a payment through
 * PaymentManager, unless a previous server verify sign is still stored.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PaymentView
{
public class PaymentItem : MonoBehaviour
{
	[SerializeField]
	protected Button ItemBtn;

	[SerializeField]
	protected Text TitleText;

	[SerializeField]
	protected Text PriceText;

	[SerializeField]
	protected Text DiamondCountText;

	[SerializeField]
	protected Text DiamondExtraText;

	private IapInfo _iapInfo;

	private PaymentItemInfo PaymentInfo;

	public void InitView(string sku, string price)
	{
		Dictionary<int, IapInfo> iapDatas = PlayerModel.PlayerData.IapDatas;
		IapInfo value = null;
		foreach (IapInfo value2 in iapDatas.Values)
		{
			// Only entries with IsAvailable equal to 1 count; when several match, the first one
			// the dictionary yields wins.
			if (value2.Item.IsAvailable == 1 && value2.Item.ProductId == sku)
			{
				value = value2;
				break;
			}
		}
		if (value != null)
		{
			_iapInfo = value;
			TitleText.text = _iapInfo.Item.Name;
			PriceText.text = price;
			DiamondCountText.text = _iapInfo.Item.Diamond.ToString();
			DiamondExtraText.text = _iapInfo.Item.DiamondPlus.ToString();
			// PaymentInfo stays null until a match is found, and OnItemClick checks it before
			// doing anything.
			PaymentInfo = new PaymentItemInfo
			{
				Sku = sku,
				Amount = price,
				ItemId = value.Id.ToString()
			};
		}
		else
		{
			EDebug.Log("No available item for this payment item");
			base.gameObject.SetActive(value: false);
		}
	}

	private void Start()
	{
		ItemBtn.onClick.AddListener(OnItemClick);
	}

	private void OnItemClick()
	{
		if (PaymentInfo == null)
		{
			return;
		}
		// A non-empty last server verify sign blocks a new purchase: the player gets a message box
		// with an empty confirm action, and no payment starts.
		if (!string.IsNullOrEmpty(PaymentManager._lastServerVerifySign))
		{
			EDebug.Log("has history order:" + PaymentManager._lastServerVerifySignData, true);
			MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
			messageBoxInfo.Contents = LangUtil.GetString("UI_Pay_Error_HasHistory");
			messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
			messageBoxInfo.ConfirnAction = delegate
			{
			};
			Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
		}
		else
		{
			NoObjSingleton<PaymentManager>.Instance.StartPayment(delegate
			{
			}, PaymentInfo, PaymentType.Unknown);
		}
	}
}
}
