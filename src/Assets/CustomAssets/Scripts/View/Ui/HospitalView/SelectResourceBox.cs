/*
 * Shows one resource cost and lets the player open an item picker for that resource when the cost
 * exceeds what they hold. The owner calls SetResourceType once, then SetValue whenever the cost
 * changes; the button click reads the same stored type.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public class SelectResourceBox : MonoBehaviour
    {
        [SerializeField] protected Text NumTxt;
        [SerializeField] protected Button Btn;
        private ResourceType _restype;

        void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
        }

        void OnBtnClick()
        {
            // Can is the default, so a stored type other than can, steel or oil still opens the
            // picker for can.
            SelectItemParam param = new SelectItemParam
            {
                SelectItemType = SelectItemType.ResourceItem,
                ResourceType = ResourceType.Can,
            };
            switch (_restype)
            {
                case ResourceType.Can:
                    param.ResourceType = ResourceType.Can;
                    break;
                case ResourceType.Steel:
                    param.ResourceType = ResourceType.Steel;
                    break;
                case ResourceType.Oil:
                    param.ResourceType = ResourceType.Oil;
                    break;
            }
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param);
        }

        public void SetResourceType(ResourceType type)
        {
            _restype = type;
        }

        public void SetValue(int value)
        {
            // left stays 0 for any other type, so any positive value then shows as short.
            long left = 0;
            switch (_restype)
            {
                case ResourceType.Can:
                    left = PlayerModel.PlayerData.Can;
                    break;
                case ResourceType.Steel:
                    left = PlayerModel.PlayerData.Steel;
                    break;
                case ResourceType.Oil:
                    left = PlayerModel.PlayerData.Oil;
                    break;
            }
            // A cost above the stock turns red and shows the button; an equal or smaller cost
            // shows plain and hides it, e.g. 100 against 100 held is not short.
            if (value > left)
            {
                NumTxt.text = "<color=#ff0000>" + value.ToString("n0") + "</color>";
                Btn.gameObject.SetActive(true);
            }
            else
            {
                NumTxt.text = value.ToString("n0");
                Btn.gameObject.SetActive(false);
            }
        }
    }
}
