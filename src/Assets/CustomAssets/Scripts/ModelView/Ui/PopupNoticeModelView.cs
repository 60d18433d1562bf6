/*
 * Stores the PopupNoticeParam title, contents and button texts from SetData, after the base call.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class PopupNoticeModelView : WindowModelViewBase
    {
        public PopupNoticeParam Params;

        public override void SetData(object param)
        {
            base.SetData(param);
            // A wrong param type throws InvalidCastException. Null stores null.
            Params = (PopupNoticeParam) param;
        }

        public class PopupNoticeParam
        {
            public string Title;
            public string Contents;
            public string ConfirmText;
            public string CancelText;
        }
    }
}
