/*
 * Stores which privacy agreement view type to show, unboxed from the open parameter; no
 * data-change event is posted.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView
{
    public class PrivacyAgreementModelView : WindowModelViewBase
    {
        public PrivacyAgreementViewType viewType;
        public override void SetData(object param)
        {
            base.SetData(param);
            viewType = (PrivacyAgreementViewType) param;
        }
    }
}
