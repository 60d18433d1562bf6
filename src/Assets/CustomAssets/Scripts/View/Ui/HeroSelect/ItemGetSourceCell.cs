/*
 * One row of the item-source list. SetData shows the row text and keeps its target kind, and the
 * Go button acts on that kind when pressed.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class ItemGetSourceCell : MonoBehaviour
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Button GoBtn;
        private ItemGetResourceGoType _type;

        /// <summary>
        /// Adding the listener here and removing it in OnDisable keeps one listener per enable, so
        /// toggling the row does not stack handlers.
        /// </summary>
        protected void OnEnable()
        {
            GoBtn.onClick.AddListener(OnGoClick);
        }

        protected void OnDisable()
        {
            
            GoBtn.onClick.RemoveListener(OnGoClick);
        }

        private void OnGoClick()
        {
            switch (_type)
            {
                // Tavern rows do nothing when pressed.
                case ItemGetResourceGoType.Tavern:
                    break;
                case ItemGetResourceGoType.Gacha:
                    // Open popups are closed before the gacha window opens on the Window layer.
                    CODWindowManager.Instance.CloseAllPopup();
                    CODWindowManager.Instance.Open(UiViewEnum.GaChaView,null,WindowLayer.Window,WindowAni.DefaultOpen,true);
                    break;
                default:
                    break;
            }
        }

        public void SetData(ItemGetResourceCellParam cellParam)
        {
            TitleText.text = cellParam.Detail;
            _type = cellParam.GoType;
        }
    }
}
