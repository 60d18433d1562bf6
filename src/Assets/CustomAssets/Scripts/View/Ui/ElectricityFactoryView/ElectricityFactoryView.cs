/*
 * Window bound to ElectricityFactoryModelView, whose cancel and close buttons both close it
 * without animation.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.ElectricityFactoryModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.ElectricityFactoryView {
    public class ElectricityFactoryView : Window<ElectricityFactoryModelView> {

        #region UI元素
        [SerializeField] protected Text DesText;
        [SerializeField] protected Text InfoText1;
        [SerializeField] protected Text InfoText2;
        [SerializeField] protected Text InfoText3;
        [SerializeField] protected Image WarningImg;
        [SerializeField] protected Image ScaleImg;
        [SerializeField] protected Button ConfirmButton;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected Button CloseButton;
        #endregion

        /// <summary>
        /// The base class's Refresh forwards to the parameterless private Refresh and ignores
        /// dataChangedInfos.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null) {
            Refresh();
        }

        /// <summary>
        /// Listeners are added on each enable and removed on disable, so repeated enable cycles
        /// never stack duplicate handlers.
        /// </summary>
        protected void OnEnable() {
            ConfirmButton.onClick.AddListener(OnConfirmClick);
            CancelButton.onClick.AddListener(OnCancelClick);
            CloseButton.onClick.AddListener(OnCloseClick);
        }
        protected void OnDisable() {
            ConfirmButton.onClick.RemoveListener(OnConfirmClick);
            CancelButton.onClick.RemoveListener(OnCancelClick);
            CloseButton.onClick.RemoveListener(OnCloseClick);
        }

        #region 界面相关
        private void Refresh( ) {

        }
        private void OnConfirmClick( ) {
            
        }
        private void OnCancelClick( ) {
            OnClose();
        }
        private void OnCloseClick( ) {
            OnClose();
        }
        /// <summary>
        /// Cancel and close share this path, which closes the window with no animation.
        /// </summary>
        private void OnClose() {
            Close(WindowAni.CloseAniNone);
        }
        #endregion
    }
}
