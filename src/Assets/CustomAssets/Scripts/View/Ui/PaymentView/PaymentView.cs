/*
 * Top-up window that fills a fixed set of PaymentItem slots from the cached
 * PaymentManager.PaymentPriceInfo. Start wires the back button, loads the slots and turns
 * Application.runInBackground on, and OnDestroy restores the saved value. OnInitPaymentCallBack
 * handles a payment init result: on Success or AlreadyInit it reloads the slots, and otherwise it
 * shows an error box. Confirming that error box, or the box for missing price info, closes the
 * whole window through CODWindowManager.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PaymentView
{
public class PaymentView : Window<PaymentModelView>
{
	[SerializeField]
	protected Button BackBtn;

	[SerializeField]
	protected Text MoneyText;

	[SerializeField]
	protected Text GoldText;

	[SerializeField]
	protected Text DiamondText;

	[SerializeField]
	protected PaymentItem[] ItemList;

	/// <summary>
	/// Holds the value of Application.runInBackground from before this window opened; OnDestroy
	/// restores it.
	/// </summary>
	private bool isRunBackGround;

	private void Start()
	{
		BackBtn.onClick.AddListener(OnBackClick);
		BackBtn.tag = "BackBtn";
		InitItemView();
		RefreshCurrency();
		// The old value is saved before it is overwritten, so these two lines must stay in this
		// order.
		isRunBackGround = Application.runInBackground;
		Application.runInBackground = true;
	}

	private void InitItemView()
	{
		List<string> list = new List<string>();
		Dictionary<string, Iap> allItem = GdsManager.Instance.GetGds<GdsIap>().GetAllItem();
		foreach (KeyValuePair<string, Iap> item2 in allItem)
		{
			list.Add(item2.Key);
		}
		// Slots are filled from the cached init info; a null cache leads to the error box in
		// LoadPaymentItem.
		PaymentInitInfo paymentPriceInfo = PaymentManager.PaymentPriceInfo;
		LoadPaymentItem(paymentPriceInfo);
	}

	private void LoadPaymentItem(PaymentInitInfo priceInfo)
	{
		// Without price info, no slot is touched, and confirming the message closes the payment
		// window.
		if (priceInfo == null)
		{
			EDebug.Log("PaymentInitInfo 为空", true);
			MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
			messageBoxInfo.Contents = LangUtil.GetString("UI_Pay_Tip_NullInfo");
			messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
			messageBoxInfo.ConfirnAction = OnClosePaymentTip;
			Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
			return;
		}
		int num = 0;
		PaymentItem[] itemList = ItemList;
		// Slot i takes price entry i, and slots past the end of the list are hidden. For example,
		// 6 slots with 4 prices fill slots 0 to 3 and hide 4 and 5. A filled slot can still hide
		// itself if its SKU has no available IAP entry.
		foreach (PaymentItem paymentItem in itemList)
		{
			if (priceInfo.ItemList.Count > num)
			{
				PaymentPriceInfo paymentPriceInfo = priceInfo.ItemList[num];
				paymentItem.InitView(paymentPriceInfo.Sku, paymentPriceInfo.Price);
			}
			else
			{
				paymentItem.gameObject.SetActive(value: false);
				EDebug.Log("No payment item available in slot " + num);
			}
			num++;
		}
	}

	private void OnInitPaymentCallBack(PaymentCallbackInfo info)
	{
		if (info.Result == PaymentResult.Success)
		{
			// On success, the raw info is parsed into a PaymentInitInfo and cached in the static
			// field before the slots are reloaded from it.
			PaymentManager.PaymentPriceInfo = NoObjSingleton<PaymentManager>.Instance.GetInitInfo(info.Info);
			LoadPaymentItem(PaymentManager.PaymentPriceInfo);
			return;
		}
		if (info.Result == PaymentResult.AlreadyInit)
		{
			// Already initialised means the cached info is reused as it is.
			LoadPaymentItem(PaymentManager.PaymentPriceInfo);
			return;
		}
		string str = "Payment Init Error";
		switch (info.Result)
		{
		case PaymentResult.NotInit:
			str = "Payment Init Error: Not Init";
			break;
		case PaymentResult.AlreadyInit:
			str = "Payment Already Init";
			break;
		case PaymentResult.InitDataCorruption:
			str = "Payment Init Error: Init Data Corruption";
			break;
		case PaymentResult.NoPaymentType:
			str = "Payment Init Error: No Payment Type";
			break;
		case PaymentResult.Unknown:
			str = "Payment Init Error: Unknown";
			break;
		case PaymentResult.AsyncInProgress:
			str = "Payment Init Error: Async In Progress";
			break;
		case PaymentResult.InPayment:
			str = "Payment Init Error: In Payment";
			break;
		case PaymentResult.WrongPlatform:
			str = "Payment Init Error: Wrong Platform";
			break;
		}
		MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
		// The box shows the localized init error with the specific result on a second line;
		// results not listed in the switch keep the generic Payment Init Error text.
		messageBoxInfo.Contents = string.Format("{0}\n{1}", LangUtil.GetString("UI_Pay_Tip_InitError"), str);
		messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
		messageBoxInfo.ConfirnAction = OnClosePaymentTip;
		Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
		EDebug.Log(str, true);
		EDebug.Log(info.Info, true);
	}

	private void OnClosePaymentTip()
	{
		CODWindowManager.Instance.CloseWindow(UiViewEnum.PaymentView);
	}

	private void RefreshCurrency()
	{
	}

	private void OnBackClick()
	{
		Close();
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		Application.runInBackground = isRunBackGround;
	}

	protected override void Refresh(object dataChangedInfos = null)
	{
		RefreshCurrency();
	}
}
}
