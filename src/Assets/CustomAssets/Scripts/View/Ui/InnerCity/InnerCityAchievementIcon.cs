/*
 * Opens the new achievement window when the icon button is clicked. The click listener is attached
 * once in Start.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityAchievementIcon : MonoBehaviour
    {
        [SerializeField] protected Button _btnIcon;

        // Use this for initialization
        private void Start()
        {
            _btnIcon.onClick.AddListener(OnBtnIconClick);
        }

        private void OnBtnIconClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AchievementNewView);
        }
    }
}
