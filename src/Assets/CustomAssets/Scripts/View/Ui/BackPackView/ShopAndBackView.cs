/*
 * Window that hosts a backpack panel and a shop panel under one title and switches between them
 * with two toggles. Refresh reads the model view's Type to choose the starting panel. For the
 * shop, it may also forward TogNum to the shop panel. While enabled, the window listens for item
 * events and shows their count as a red badge on the backpack toggle. OnDisable removes every
 * subscription that OnEnable added.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.View.Ui.ItemShop;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class ShopAndBackView : Window<ShopAndBackModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected Text TitleTxt;
        [SerializeField]
        protected CodToggle BackpackTog;
        [SerializeField]
        protected CodToggle ShopTog;
        [SerializeField]
        protected BackPackView BackObj;
        [SerializeField]
        protected ItemShopView ShopObj;

        /// <summary>
        /// Each subscription here is undone in OnDisable, so re-enabling the window does not stack
        /// handlers. The direct call seeds the badge with the current new-item count, because the
        /// events only report later changes.
        /// </summary>
        private void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackpackTog.onValueChanged += OnBackpackChange;
            ShopTog.onValueChanged += OnShopChange;
            EventHelper.ItemNewGet += OnItemNewGet;
            EventHelper.BackViewItemClick += OnItemNewGet;
            OnItemNewGet(PlayerModel.PlayerData.GetNewGetNum());
        }

        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
            BackpackTog.onValueChanged -= OnBackpackChange;
            ShopTog.onValueChanged -= OnShopChange;
            EventHelper.ItemNewGet -= OnItemNewGet;
            EventHelper.BackViewItemClick -= OnItemNewGet;
        }

        /// <summary>
        /// Switches panels whatever obj is; only the title update depends on obj being true.
        /// </summary>
        private void OnShopChange(bool obj)
        {
            ShopObj.gameObject.SetActive(true);
            BackObj.gameObject.SetActive(false);
            if (obj)
            {
                TitleTxt.text = LangUtil.GetString("UI_Shop_Title_Shop");
            }
        }

        private void OnBackpackChange(bool obj)
        {
            ShopObj.gameObject.SetActive(false);
            BackObj.gameObject.SetActive(true);
            if (obj)
            {
                TitleTxt.text = LangUtil.GetString("UI_Bag_Title_Bag");
            }
        }

        private void OnBackClick()
        {
            Close();
        }

        private void OnItemNewGet(int num)
        {
            BackpackTog.SetRedLabel(num);
        }

        /// <summary>
        /// The shop branch sets the toggles before switching panels, and the backpack branch does
        /// the reverse. Either way the toggles, the visible panel and the title end up matching. A
        /// TogNum of -1 leaves the shop panel's selection untouched.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (ModelView.Data.Type == ShowAndBackType.Shop)
            {
                BackpackTog.IsOn = false;
                ShopTog.IsOn = true;
                OnShopChange(true);
                if (ModelView.Data.TogNum != -1)
                {
                    ShopObj.ModelView.SetData(ModelView.Data.TogNum);
                }
            }
            else
            {
                OnBackpackChange(true);
                BackpackTog.IsOn = true;
                ShopTog.IsOn = false;
            }
        }
    }
}
