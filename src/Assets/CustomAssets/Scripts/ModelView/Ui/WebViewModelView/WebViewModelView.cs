/*
 * WebViewData holds a title; WebViewModelView stores the WebViewData passed to SetData after the
 * base handling and posts a data-change event for the view.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.WebViewModelView
{
    public class WebViewData
    {
        public string title;
    }

    public class WebViewModelView : WindowModelViewBase
    {
        public WebViewData WebViewData;

        public override void SetData(object param)
        {
            base.SetData(param);
            WebViewData = (WebViewData)param;

            SafePostDataChangeEvent();
        }

    }
}
