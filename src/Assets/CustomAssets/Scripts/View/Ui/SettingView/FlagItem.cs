/*
 * One selectable flag cell in a table view that shows a sprite loaded by name and a selected
 * marker. Every instance shares the static OnFlagItemClick action. A click broadcasts this item's
 * name, and each enabled item, subscribed in OnEnable, shows its marker only when the broadcast
 * name equals its own.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class FlagItem : TableViewItem
    {
        public static System.Action<string> OnFlagItemClick;

        [SerializeField]
        protected Button Btn;
        [SerializeField]
        protected Image Icon;
        [SerializeField]
        protected Image Selected;

        private string _data = string.Empty;

        private void OnBtnClick()
        {
            if (OnFlagItemClick != null)
            {
                OnFlagItemClick(_data);
            }
        }

        protected void OnEnable()
        {
            Btn.onClick.AddListener(OnBtnClick);

            OnFlagItemClick += OnFlagItemClickInvoke;
        }

        private void OnFlagItemClickInvoke(string data)
        {
            Selected.gameObject.SetActive(_data == data);
        }

        protected void OnDisable()
        {
            // RemoveAllListeners clears every listener on Btn, not only OnBtnClick.
            Btn.onClick.RemoveAllListeners();

            OnFlagItemClick -= OnFlagItemClickInvoke;
        }

        public void SetData(string data, bool isSelected)
        {
            _data = data;
            Selected.gameObject.SetActive(isSelected);
            // _data also serves as the asset name passed to CODAssetManager.Load.
            Icon.sprite = CODAssetManager.Load<Sprite>(_data);
        }
    }
}
