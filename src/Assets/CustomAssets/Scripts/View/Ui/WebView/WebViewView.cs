/*
 * Hosts a web view window: each time it is enabled it wires its back and close buttons and asks
 * WebViewController to show the UnoWebView type. Either button closes the web view and then the
 * window, and destroying the object closes the web view again. Refresh sets the localized title
 * from the model view's WebViewData.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.WebViewModelView;

namespace Assets.CustomAssets.Scripts.View.Ui.WebView
{
    public class WebViewView : Window<WebViewModelView>
    {
        [SerializeField] protected Text TileText;
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button CloseButton;
        [SerializeField] protected GameObject Content;

        private void OnEnable()
        {
            // Listeners are added on every enable and removed in OnDisable, so re-enabling never
            // stacks duplicate handlers.
            BackButton.onClick.AddListener(OnBackButtonClick);
            CloseButton.onClick.AddListener(OnCloseButtonClick);
            WebViewController.Instance.ShowWebView(WebViewType.UnoWebView);
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            CloseButton.onClick.RemoveListener(OnCloseButtonClick);
        }

        private void OnDestroy()
        {
            WebViewController.Instance.CloseWebView();
        }

        private void OnBackButtonClick()
        {
            OnClose();
        }

        private void OnCloseButtonClick()
        {
            OnClose();
        }

        private void OnClose()
        {
            // The web view is closed before the window itself, so it does not outlive the window.
            WebViewController.Instance.CloseWebView();
            Close();
        }

        private void UpdateData()
        {
            // The title is a language key resolved through LangUtil, not display text.
            TileText.text = LangUtil.GetString(ModelView.WebViewData.title);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateData();
        }
    }
}
