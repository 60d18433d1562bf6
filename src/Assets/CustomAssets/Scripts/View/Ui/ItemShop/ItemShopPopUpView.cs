/*
 * Popup for buying one shop item in a chosen quantity, drawing on an ItemShopPopUpModelView that
 * holds the store entry, its config item, the unit price and the allowed count range. Buttons and
 * the slider only write ModelView.CurSelectNum, and Refresh redraws the icon, name, cost and
 * slider from the model view. Buying first records the count in the static
 * ItemShopModelView.BuyItemNumTempDic, then sends the store request and closes. This lets the shop
 * window's success handler read the count back later.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.ItemShop;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using ShopItemType = Assets.CustomAssets.Scripts.ModelView.Ui.ItemShop.ShopItemType;

namespace Assets.CustomAssets.Scripts.View.Ui.ItemShop
{
    public class ItemShopPopUpView : Window<ItemShopPopUpModelView>
    {
        [SerializeField] protected Button CloseBgButton;
        [SerializeField] protected Button CloseButton;

        [SerializeField] protected Image ItemIconImage;
        [SerializeField] protected Image ItemQulityImage;
        [SerializeField] protected Text ItemNameText;
        [SerializeField] protected Text ItemInfoText;
        [SerializeField] protected Button AddButton;
        [SerializeField] protected Button SubButton;

        [SerializeField] protected Button MaxButton;
        [SerializeField] protected Button MinButton;

        [SerializeField] protected Slider ItemNumSlider;
        [SerializeField] protected Text ItemNumText;

        [SerializeField] protected Button BuyButton;
        [SerializeField] protected Text DiamondNumText;

        [SerializeField] protected GameObject DiamondIconImage;
        [SerializeField] protected GameObject GoldIconImage;
        #region Window
        /// <summary>
        /// Both helpers read only the model view, so the item text and the cost and quantity
        /// widgets are redrawn from the same state.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshItemIconAndName();
            RefreshDiamondNumText();
        }

        /// <summary>
        /// Runs base.Init first, then starts the quantity at CanBuyMinCount so the popup begins on
        /// the smallest buyable amount.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            ModelView.CurSelectNum = ModelView.CanBuyMinCount;
        }

        /// <summary>
        /// Listeners are added on every enable and removed in OnDisable with the same method
        /// references. Keeping the two lists in step stops a re-shown popup from running each
        /// handler twice.
        /// </summary>
        private void OnEnable()
        {
            CloseButton.onClick.AddListener(OnCloseButton);
            CloseBgButton.onClick.AddListener(OnCloseButton);
            AddButton.onClick.AddListener(OnAddButton);
            SubButton.onClick.AddListener(OnSubButton);
            MaxButton.onClick.AddListener(OnMaxButton);
            MinButton.onClick.AddListener(OnMinButton);
            BuyButton.onClick.AddListener(OnBuyButton);
            ItemNumSlider.onValueChanged.AddListener(OnItemNumSliderChanged);
        }

        private void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseButton);
            CloseBgButton.onClick.RemoveListener(OnCloseButton);
            AddButton.onClick.RemoveListener(OnAddButton);
            SubButton.onClick.RemoveListener(OnSubButton);
            MaxButton.onClick.RemoveListener(OnMaxButton);
            MinButton.onClick.RemoveListener(OnMinButton);
            BuyButton.onClick.RemoveListener(OnBuyButton);
            ItemNumSlider.onValueChanged.RemoveListener(OnItemNumSliderChanged);
        }
        #endregion
        #region  BtnFunc

        private void OnCloseButton()
        {
            Close();
        }

        private void OnAddButton()
        {
            // Add and Sub only step the count by one; this view does no range check of its own.
            ModelView.CurSelectNum++;
        }

        private void OnSubButton()
        {
            ModelView.CurSelectNum--;
        }

        private void OnMaxButton()
        {
            // Max and Min jump to the ends of the range the model view reports, which matches the
            // slider's maxValue set in RefreshDiamondNumText.
            ModelView.CurSelectNum = ModelView.CanBuyMaxCount;
        }

        private void OnMinButton()
        {
            ModelView.CurSelectNum = ModelView.CanBuyMinCount;
        }

        private void OnBuyButton()
        {
            // The count is stored under the store entry id before the request goes out, because
            // OnBuyItemSuccess in ItemShopView reads it by that id to build the reward popup and
            // then clears the dictionary.
            ItemShopModelView.BuyItemNumTempDic.Add(ModelView.StoreItemInfo.Id,ModelView.CurSelectNum);
            PlayerNetManager.ReqStoreBuyItem(ModelView.StoreItemInfo.Id, ModelView.CurSelectNum);
            Close();
        }

        private void OnItemNumSliderChanged(float value)
        {
            // The cast truncates toward zero, so a slider value of 2.7 selects 2;
            // RefreshDiamondNumText writes the count back to the slider, which keeps the two in
            // step.
            ModelView.CurSelectNum = (int)value;
        }
        private void OnItemNumInputFieldChanged(string value)
        {
            // int.Parse throws FormatException for text that is not a whole number, so the count
            // only changes on valid input.
            ModelView.CurSelectNum = int.Parse(value);
        }
        #endregion

        #region  RefreshFunc
        /// <summary>
        /// Only ShopItemType.Item fills the name, icon, rarity and description from GdsItem. None,
        /// Hero, Weapon and OutBuilding keep the initial empty strings and quality 0, which are
        /// still passed to the lookups below, and any other enum value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void RefreshItemIconAndName()
        {
            var iconName = string.Empty;
            var itemName = string.Empty;
            var quality = 0;
            var desc = string.Empty;
            switch (ModelView.ShopItemType)
            {
                case ShopItemType.None:
                    break;
                case ShopItemType.Item:
                    iconName = ModelView.GdsItem.Icon;
                    itemName = ModelView.GdsItem.Name;
                    quality = ModelView.GdsItem.Rare;
                    desc = ModelView.GdsItem.Descript;
                    break;
                case ShopItemType.Hero:
                    break;
                case ShopItemType.Weapon:
                    break;
                case ShopItemType.OutBuilding:
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
            // Name and description are keys turned into display text by LangUtil; the rarity picks
            // the tint of the quality image.
            ItemIconImage.sprite = CODUtil.GetSpriteByName(iconName);
            ItemNameText.text = LangUtil.GetString(itemName);
            ItemQulityImage.color = CODUtil.GetColorByRare(quality);
            ItemInfoText.text = LangUtil.GetString(desc);
        }
        private void RefreshDiamondNumText()
        {
            // Shows the currency icon for the entry's cost type; a cost type that is neither
            // Diamond nor Gold leaves both icons hidden.
            DiamondIconImage.SetActive(ModelView.StoreItemInfo.CostResType == ResourceType.Diamond);
            GoldIconImage.SetActive(ModelView.StoreItemInfo.CostResType == ResourceType.Gold);
            // Total cost is count times unit price, so 3 items at 50 each shows 150; the label is
            // filled the same way for gold as for diamonds.
            DiamondNumText.text = (ModelView.CurSelectNum * ModelView.SingleItemPrice).ToString();
            // maxValue is set before value because a Unity Slider clamps its value into its range,
            // and a larger count would be cut down while the old maximum was still in place.
            ItemNumSlider.maxValue = ModelView.CanBuyMaxCount;
            ItemNumSlider.value = ModelView.CurSelectNum;
            ItemNumText.text = ModelView.CurSelectNum.ToString();
        }
        #endregion
    }
}
