/*
 * Displays the VIP window: the player's VIP level and experience bar, one browsable VIP level with
 * its effects and the next level's effects, and that level's gift package with its price and
 * contents. OnEnable attaches the buttons, subscribes to the VIP update event and starts browsing
 * at the player's own level, then InitContent fills every section. The browsed level lives in
 * _currSelectVipLevel: the arrow buttons step it, and UpdateVipContent clamps it before the gift
 * section reads it. A VIP update redraws only the top bar, the gift section and the purchase
 * controls, while Refresh fills the login-streak texts.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.Vip;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Vip
{
	public class VipView : Window<WindowModelViewBase>
	{
		#region member variables
		[SerializeField]
		protected Button BackButton;
		[SerializeField]
		protected Text TitleText;

		[SerializeField]
		protected Text CurrVipExpText;
		[SerializeField]
		protected Text CurrVipMaxExpText;
		[SerializeField]
		protected Text CurrVipLevelText;
		[SerializeField]
		protected Text NextVipLevelText;
		[SerializeField]
		protected GameObject VipNextLevelContent;
		[SerializeField]
		protected Slider ExpBarSlider;
		[SerializeField]
		protected Button PurchaseButton;
		[SerializeField]
		protected Text PurchaseButtonText;
		[SerializeField]
		protected Text TxtTopDesc1;
		[SerializeField]
		protected Text TxtTopDesc2;

		[SerializeField]
		protected VipCell VipCellPrefab;
		[SerializeField]
		protected Transform VipContent;
		[SerializeField]
		protected Text VipContentTitleText;
		[SerializeField]
		protected Transform NextVipContent;
		[SerializeField]
		protected Text NextVipContentTitleText;
		[SerializeField]
		protected Text VipContentPowerText;

		[SerializeField]
		protected Button LeftButton;
		[SerializeField]
		protected Button RightButton;

		[SerializeField]
		protected Text GiftPackageText;
		[SerializeField]
		protected Text GiftPackageCurrPriceText;
		[SerializeField]
		protected Text GiftPackageTotalPriceText;
		[SerializeField]
		protected Text GiftPackageDiscountText;
		[SerializeField]
		protected ScrollRect GiftPackageScrollView;
		[SerializeField]
		protected Transform GiftPackageContent;
		[SerializeField]
		protected ItemRect ItemRectPrefab;
		[SerializeField]
		protected Button BuyPackageButton;
		[SerializeField]
		protected Text BuyPackageButtonText;
		[SerializeField]
		protected Image BuyPackageButtonDimondIcon;

		/// <summary>
		/// Level being browsed, which can differ from the player's own VIP level; UpdateVipContent
		/// clamps it into 1..max level.
		/// </summary>
		private int _currSelectVipLevel;
		/// <summary>
		/// Effects of the browsed level, replaced each time UpdateVipContent runs.
		/// </summary>
		private List<VipEffect> _currSelectList;
		#endregion

		#region member methods
		private void OnEnable()
		{
			TitleText.text = LangUtil.GetString("UI_Vip_Title");
			VipContentPowerText.text = LangUtil.GetString("UI_Vip_TitlePower");
			PurchaseButtonText.text = LangUtil.GetString("UI_Shop_Title_Shop");

			BackButton.onClick.AddListener(OnClose);
			PurchaseButton.onClick.AddListener(OnPurchaseButtonClick);
			BuyPackageButton.onClick.AddListener(OnBuyPackageButtonClick);
			LeftButton.onClick.AddListener(OnLeftButtonClick);
			RightButton.onClick.AddListener(OnRightButtonClick);

			// Set before InitContent, because every content method reads the browsed level.
			_currSelectVipLevel = PlayerModel.PlayerData.VipLevel;

			// Static event; the matching removal in OnDisable stops a disabled window from
			// reacting to VIP updates.
			EventHelper.VipUpdateAction += OnVipUpdateAction;

			InitContent();
		}

		private void OnDisable()
		{
			BackButton.onClick.RemoveListener(OnClose);
			PurchaseButton.onClick.RemoveListener(OnPurchaseButtonClick);
			BuyPackageButton.onClick.RemoveListener(OnBuyPackageButtonClick);
			LeftButton.onClick.RemoveListener(OnLeftButtonClick);
			RightButton.onClick.RemoveListener(OnRightButtonClick);
			EventHelper.VipUpdateAction -= OnVipUpdateAction;
		}

		/// <summary>
		/// Computes a discount from the gift's gold and diamond prices: GoldPrice 200 and
		/// DiamondPrice 150 give (50 * 100 / 200) = "25% OFF!". It then fills the three sections,
		/// and UpdateVipContent writes these same price texts again with its own calculation.
		/// </summary>
		private void InitContent()
		{
			var vipInfo = GdsManager.Instance.GetGds<GdsVipPrimary>().GetVipByVipLevel(_currSelectVipLevel);
			var iapInfo = IapManager.GetIapInfoById(PlayerModel.PlayerData, vipInfo.Gift);
			// If the gift has no IAP entry, it logs and returns, and no section is filled.
			if (iapInfo == null)
			{
				EDebug.LogError("配置错误 iap数据中没有这个礼包:" + vipInfo.Gift);
				return;
			}
			var currentCost = iapInfo.Item.DiamondPrice;
			var totalPrice = iapInfo.Item.GoldPrice;

			GiftPackageCurrPriceText.text = currentCost.ToString();
			GiftPackageTotalPriceText.text = totalPrice.ToString();

			if (totalPrice > currentCost)
			{
				GiftPackageDiscountText.text = ((totalPrice - currentCost) *100.0f / totalPrice) +"% OFF!";
			}
			else
			{
				GiftPackageDiscountText.text = "On Sale!";
			}

			UpdateTopContent();
			UpdateVipContent();
			UpdateVipGiftContent();
		}

		/// <summary>
		/// Uses the player's real level and exp, not the browsed level. The next level is capped at
		/// max, so at max level the target comes from the max level's own entry.
		/// </summary>
		private void UpdateTopContent()
		{
			int maxLevel = VipManager.Instance.GetVipMaxLevel();

			int currLevel = PlayerModel.PlayerData.VipLevel;
			int currExp = PlayerModel.PlayerData.VipExp;

			int nextLevel = PlayerModel.PlayerData.VipLevel + 1;
			if (nextLevel > maxLevel)
			{
				nextLevel = maxLevel;
			}

			var currVipInfo = GdsManager.Instance.GetGds<GdsVipPrimary>().GetVipByVipLevel(currLevel);
			var nextVipInfo = GdsManager.Instance.GetGds<GdsVipPrimary>().GetVipByVipLevel(nextLevel);
			if (nextVipInfo == null) nextVipInfo = currVipInfo;

			CurrVipExpText.text = LangUtil.GetString("UI_VIP_Text_CurrentExp");
			// At max level only the raw exp is shown, with no target.
			if (currLevel >= maxLevel)
			{
				CurrVipMaxExpText.text = currExp.ToString();
			}
			else
			{
				CurrVipMaxExpText.text = currExp + " / " + nextVipInfo.NeedExp;
			}

			CurrVipLevelText.text = currLevel.ToString();
			NextVipLevelText.text = nextLevel.ToString();

			// Progress is exp over the next level's NeedExp, scaled by 100: 500 exp against
			// NeedExp 1000 gives 0.5 and a slider value of 50.
			var barProgress = currExp*1.0f/nextVipInfo.NeedExp;
			ExpBarSlider.value = barProgress*100.0f;
		}

		/// <summary>
		/// Hides the purchase button and the next-level panel once the player is at max VIP level.
		/// Otherwise it shows both and makes purchase clickable only while the browsed level is
		/// below max.
		/// </summary>
		private void UpdatePurchaseBtn()
		{
			int maxLevel = VipManager.Instance.GetVipMaxLevel();
			if (PlayerModel.PlayerData.VipLevel >= maxLevel)
			{
				PurchaseButton.gameObject.SetActive(false);
				VipNextLevelContent.gameObject.SetActive(false);
			}
			else
			{
				PurchaseButton.gameObject.SetActive(true);
				VipNextLevelContent.gameObject.SetActive(true);
				PurchaseButton.interactable = _currSelectVipLevel < maxLevel;
			}
		}

		private void UpdateVipContent()
		{
			// Both arrows are shown first, so a level away from the ends gets them back after an
			// earlier clamp hid one.
			LeftButton.gameObject.SetActive(true);
			RightButton.gameObject.SetActive(true);

			// Clamps the browsed level to 1..max and hides the arrow at each bound, so an arrow
			// click that stepped past a bound is pulled back here.
			if (_currSelectVipLevel <= 1)
			{
				_currSelectVipLevel = 1;
				LeftButton.gameObject.SetActive(false);
			}

			int maxLevel = VipManager.Instance.GetVipMaxLevel();
			if (_currSelectVipLevel >= maxLevel)
			{
				_currSelectVipLevel = maxLevel;
				RightButton.gameObject.SetActive(false);
			}

			// Runs after clamping because it reads the clamped browsed level.
			UpdatePurchaseBtn();

			VipContentTitleText.text = LangUtil.GetString("UI_Vip_Level", _currSelectVipLevel.ToString());
			var vipInfo = GdsManager.Instance.GetGds<GdsVipPrimary>().GetVipByVipLevel(_currSelectVipLevel);

			//礼包价格
			var iapInfo = IapManager.GetIapInfoById(PlayerModel.PlayerData, vipInfo.Gift);
			if (iapInfo == null)
			{
				EDebug.LogError("配置错误 iap数据中没有这个礼包:" + vipInfo.Gift);
				return;
			}
			var currentCost = iapInfo.Item.DiamondPrice;
			// The shown total is the diamond price scaled by ShowValuePercent: price 100 with
			// ShowValuePercent 300 gives 300, which exceeds the price and shows "300%". A value of
			// 100 or below shows "On Sale!".
			float tplValue = (iapInfo.Item.ShowValuePercent*1.0f/100)*currentCost;
			var totalPrice = tplValue;

			GiftPackageCurrPriceText.text = currentCost.ToString();
			GiftPackageTotalPriceText.text = totalPrice.ToString();

			if (totalPrice > currentCost)
			{
				GiftPackageDiscountText.text = iapInfo.Item.ShowValuePercent + "%";
			}
			else
			{
				GiftPackageDiscountText.text = "On Sale!";
			}

			// The container is cleared and then refilled with one cell per effect. The effect ids
			// are collected for comparison with the next level.
			CODUtil.ClearAllChild(VipContent.gameObject);
			_currSelectList = VipManager.Instance.GetEffectsByVipLevel(_currSelectVipLevel);
			var effectList = new List<int>();
			foreach (var effect in _currSelectList)
			{
				var cell = VipCellPrefab.AddChildAsLastSibling(VipContent);
				cell.SetData(effect);
				effectList.Add(effect.EffectId);
			}

			// At max level the next-level panel is hidden. Otherwise each next-level effect whose
			// EffectId is not in the browsed level is flagged as new: ids {1,2} against {1,2,5}
			// flag only 5.
			var nextVipLevel = _currSelectVipLevel + 1;
			if (nextVipLevel > maxLevel)
			{
				nextVipLevel = maxLevel;
				NextVipContentTitleText.gameObject.SetActive(false);
				NextVipContent.gameObject.SetActive(false);
			}
			else
			{
				NextVipContentTitleText.gameObject.SetActive(true);
				NextVipContent.gameObject.SetActive(true);

				NextVipContentTitleText.text = LangUtil.GetString("UI_Vip_Level", nextVipLevel.ToString());
				CODUtil.ClearAllChild(NextVipContent.gameObject);
				var nextEffectList = VipManager.Instance.GetEffectsByVipLevel(nextVipLevel);
				foreach (var effect in nextEffectList)
				{
					bool isNew = !effectList.Contains(effect.EffectId);
					var cell = VipCellPrefab.AddChildAsLastSibling(NextVipContent);
					cell.SetData(effect, isNew);
				}
			}
		}

		/// <summary>
		/// Shows the browsed level's gift: the button state comes from IsBuyVipGift, then one item
		/// is added per drop entry. "UI_Vip_BuyOver" is set only when that flag is false and the
		/// browsed level is at or below the player's level; in every other case the button text
		/// keeps what it last showed.
		/// </summary>
		private void UpdateVipGiftContent()
		{
			var vipInfo = GdsManager.Instance.GetGds<GdsVipPrimary>().GetVipByVipLevel(_currSelectVipLevel);
			IapInfo iapInfo = IapManager.GetIapInfoById(PlayerModel.PlayerData, vipInfo.Gift);

			GiftPackageText.text = LangUtil.GetString("UI_Vip_GiftTitle", _currSelectVipLevel.ToString());

			bool isBuyved = PlayerModel.PlayerData.IsBuyVipGift(_currSelectVipLevel);
			string lanstr = string.Empty;
			UiEffectTool.SetImageGray(BuyPackageButton.GetComponent<Image>(), !isBuyved);
			BuyPackageButton.interactable = isBuyved;
			if (isBuyved)
			{
				BuyPackageButtonText.color = Color.white;
				int dia = iapInfo.Item.DiamondPrice;
				// Turns the text red when the player's CODPoint is below the gift's diamond price.
				if (PlayerModel.PlayerData.CODPoint < dia)
				{
					BuyPackageButtonText.color = Color.red;
				}
			}
			else
			{
				BuyPackageButtonText.color = Color.gray;
				if (_currSelectVipLevel <= PlayerModel.PlayerData.VipLevel)
				{
					lanstr = "UI_Vip_BuyOver";
				}
			}
			if(lanstr != string.Empty){
				BuyPackageButtonText.text = LangUtil.GetString(lanstr);
			}
			UiEffectTool.SetImageGray(BuyPackageButtonDimondIcon, !isBuyved);
			CODUtil.ClearAllChild(GiftPackageContent.gameObject);
			var dropInfo = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(iapInfo.Item.DropId);
			// With no drop entry, the item area stays empty.
			if (dropInfo == null) return;
			var giftIdList = dropInfo.ItemId;
			// Vertical scrolling is enabled only with more than six items.
			GiftPackageScrollView.vertical = giftIdList.Count>6;
			for (int i = 0; i < giftIdList.Count; i++)
			{
				// ItemId and Count are paired by index, so Count needs at least as many entries as
				// ItemId.
				var rewardInfo = new RewardInfo()
				{
					RewardType = RewardType.Item,
					Id = giftIdList[i],
					Value = dropInfo.Count[i]
				};
				var itemRect = ItemRectPrefab.AddChildAsLastSibling(GiftPackageContent);
				itemRect.SetData(rewardInfo);
				// Each item gets a PointerResponser before SetPointerResponser is called on it.
				itemRect.gameObject.AddComponent<PointerResponser>();
				itemRect.SetPointerResponser();
			}
		}

		/// <summary>
		/// The arrows step the browsed level by one with no bounds check. UpdateVipContent clamps
		/// it, and UpdateVipGiftContent then uses the clamped value.
		/// </summary>
		private void OnLeftButtonClick()
		{
			_currSelectVipLevel--;
			UpdateVipContent();
			UpdateVipGiftContent();
		}
		private void OnRightButtonClick()
		{
			_currSelectVipLevel++;
			UpdateVipContent();
			UpdateVipGiftContent();
		}
		/// <summary>
		/// With too few CODPoint this opens the shop. Otherwise a confirmation box appears, and
		/// only confirming sends the diamond purchase request for the browsed level's gift.
		/// </summary>
		private void OnBuyPackageButtonClick()
		{
			var vipInfo = GdsManager.Instance.GetGds<GdsVipPrimary>().GetVipByVipLevel(_currSelectVipLevel);
			var iapInfo = IapManager.GetIapInfoById(PlayerModel.PlayerData, vipInfo.Gift);
			int currentCost = iapInfo.Item.DiamondPrice;
			if (PlayerModel.PlayerData.CODPoint < currentCost)
			{
				OnPurchaseButtonClick();
			}
			else
			{
				var info = new MessageBoxInfo();
				info.Title = string.Empty;
				info.Contents = LangUtil.GetString("UI_IapBuyGift_BuyGiftConfirm", currentCost.ToString());
				info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
				info.CancelText = LangUtil.GetString("UI_Common_Cancel");
				info.ConfirnAction = delegate
				{
					PlayerNetManager.ReqDiamondBuyGift(vipInfo.Gift);
				};
				info.CancelAction = MessageBoxManager.BoxHide;
				MessageBoxManager.Instance.Show(info);
			}
		}

		/// <summary>
		/// Opens the shop view with TogNum set to 4.
		/// </summary>
		private void OnPurchaseButtonClick()
		{
			var shop = new ShopAndBackData();
			shop.Type = ShowAndBackType.Shop;
			shop.TogNum = 4;
			CODWindowManager.Instance.Open(UiViewEnum.ShopAndBackView, shop);
		}

		/// <summary>
		/// Refreshes after a VIP change without rebuilding the effect lists or moving the browsed
		/// level.
		/// </summary>
		private void OnVipUpdateAction()
		{
			UpdateTopContent();
			UpdateVipGiftContent();
			UpdatePurchaseBtn();
		}

		private void OnClose()
		{
			Close(Foundation.UI.WindowAni.CloseAniNone);
		}

		#endregion


		/// <summary>
		/// Fills the login-streak text and the exp that tomorrow's login would give.
		/// </summary>
		protected override void Refresh(object dataChangedInfos = null)
		{
			int loginDays = PlayerModel.PlayerData.GetPlayerInfo().Data.VipContinuousDay;
			TxtTopDesc2.text = LangUtil.GetString("UI_VIP_Test_ContinuousLoading", loginDays.ToString());

			int tomorrowPoint = 0;
			var loginDaysExpAll = GdsManager.Instance.GetGds<GdsLoginDaysExp>().GetAllItem();
			// When the streak reaches the table's size, reads the entry keyed Count - 1: 7 entries
			// and a 9-day streak read key 6. Otherwise the entry whose LoginDays is one more than
			// the streak supplies the value, and it stays 0 if none matches.
			if (loginDays >= loginDaysExpAll.Count)
			{
				tomorrowPoint = loginDaysExpAll[loginDaysExpAll.Count - 1].LoginExp;
			}
			else
			{
				foreach (var item in loginDaysExpAll)
				{
					if (item.Value.LoginDays == loginDays + 1)
					{
						tomorrowPoint = item.Value.LoginExp;
					}
				}
			}

			int commandCenterLevel = PlayerModel.PlayerData.GetBuildingLevelByTypeId(101);
			int needCommandCenterLevel =
				GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).UnlockVIPCommanderCenterLv;
			// The wording depends on whether the level of building type 101 is below the unlock
			// level from setting entry 1.
			if (commandCenterLevel < needCommandCenterLevel)
			{
				TxtTopDesc1.text = LangUtil.GetString("UI_VIP_Text_Unlock_TomorrowPoints", tomorrowPoint.ToString());
			}
			else
			{
				TxtTopDesc1.text = LangUtil.GetString("UI_VIP_Test_TomorrowPoint", tomorrowPoint.ToString());
			}
		}
	}
}
