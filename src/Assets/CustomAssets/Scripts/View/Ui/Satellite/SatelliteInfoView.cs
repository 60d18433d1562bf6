/*
 * Drives the satellite info popup window. The window's model view supplies a list of title/content
 * params, and Refresh copies the first two into the fixed cells Cell1 and Cell2. Button labels and
 * click handlers are set each time the window is enabled and removed when it is disabled. Every
 * button just closes the window without animation.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.SatelliteModelView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    public class SatelliteInfoView : Window<SatelliteInfoModelView>
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Button CloseButton;
        [SerializeField] protected Button ConfirmButton;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected Text ConfirmButtonText;
        [SerializeField] protected Text CancelButtonText;

        [SerializeField] protected SatelliteInfoCell Cell1;
        [SerializeField] protected SatelliteInfoCell Cell2;

        [SerializeField] protected SatelliteInfoCell SatelliteInfoCellPrefab;
        [SerializeField] protected Transform ViewContent;

        /// <summary>
        /// Listeners are added here and removed in OnDisable in matching pairs, so enabling the
        /// window again does not stack duplicate handlers.
        /// </summary>
        private void OnEnable()
        {
            TitleText.text = LangUtil.GetString("UI_Satellite_SatelliteInfoTitle");
            ConfirmButtonText.text = LangUtil.GetString("UI_Common_Confirm");
            CancelButtonText.text = LangUtil.GetString("UI_Common_Cancel");
            CloseButton.onClick.AddListener(OnCloseButtonClick);
            ConfirmButton.onClick.AddListener(OnConfirmButtonClick);
            CancelButton.onClick.AddListener(OnCancelButtonClick);
        }

        private void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseButtonClick);
            ConfirmButton.onClick.RemoveListener(OnConfirmButtonClick);
            CancelButton.onClick.RemoveListener(OnCancelButtonClick);
        }

        private void OnCloseButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnConfirmButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnCancelButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            var ls = ModelView.Param;
            // Only two cells exist: with fewer than two params both cells keep what they showed
            // before, and entries past the second are ignored.
            if (ls.Count < 2)
            {
                return;
            }
            Cell1.SetData(ls[0]);
            Cell2.SetData(ls[1]);
        }
    }
}
