/*
 * Renders one row of a backpack-style item list and turns its button clicks into item-use,
 * batch-use, buy-and-use or instant-speedup actions. SetData picks the row's mode from the item:
 * item id 13 becomes a timed "speed now" row, items with Id <= 0 become buy-and-use rows priced
 * from the player's store info, and owned items get Use and, when more than one is held, Batch
 * Use. Plain use clicks are forwarded through static events, while batch and buy paths open popups
 * or send a ReqItemBuyAndUse request whose reply arrives in OnBuyItem. For the speed-now row, a
 * repeating coroutine calls SecondEvent each second; it refreshes _FreeState through
 * CheckButtonState and the price label.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.UiManager;
using System;
using System.Collections;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
	public class ResourceRect : MonoBehaviour
	{
		/// <summary>
		/// Static, so these events are shared by every row; the click handlers fire them with the
		/// row's current ProtoItem, and listeners attached elsewhere perform the actual use.
		/// </summary>
		public static Action<ProtoItem> OnResourceUseClick;
		public static Action<ProtoItem> OnSpeedUseClick;
		public static Action<ProtoItem> OnHeroExpUseClick;
		/// <summary>
		/// Raised after a successful buy-and-use reply, with the configured item and a count of 1.
		/// </summary>
		public static Action<Item,int> AfterBuyAndUse;
		[SerializeField] protected ItemRect Rect;
		[SerializeField] protected Text NameTxt;
		[SerializeField] protected Text DetailTxt;
		[SerializeField] protected Button UseBtn;
		[SerializeField] protected Button BatchUseBtn;
		[SerializeField] protected Button BuyUseBtn;
		[SerializeField] protected Button SpeedNowBtn;
		[SerializeField] protected Text BatchUseBtnText;
		[SerializeField] protected Text BuyUseBtnText;
		[SerializeField] protected Text BuyUseBtnTipsText;
		[SerializeField] protected Text SpeedNowBtnText;
		[SerializeField] protected Text SpeedNowBtnTipsText;
		[SerializeField] protected Button showBtn;
		[SerializeField] protected GuideSetBtn GuideBtn;
		/// <summary>
		/// Set by SetData; every click handler reads it, so SetData must run before any button is
		/// pressed.
		/// </summary>
		private ProtoItem _currentdata;
		private SelectItemParam _selectItemParam;
        /// <summary>
        /// Handle for the CountDown coroutine, which only exists on speed-now rows (item id 13).
        /// </summary>
        private Coroutine _countEvent;
        /// <summary>
        /// True while the remaining time is below the free threshold; written by CheckButtonState
        /// and read by the speed-now label and click paths.
        /// </summary>
        private bool _FreeState;
        private StoreItemInfo _storeInfo;
        /// <summary>
        /// Total diamond cost of a buy-and-use row, computed in SetData and used both for the
        /// confirm popup and the affordability check.
        /// </summary>
        private int _price;
		void Start() {

			// Labels and listeners are wired once here, while SetData may run many times to refill
			// the row.
			BatchUseBtnText.text = LangUtil.GetString ("UI_Button_BatchUse");
			BuyUseBtnTipsText.text = LangUtil.GetString ("UI_Button_BuyUse");
			SpeedNowBtnTipsText.text = LangUtil.GetString ("UI_UseItem_SpeedNow");
			UseBtn.onClick.AddListener (OnUseBtnClick);
			BatchUseBtn.onClick.AddListener (OnBatchUseBtnClick);
			BuyUseBtn.onClick.AddListener (OnBuyUseBtnClick);
			SpeedNowBtn.onClick.AddListener (OnSpeedNowBtnClick);
			if (showBtn != null) {
				showBtn.onClick.AddListener (OnShowBtnClick);
			}
		}

        void OnDestroy()
        {
            if(_countEvent != null)
            {
                // The coroutine was started through Utility rather than on this component, so it
                // is stopped explicitly here.
                Utility.UtilityStopCoroutine(_countEvent);
            }
        }
		void OnShowBtnClick(){
			AudioUtil.PlayEffect (AudioNameEnum.Ui_Default_NormalSound.ToString ());
			// The info popup gets a fresh ProtoItem carrying only ItemId and Count, not the row's
			// own instance.
			ItemAgent vAgent = new ItemAgent ();
			vAgent.ItemData = new ProtoItem {
				ItemId = _currentdata.ItemId,
				Count = _currentdata.Count,
			};
			CODWindowManager.Instance.Open (UiViewEnum.TaskItemInfoView, vAgent, WindowLayer.Popup,WindowAni.DefaultOpen,true);
		}
		void OnBatchUseBtnClick(){
			Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentdata.ItemId);
			// Behavior is stored as a string, so it is compared with the enum member's name.
			if(item.Behavior == ItemBehavior.SpeedItem.ToString()){
				SpeedUpItem speedupItem = new SpeedUpItem ();
				// SpeedUpItem.ItemId receives the owned instance Id, not the config ItemId.
				speedupItem.Id = _selectItemParam.CurrentSpeedData.Id;
				speedupItem.ItemId = _currentdata.Id;
				speedupItem.SpeedType = _selectItemParam.CurrentSpeedData.Sender;
				CODWindowManager.Instance.Open (UiViewEnum.UseSpeedItemView, speedupItem, WindowLayer.Popup,WindowAni.DefaultOpen,true);
			}else if(item.Behavior == ItemBehavior.ExpItem.ToString()){
				if(CODUtil.CheckHeroCanUseExpItem(_selectItemParam.TargetHero))
				{
					ItemWithTarget itemWithTarget = new ItemWithTarget ();
					itemWithTarget.ItemId = _currentdata.Id;
					itemWithTarget.ItemTargetParam = _selectItemParam;
					var maxLevel = HeroManager.GetCurrentMaxHeroLevel(PlayerModel.PlayerData);
					var heroCanGainExp = HeroManager.GetTotalCanGainExp(_selectItemParam.TargetHero,maxLevel);
					var itemmodule = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentdata.ItemId); 
					// Ceiling division of the hero's remaining exp by the exp per item (Param2),
					// giving how many items could be used: 250 exp at 100 per item gives 250 % 100
					// = 50, so 250 / 100 + 1 = 3.
					var maxCount = heroCanGainExp % itemmodule.Param2 == 0 ?  
						          heroCanGainExp/itemmodule.Param2 : heroCanGainExp/itemmodule.Param2 + 1;
					itemWithTarget.MaxCount = maxCount;
					CODWindowManager.Instance.Open (UiViewEnum.UseItemWithTargetView, itemWithTarget, WindowLayer.Popup,WindowAni.DefaultOpen,true);
				}
			}else{
				ResourceData resourceData = new ResourceData ();
				resourceData.ItemId = item.Id;
				// A null selection parameter means no required amount, sent as 0.
				resourceData.NeedNum = _selectItemParam == null ? 0 : _selectItemParam.NeedResourceNum;
				CODWindowManager.Instance.Open (UiViewEnum.UseResourceItemView, resourceData, WindowLayer.Popup,WindowAni.DefaultOpen,true);
			}
		}

        private void OnBuyUseBtnClick()
        {
            // Reads a per-player stored time; when it exists and falls on the same calendar day as
            // the current server time, the confirm popup is skipped and the purchase goes straight
            // through.
            float time = PlayerPrefs.GetFloat(PlayerModel.PlayerData.GetPlayerInfo().Data.PlayerId + "_UseGoldTip", 0);

            if (time > 0 )
            {
                DateTime now = Utility.ConvertIntDateTime(Utility.GetServerTime());
                DateTime last = Utility.ConvertIntDateTime(time);
                if (now.Date.Equals(last.Date))
                {
                    BuyAndUseSure();
                    return;
                }
            }
            // Otherwise a confirm popup shows the price and calls BuyAndUseSure on confirm.
            var item = new NormalRemindPopModelView.NormalRemindPopParam();
            item.ConfirmAction = BuyAndUseSure;
            item.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            item.ContentText =  LangUtil.GetString("IDS_Pay_DoubleConfirm_Text");
            item.Gold = _price;
            CODWindowManager.Instance.Open(UiViewEnum.NormalRemindPopView, item, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }
        private void BuyAndUseSure()
        {
            //检查钻石是否足够
            if (_price > PlayerModel.PlayerData.CODPoint)
            {
                var msg = new MessageBoxInfo();
                msg.Title = string.Empty;
                msg.Contents = LangUtil.GetString("UI_Exchange_NeedDiamond");
                msg.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                msg.CancelText = LangUtil.GetString("UI_Common_Cancel");
                // Confirming the shortage box opens the diamond shop; all popups are closed first
                // so the message box is not buried under them.
                msg.ConfirnAction = () =>
                {
                    var param = new DiamondShopData
                    {
                        Type = IapType.IapItemBuyDiamond
                    };
                    
                    CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, param, WindowLayer.Window, WindowAni.DefaultOpen, true);
                };

                msg.CancelAction = MessageBoxManager.BoxHide;
                CODWindowManager.Instance.CloseAllPopup();
                Singleton<MessageBoxManager>.Instance.Show(msg);
                return;
            }

            Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentdata.ItemId);
            // Every branch buys and uses exactly one item; speed items also send the target entity
            // and a sender-specific Param1 code.
            if (item.Behavior == ItemBehavior.SpeedItem.ToString()) {
                var request = new ReqItemBuyAndUse();
                request.ItemConfigId = _currentdata.ItemId;
                request.ItemNum = 1;
                request.EntityId = _selectItemParam.CurrentSpeedData.Id;
                // Senders not listed, such as WeaponProduction or LockRect, fall to Param1 = 0.
                switch (_selectItemParam.CurrentSpeedData.Sender)
                {
                    case SpeedUpSender.Building:
                        request.Param1 = 2;
                        break;
                    case SpeedUpSender.SoldierProduction:
                        request.Param1 = 3;
                        break;
                    case SpeedUpSender.TrapProduction:
                        request.Param1 = 9;
                        break;
                    case SpeedUpSender.Science:
                        request.Param1 = 5;
                        break;
                    case SpeedUpSender.WoundedSoldier:
                        request.Param1 = 4;
                        break;
                    case SpeedUpSender.March:
                        request.Param1 = 6;
                        break;
                    case SpeedUpSender.CommonQueue:
                        request.Param1 = 10;
                        break;
                    default:
                        request.Param1 = 0;
                        break;
                }
                NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqItemBuyAndUse, request, OnBuyItem);
            }else if(item.Behavior == ItemBehavior.ResourceItem.ToString()){
                var request = new ReqItemBuyAndUse();
                request.ItemConfigId = _currentdata.ItemId;
                request.ItemNum = 1;
                NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqItemBuyAndUse, request, OnBuyItem);
            }else if(item.Behavior == ItemBehavior.ExpItem.ToString()){
                if(CODUtil.CheckHeroCanUseExpItem(_selectItemParam.TargetHero))
                {
                    var request = new ReqItemBuyAndUse();
                    request.ItemConfigId = _currentdata.ItemId;
                    request.ItemNum = 1;
                    request.EntityId = _selectItemParam.TargetHero.KeyId;
                    request.Param1 = item.Param1;
                    NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqItemBuyAndUse, request, OnBuyItem);
                }
            }
        }
        private void OnBuyItem(byte[] data)
        {
            ResItemBuyAndUse res = ResItemBuyAndUse.Parser.ParseFrom(data);
            // ResultCode 0 is success; the item name for the tip is taken from the reply's
            // ItemInfo, not from this row.
            if (res.ResultCode == 0)
            {
                Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(res.ItemInfo.ItemId);
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_UseItem_Popup_Successful", LangUtil.GetString(item.Name)));
                Utility.SafePostEvent(AfterBuyAndUse, item, 1);
            }
            else{
				Singleton<MessageBoxManager>.Instance.ShowFloatTip("UI_DiamodShop_CancelPay");
            }

        }
        /// <summary>
        /// Only item id 13 gets the affordability check; any other item goes straight to the
        /// OnSpeedUseClick event.
        /// </summary>
        void OnSpeedNowBtnClick(){
            if (_currentdata.ItemId == 13)
            {
                // Refreshes _FreeState first so the check below uses the current remaining time.
                CheckButtonState();
                ItemSpeedOpen speedData = _selectItemParam.CurrentSpeedData;

                // Remaining time is EndTime minus server time integer-divided by 1000.
                int resTime = speedData.EndTime - (int)(Utility.GetServerTime() / 1000);
                int freeTime = 0;
                int price = 0;
                // Building and Science subtract their free allowance before pricing, so only time
                // beyond the free part is charged; other senders are priced on the full remaining
                // time.
                if (speedData.Sender == SpeedUpSender.Building)
                {
                    freeTime = PlayerModel.PlayerData.BuildBaseFreeTime;
                    price = PlayerModel.PlayerData.TimeExchangeToGold(speedData.ExchangeType,resTime-freeTime);
                }
                else if (speedData.Sender == SpeedUpSender.Science)
                {
                    freeTime = PlayerModel.PlayerData.FreeResearchTime;
                    price = PlayerModel.PlayerData.TimeExchangeToGold(speedData.ExchangeType,resTime-freeTime);
                }
                else
                {
                    price = PlayerModel.PlayerData.TimeExchangeToGold(speedData.ExchangeType,resTime);
                }
                // A free row never blocks on diamonds, even if the computed price exceeds the
                // balance.
                if (!_FreeState && price > PlayerModel.PlayerData.CODPoint)
                {
                    var msg = new MessageBoxInfo();
                    msg.Title = string.Empty;
                    msg.Contents = LangUtil.GetString("UI_Exchange_NeedDiamond");
                    msg.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    msg.CancelText = LangUtil.GetString("UI_Common_Cancel");
                    msg.ConfirnAction = () =>
                    {
                        var param = new DiamondShopData
                        {
                            Type = IapType.IapItemBuyDiamond
                        };

                        CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, param, WindowLayer.Window, WindowAni.DefaultOpen, true);
                    };

                    msg.CancelAction = MessageBoxManager.BoxHide;
                    CODWindowManager.Instance.CloseAllPopup();
                    Singleton<MessageBoxManager>.Instance.Show(msg);
                    return;
                }
            }
            Utility.SafePostEvent(OnSpeedUseClick,_currentdata);
		}

		void OnUseBtnClick(){
			// The early return guards clicks that happen before SetData has supplied an item.
			if (_currentdata == null) {
				return;
			}
			Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentdata.ItemId);
			// Behaviors other than speed, resource and exp raise no event.
			if(item.Behavior == ItemBehavior.SpeedItem.ToString()){
				Utility.SafePostEvent (OnSpeedUseClick, _currentdata);
			}else if(item.Behavior == ItemBehavior.ResourceItem.ToString()){
				Utility.SafePostEvent (OnResourceUseClick, _currentdata);
			}else if(item.Behavior == ItemBehavior.ExpItem.ToString()){
				Utility.SafePostEvent (OnHeroExpUseClick, _currentdata);
			}
		}
		public void SetData(ProtoItem pi,SelectItemParam sip){
			// A null item leaves the row showing its previous contents.
			if (pi == null) {
				return;
			}
			if (GuideBtn != null) {
				GuideBtn.SetName ("SpeedItem_Stark_" + pi.ItemId);
			}
			// All action buttons are hidden first so a reused row never keeps buttons from its
			// previous item; the branches below re-enable only the ones that apply.
			BuyUseBtn.gameObject.SetActive(false);
			BuyUseBtnTipsText.gameObject.SetActive(false);
            BatchUseBtn.gameObject.SetActive(false);
            UseBtn.gameObject.SetActive(false);
            SpeedNowBtn.gameObject.SetActive(false);
            SpeedNowBtnTipsText.gameObject.SetActive(false);
            _currentdata = pi;
			_selectItemParam = sip;
            if (_currentdata.ItemId == 13)
            {
                ItemSpeedOpen speedData = _selectItemParam.CurrentSpeedData;
                // A speed-now row for a March speed type hides the whole row and skips
                // Rect.SetData.
                if (speedData.SpeedItemType == SpeedItemType.March)
                {
                    this.gameObject.SetActive(false);
                    return;
                }
                SpeedNowBtn.gameObject.SetActive(true);
                SpeedNowBtnTipsText.gameObject.SetActive(true);
                NameTxt.text = LangUtil.GetString("UI_UseItem_SpeedNowName");
                DetailTxt.text = LangUtil.GetString("UI_UseItem_SpeedNowDes");

                // Called once immediately so the price label is filled before the coroutine's
                // first tick.
                SecondEvent();
                _countEvent = Utility.UtilityStartCoroutine(CountDown());
            }
            else
            {
                Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentdata.ItemId);
                NameTxt.text = LangUtil.GetString(item.Name);
                DetailTxt.text = LangUtil.GetString(item.Descript);
                // Id <= 0 marks an item the player does not hold, so it is offered as buy-and-use
                // instead of use.
                if (_currentdata.Id <= 0)
                {
                    BuyUseBtn.gameObject.SetActive(true);
                    BuyUseBtnTipsText.gameObject.SetActive(true);
                    _storeInfo = PlayerModel.PlayerData.GetstoreItemInfoByItemId(_currentdata.ItemId);
                    // StoreType 1 selects the current price, any other type the original price,
                    // multiplied by Count: a current price of 50 with Count 2 gives 100.
                    _price = ((_storeInfo.StoreType == 1 ? _storeInfo.CurrentPrice : _storeInfo.OriginalPrice) * _currentdata.Count);
                    BuyUseBtnText.text = _price.ToString();
                }else {
                    UseBtn.gameObject.SetActive(true);
                    if (_currentdata.Count > 1)
                    {
                        BatchUseBtn.gameObject.SetActive(true);
                    }
                }
            }
			Rect.SetData (_currentdata);
			Rect.SetNew (false);
		}

		/// <summary>
		/// Runs until OnDestroy stops it, refreshing the speed-now row about once per second.
		/// </summary>
		private IEnumerator CountDown()
		{
			while(true)
			{
                SecondEvent();
				yield return new WaitForSeconds(1);
			}
		}

        private void SecondEvent()
        {
            if (_currentdata.ItemId == 13)
            {
                CheckButtonState();
                ItemSpeedOpen speedData = _selectItemParam.CurrentSpeedData;

                int resTime = speedData.EndTime - (int)(Utility.GetServerTime() / 1000);
                int freeTime = 0;
                // Price is formatted with "n0", a grouped whole number, so 12345 shows as 12,345
                // in an English culture.
                string price = "0";
                if (speedData.Sender == SpeedUpSender.Building)
                {
                    freeTime = PlayerModel.PlayerData.BuildBaseFreeTime;
                    price = PlayerModel.PlayerData.TimeExchangeToGold(speedData.ExchangeType,resTime - freeTime).ToString("n0");
                }
                else if (speedData.Sender == SpeedUpSender.Science)
                {
                    freeTime = PlayerModel.PlayerData.FreeResearchTime;
                    price = PlayerModel.PlayerData.TimeExchangeToGold(speedData.ExchangeType,resTime - freeTime).ToString("n0");
                }
                else
                {
                    // freeTime is still 0 in this branch, so the full remaining time is priced.
                    price = PlayerModel.PlayerData.TimeExchangeToGold(speedData.ExchangeType,resTime - freeTime).ToString("n0");
                }
                if (!_FreeState)
                {
                    SpeedNowBtnText.text = price;
                }
                else
                {
                    SpeedNowBtnText.text = LangUtil.GetString("UI_Button_Free");
                }
            }
        }

        /// <summary>
        /// Leaves _FreeState unchanged when there is no speed data or for senders not listed, such
        /// as March.
        /// </summary>
        private void CheckButtonState()
        {
            if (_selectItemParam == null || _selectItemParam.CurrentSpeedData == null)
            {
                return;
            }
            ItemSpeedOpen speedData = _selectItemParam.CurrentSpeedData;
            switch (speedData.Sender)
            {
                case SpeedUpSender.Building:
                    int freeTime = PlayerModel.PlayerData.BuildBaseFreeTime;
                    int resTime = speedData.EndTime - (int)(Utility.GetServerTime() / 1000);
                    // Example: 200 remaining against a free allowance of 300 gives free; exactly
                    // 300 remaining does not, because the comparison is strict.
                    if (resTime < freeTime)
                    {
                        _FreeState = true;
                    }
                    else
                    {
                        _FreeState = false;
                    }
                    break;
                // These queues have no free allowance and are always paid.
                case SpeedUpSender.SoldierProduction:
                case SpeedUpSender.WeaponProduction:
                case SpeedUpSender.WoundedSoldier:
                case SpeedUpSender.LockRect:
                case SpeedUpSender.Commision:
                case SpeedUpSender.CommonQueue:
                    _FreeState = false;
                    break;
                case SpeedUpSender.Science:
                    freeTime = PlayerModel.PlayerData.FreeResearchTime;
                    resTime = speedData.EndTime - (int)(Utility.GetServerTime() / 1000);
                    if (resTime < freeTime)
                    {
                        _FreeState = true;
                    }
                    else
                    {
                        _FreeState = false;
                    }
                    break;
                default:
                    break;
            }
        }

    }
}
