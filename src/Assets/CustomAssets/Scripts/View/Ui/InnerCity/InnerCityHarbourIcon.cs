/*
 * Opens the harbour window as a popup with the default opening animation when the icon is tapped;
 * the listener is added once in Start.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityHarbourIcon : MonoBehaviour
    {
        [SerializeField] protected Button _btnIcon;

        private void Start()
        {
            _btnIcon.onClick.AddListener(OnBtnIconClick);
        }

        private void OnBtnIconClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.HarbourUiView, null, WindowLayer.Popup, WindowAni.DefaultOpen);
        }
    }
}
