/*
 * Defines the text and callback parameters for a description popup. The model-view only stores
 * them when SetData is called.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using System;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView
{
    public class NormalDescriptionParam
    {
        public string Title;
        public string Contents;
        public string ConfirmText;
        public string CancelText;
        /// <summary>
        /// Both callbacks are plain Action fields and may be left null.
        /// </summary>
        public Action ConfirmCallback;
        public Action CancelCallback;
        public bool IsLoadingShow;
    }

    public class NormalDescriptionModelView : WindowModelViewBase
    {
        public NormalDescriptionParam Params;

        public override void SetData(object param)
        {
            base.SetData(param);

            // No SafePostDataChangeEvent follows, unlike several sibling model-views.
            Params = (NormalDescriptionParam) param;
        }
    }
}
