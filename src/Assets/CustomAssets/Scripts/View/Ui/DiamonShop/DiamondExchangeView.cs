/*
 * A window for exchanging diamonds for gold. Start sets localized labels once. OnEnable wires the
 * buttons and the static ExchangeGoldAction, posts BackToStartPosEvent for any building being
 * moved, and greys the ten-exchange button when diamonds are at most zero. Each exchange button
 * compares diamonds with config item 1 or 2; when short it shows a message box that can open the
 * diamond shop, otherwise it only logs an error. A nonzero ExchangeGoldAction spawns a gold popup
 * tracked in a list; OnDisable destroys those popups and removes every subscription.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class DiamondExchangeView : Window<WindowModelViewBase>
    {
        [SerializeField] protected Button CloseButton;
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text ExchangeText;//钻石兑换金币
        [SerializeField] protected Text DiamondValueText;
        [SerializeField] protected Text GoldValueText;
        [SerializeField] protected Button ExchangeOneButton;
        [SerializeField] protected Text ExchangeOneButtonText;
        [SerializeField] protected Text ExchangeOneValueText;
        [SerializeField] protected Button ExchangeTenButton;
        [SerializeField] protected Text ExchangeTenButtonText;
        [SerializeField] protected Text ExchangeTenValueText;
        
        /// <summary>
        /// Start runs once per object, so the labels are not reset on each reopen.
        /// </summary>
        private void Start()
        { 
            TitleText.text = LangUtil.GetString("UI_DiamondExhange_Title");
            ExchangeText.text = LangUtil.GetString("UI_DiamondExhange_Exchange");
            ExchangeOneButtonText.text = LangUtil.GetString("UI_DiamondExhange_One");
            ExchangeTenButtonText.text = LangUtil.GetString("UI_DiamondExhange_Ten");
            ExchangeOneValueText.text = LangUtil.GetString("UI_DiamondExhange_OneValue");
            ExchangeTenValueText.text = LangUtil.GetString("UI_DiamondExhange_TenValue");
            DiamondValueText.text = LangUtil.GetString("UI_DiamondExhange_DiamondValue");
            GoldValueText.text = LangUtil.GetString("UI_DiamondExhange_GoldValue");
        }

        private void OnEnable()
        {
            CloseButton.onClick.AddListener(OnCloseClick);
            ExchangeOneButton.onClick.AddListener(OnExchangeOneButtonClick);
            ExchangeTenButton.onClick.AddListener(OnExchangeTenButtonClick);
            // Static event: it must be removed in OnDisable or a closed window would keep
            // receiving callbacks.
            EventHelper.ExchangeGoldAction += OnExchangeGoldCallback;

            // A building mid-move is handed to BackToStartPosEvent before the window shows.
            if (BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                Utility.SafePostEvent(BuildingBaseModelView.BackToStartPosEvent, BuildingBaseModelView.MovingBuildingBaseModelView);
            }

            InitContent();
        }

        private void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseClick);
            ExchangeOneButton.onClick.RemoveListener(OnExchangeOneButtonClick);
            ExchangeTenButton.onClick.RemoveListener(OnExchangeTenButtonClick);
            EventHelper.ExchangeGoldAction -= OnExchangeGoldCallback;
            ClearInnerCityResourceTextViewList();
        }
        
        private void InitContent()
        {
            long curruentDiamondCount = PlayerModel.PlayerData.CODPoint;
            var exchangeTenButtonImage = ExchangeTenButton.GetComponent<Image>();
            // Only the ten button is greyed, and only its look changes; clicks still reach the
            // handler, which checks again.
            UiEffectTool.SetImageGray(exchangeTenButtonImage, curruentDiamondCount <= 0);
        }

        private void OnExchangeOneButtonClick()
        {
            #region 满足条件
            
            long curruentDiamondCount = PlayerModel.PlayerData.CODPoint;
            // Item 1 from the exchange config. With 5 diamonds and an ExchangeCount of 10 the
            // message box shows; an equal count passes.
            ExchangeResource exchangeResource = GdsManager.Instance.GetGds<GdsExchangeResource>().GetItemById(1);
            if(curruentDiamondCount < exchangeResource.ExchangeCount)
            {
                // 弹出购买钻石的窗口，或者弹出提示，钻石不足
                MessageBoxInfo msgBoxInfo = new MessageBoxInfo();
                msgBoxInfo.Contents = LangUtil.GetString("UI_Exchange_NeedDiamond");
                msgBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                msgBoxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
                // Cancel closes this window; confirm opens the diamond shop and leaves this window
                // open.
                msgBoxInfo.CancelAction = OnCloseClick;
                msgBoxInfo.ConfirnAction = OnConfirmActionClick;
                msgBoxInfo.Title = " ";
                Singleton<MessageBoxManager>.Instance.Show(msgBoxInfo);
                return;
            }
            #endregion
            // With enough diamonds, this handler only logs an error.
            EDebug.LogError("调用了已经废弃的 功能。请检查！！！");
        }

        private void OnConfirmActionClick()
        {
            DiamondShopData modelView = new DiamondShopData();
            modelView.Type = IapType.IapItemBuyDiamond;
            // Opens DiamondShopView on the Window layer with the diamond-purchase type.
            CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, modelView, WindowLayer.Window);
        }

        private void OnExchangeTenButtonClick()
        {
            #region 满足条件
            long curruentDiamondCount = PlayerModel.PlayerData.CODPoint;
            // Item 2 from the exchange config gates the ten-exchange.
            ExchangeResource exchangeResource = GdsManager.Instance.GetGds<GdsExchangeResource>().GetItemById(2);
            if (curruentDiamondCount < exchangeResource.ExchangeCount)
            {
                // 弹出购买钻石的窗口，或者弹出提示，钻石不足
                MessageBoxInfo msgBoxInfo = new MessageBoxInfo();
                msgBoxInfo.Contents = LangUtil.GetString("UI_Exchange_NeedDiamond");
                msgBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                msgBoxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
                msgBoxInfo.CancelAction = OnCloseClick;
                msgBoxInfo.ConfirnAction = OnConfirmActionClick;
                msgBoxInfo.Title = " ";
                Singleton<MessageBoxManager>.Instance.Show(msgBoxInfo);
                return;
            }
            #endregion
            EDebug.LogError("调用了已经废弃的功能。请检查2！");
        }
        
        private void OnExchangeGoldCallback(long goldNum)
        {
            // A zero amount shows nothing; otherwise a popup runs from 0 to the gold gained.
            if (goldNum != 0)
            {
                // 设置结算消息界面
                SetInnerCityResourceTextView(0,goldNum , "CommonGetResourceView");
                
            }
        }

        /// <summary>
        /// Popups spawned by this window, kept so OnDisable can destroy them.
        /// </summary>
        private List<GameObject> _tempInnerInnerCityResourceTextViewList = new List<GameObject>();
        private void SetInnerCityResourceTextView(long lastValue, long currentValue, string uiName)
        {
            // Synchronous load by name; a missing prefab spawns nothing.
            GameObject prefab = COD.AssetBundles.CODAssetManager.Load<GameObject>(uiName);
            if (prefab != null)
            {
                // Parented as the last sibling of this window so it draws above the window's other
                // children.
                GameObject target = prefab.AddChildGameObjectAsLastSibling(this.gameObject.transform);
                InnerCityResourceTextModelView resourceTextView = target.GetComponent<InnerCityResourceTextModelView>();
                resourceTextView.SetData(lastValue, currentValue, true);
                _tempInnerInnerCityResourceTextViewList.Add(resourceTextView.gameObject);
            }
        }

        private void ClearInnerCityResourceTextViewList()
        {
            foreach (var resourceTextView in _tempInnerInnerCityResourceTextViewList)
            {
                // Entries already destroyed elsewhere compare equal to null in Unity and are
                // skipped.
                if (resourceTextView != null)
                {
                    GameObject.Destroy(resourceTextView);
                }
            }
            // Clearing drops the references so the list does not grow across reopenings.
            _tempInnerInnerCityResourceTextViewList.Clear();
        }

        private void OnCloseClick()
        {
            this.Close(WindowAni.CloseAniNone); // 先关掉Window动画效果用，否则时序有问题
        }

        /// <summary>
        /// Nothing reacts to model-view data changes.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {

        }
    }
}
