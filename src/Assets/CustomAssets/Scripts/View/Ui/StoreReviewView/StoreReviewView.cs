/*
 * Shows a fixed popup that asks the player to leave a store review. Each enable attaches the three
 * button handlers and reloads the title, description and button labels from language keys. Confirm
 * calls StoreReviewManager.Instance.ShowStoreReviewNative and leaves the popup open. Cancel and
 * the close button both close it without animation. Refresh does nothing because the popup has no
 * model data to show.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.StoreReview;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.StoreReviewView
{
    public class StoreReviewView : Window<WindowModelViewBase>
    {
        [SerializeField]
        protected Button CloseButton;

        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected Text DescriptionText;

        [SerializeField]
        protected Button ConfirmButton;

        [SerializeField]
        protected Button CancelButton;

        [SerializeField]
        protected Text ConfirmButtonText;

        [SerializeField]
        protected Text CancelButtonText;

        private void OnEnable()
        {
            CloseButton.onClick.AddListener(OnCloseButtonClick);
            ConfirmButton.onClick.AddListener(OnConfirmButtonClick);
            CancelButton.onClick.AddListener(OnCancelButtonClick);

            // Setting the texts on enable rather than once picks up the current language each time
            // the popup opens.
            TitleText.text = LangUtil.GetString("UI_ShowStoreReview_Title");
            DescriptionText.text = LangUtil.GetString("UI_ShowStoreReview_Content");
            ConfirmButtonText.text = LangUtil.GetString("UI_ShowStoreReview_ConfirmBtn");
            CancelButtonText.text = LangUtil.GetString("UI_ShowStoreReview_CancelBtn");
        }

        private void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseButtonClick);
            ConfirmButton.onClick.RemoveListener(OnConfirmButtonClick);
            CancelButton.onClick.RemoveListener(OnCancelButtonClick);
        }

        private void OnConfirmButtonClick()
        {
            // The popup is not closed here, so it remains visible after the native review request
            // is made.
            StoreReviewManager.Instance.ShowStoreReviewNative();
        }

        private void OnCancelButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnCloseButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
