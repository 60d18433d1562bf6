/*
 * Unboxes an int config id from SetData, then calls SafePostDataChangeEvent.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.PushPopupModelView
{
    public class PushPopupModelView : WindowModelViewBase
    {
        public int ConfigId;

        public override void SetData(object param)
        {
            // Unboxing throws NullReferenceException on null and InvalidCastException on a
            // non-int.
            ConfigId = (int)param;
            SafePostDataChangeEvent();
        }
    }
}
