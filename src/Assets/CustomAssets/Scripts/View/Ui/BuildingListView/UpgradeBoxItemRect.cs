/*
 * Shows one required item in an upgrade panel: its icon, the required amount and, when the player
 * holds too few, a button that opens the shop window. SetItem and SetValue fill the cell, then
 * SetValueCurrent compares the held amount against the stored requirement.
 */
using UnityEngine;
using UnityEngine.UI;
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UFramework;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    /// <summary>
    /// 升级面板的道具
    /// </summary>
    public class UpgradeBoxItemRect : MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Text NumTitleTxt;
        [SerializeField] protected Button Btn;
        [SerializeField] protected GameObject Mark;

        private int _value;

        private Item _item;

        public int ItemId
        {
            // Reads _item, so SetItem must have been called first.
            get { return _item.Id; }
        }

        public void SetItem(Item it)
        {
            _item = it;
            Icon.gameObject.SetActive(true);

            Icon.sprite = CODUtil.GetSpriteByName(it.IconTiny, CODUtil.DefaultItemIcon);
            Icon.SetNativeSize();
        }

        public void SetValue(int value)
        {
            _value = value;
            // Format "n0" adds group separators and no decimals, e.g. 12345 becomes 12,345 under a
            // culture that groups with commas.
            NumTitleTxt.text = _value.ToString("n0");
        }

        public int GetItemValue()
        {
            return _value;
        }

        public void SetValueCurrent(int value)
        {
            if (value < _value)
            {
                NumTitleTxt.text = "<color=#f36b6b>" + _value.ToString("n0") + "</color>";
            }
            else
            {
                NumTitleTxt.text = _value.ToString("n0");
            }
            // Shows the button's parent container only while the held amount is below the
            // requirement; equal or more hides it.
            Btn.transform.parent.gameObject.SetActive(value < _value);
        }

        protected void OnEnable()
        {
            // Paired with the removal in OnDisable so each enable adds the listener exactly once.
            Btn.onClick.AddListener(OnBtnClick);
        }

        protected void OnDisable()
        {
            Btn.onClick.RemoveListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            var data = new ShopAndBackData();
            data.Type = ShowAndBackType.Shop;
            CODWindowManager.Instance.Open(UiViewEnum.ShopAndBackView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }
    }
}
