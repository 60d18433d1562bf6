/*
 * Confirmation window for exchanging one black market entry for a resource. Refresh passes the
 * model's entry to SetData, which shows the resource icon and discounted price. SetData also adds
 * a fresh item cell cloned from the ItemRect template under ItemRectContent and fills in the name
 * and description from item config. The exchange button sends the entry id and closes; the
 * background and cancel buttons just close. Start fills the fixed labels once.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.BlackMarketModelView;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BlackMarketView
{
    public class BlackMarketBuyItemView : Window<BlackMarketBuyItemModelView>
    {
        [SerializeField] protected Button BgButton = null;

        [SerializeField] protected Text TileText = null;

        [SerializeField] protected Button ExchangeButton = null;

        [SerializeField] protected Image ExchangeNeedResourceIcon = null;

        [SerializeField] protected Text ExchangeNeedResourceCoutText = null;

        [SerializeField] protected Text ExchangeButtonText = null;

        [SerializeField] protected Button CancelButton = null;

        [SerializeField] protected Text CancelButtonText = null;

        [SerializeField] protected Text TipsText = null;

        [SerializeField] protected Transform ItemRectContent = null;

        [SerializeField] protected ItemRect ItemRect = null;

        [SerializeField] protected Text ItemNameText = null;

        [SerializeField] protected Text ItemDesText = null;

        /// <summary>
        /// The entry last given to SetData; the exchange request uses its Id.
        /// </summary>
        private BlackMarketItemInfo _blackMarketItemInfo;

        /// <summary>
        /// The cell cloned by the last SetData, tracked so the next call can destroy it.
        /// </summary>
        private ItemRect _itemRect;


        // Use this for initialization
        private void Start()
        {
            TileText.text = LangUtil.GetString("UI_BlackMarket_ExchangeTitle");
            ExchangeButtonText.text = LangUtil.GetString("UI_BlackMarket_ExchangeButton");
            CancelButtonText.text = LangUtil.GetString("UI_BlackMarket_Button_Cancel");
        }

        private void OnEnable()
        {
            BgButton.onClick.AddListener(OnClose);
            CancelButton.onClick.AddListener(OnClose);
            ExchangeButton.onClick.AddListener(OnExchangeButtonClick);
        }

        private void OnDisable()
        {
            BgButton.onClick.RemoveListener(OnClose);
            CancelButton.onClick.RemoveListener(OnClose);
            ExchangeButton.onClick.RemoveListener(OnExchangeButtonClick);
        }

        private void OnExchangeButtonClick()
        {
            // Before any SetData there is nothing to exchange, so the click is ignored and the
            // window stays open.
            if (null == _blackMarketItemInfo)
            {
                return;
            }

            PlayerNetManager.ReqExchangedBalckMarket(_blackMarketItemInfo.Id);
            Close(WindowAni.CloseAniNone);
        }

        public void SetData(BlackMarketItemInfo itemInfo)
        {
            // A null entry leaves the previous display and the stored entry unchanged.
            if (null == itemInfo)
            {
                return;
            }

            ExchangeNeedResourceIcon.sprite =
                CODUtil.GetResIconSpriteByType(itemInfo.Resource.Type);
            // Discount is a percentage off; Count 1000 with Discount 20 gives 1000 × 0.8 = 800,
            // and the cast truncates any fraction.
            var discountNumber = (int)(itemInfo.Resource.Count * (1 - itemInfo.Discount * 0.01f));
            ExchangeNeedResourceCoutText.text = discountNumber.ToString();
            TipsText.text = LangUtil.GetString("UI_BlackMarket_ExchangeTips");

            _blackMarketItemInfo = itemInfo;
            // Each call replaces the item child added by the previous call.
            if (null != _itemRect)
            {
                Object.Destroy(_itemRect.gameObject);
            }
            // The ItemRect field is used only as a template; the clone is what gets the data.
            var itemRect = Utility.AddChildAsLastSibling(ItemRect, ItemRectContent);
            _itemRect = itemRect;
            // Wraps the entry's item as an item-type reward so the cell can display it.
            var itemAgent = new ItemAgent()
            {
                Type = RewardType.Item,
                ItemData = _blackMarketItemInfo.Item
            };
            itemRect.SetData(itemAgent);
            itemRect.SetItemInfoData(itemAgent);
            itemRect.transform.SetParent(ItemRectContent);

            // Name and Descript in the item config are language keys, resolved through LangUtil.
            var itemInfoData = GdsManager.Instance.GetGds<GdsItem>()
                .GetItemById(_blackMarketItemInfo.Item.ItemId);
            ItemNameText.text = LangUtil.GetString(itemInfoData.Name);
            ItemDesText.text = LangUtil.GetString(itemInfoData.Descript);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Without a model entry the window keeps whatever it showed last.
            if (null == ModelView.BlackMarketItem)
            {
                return;
            }
            SetData(ModelView.BlackMarketItem);
        }

        private void OnClose()
        {
            Close(WindowAni.CloseAniNone);
        }
    }
}
