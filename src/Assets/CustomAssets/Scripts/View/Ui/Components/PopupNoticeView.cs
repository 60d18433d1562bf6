/*
 * Shows a notice popup whose title, body and optional button labels come from ModelView.Params.
 * Each of its three buttons simply closes it without animation.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using UnityEngine.UI;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.Components
{
    public class PopupNoticeView : Window<PopupNoticeModelView>
    {
        #region Inspector

        [SerializeField]
        protected Text TitleText;
        [SerializeField]
        protected Text ContentText;
        [SerializeField]
        protected Button ConfirmButton;
        [SerializeField]
        protected Text ConfirmText;
        [SerializeField]
        protected Button CancleButton;
        [SerializeField]
        protected Text CancleText;
        [SerializeField]
        protected Button CloseButton;

        #endregion

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Title and content are always overwritten. The button labels are replaced only when
            // the new values are non-empty, so null or empty values keep whatever label the prefab
            // or an earlier refresh set.
            TitleText.text = ModelView.Params.Title;
            ContentText.text = ModelView.Params.Contents;
            if (!string.IsNullOrEmpty(ModelView.Params.ConfirmText))
            {
                ConfirmText.text = ModelView.Params.ConfirmText;
            }
            if (!string.IsNullOrEmpty(ModelView.Params.CancelText))
            {
                CancleText.text = ModelView.Params.CancelText;
            }
        }

        protected void OnEnable()
        {
            ConfirmButton.onClick.AddListener(OnConfirmButtonClick);
            CloseButton.onClick.AddListener(OnCloseButtonClick);
            // Cancel and close share one handler, so both just dismiss the popup.
            CancleButton.onClick.AddListener(OnCloseButtonClick);
        }

        protected void OnDisable()
        {
            ConfirmButton.onClick.RemoveListener(OnConfirmButtonClick);
            CloseButton.onClick.RemoveListener(OnCloseButtonClick);
            CancleButton.onClick.RemoveListener(OnCloseButtonClick);
        }

        /// <summary>
        /// Confirm only closes the window. This class invokes no callback from Params.
        /// </summary>
        private void OnConfirmButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnCloseButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }
    }
}
