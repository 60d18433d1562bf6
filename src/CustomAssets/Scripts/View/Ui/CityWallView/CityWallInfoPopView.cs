/*
 * Shows a wall information popup with no data to redraw: Refresh is empty, and both the background
 * button and the back button close the window without animation.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using UnityEngine;
using UnityEngine.UI;

namespace CustomAssets.Scripts.View.Ui.CityWallView
{
    public class CityWallInfoPopView : Window<CityWallInfoPopModelView>
    {
        [SerializeField]
        protected Button BgBtn;

        [SerializeField]
        protected Button BackBtn;

        protected override void Refresh(object dataChangedInfos = null)
        {

        }

        protected void OnEnable()
        {
            BgBtn.onClick.AddListener(OnBackClick);
            BackBtn.onClick.AddListener(OnBackClick);
        }

        protected void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }
    }
}
