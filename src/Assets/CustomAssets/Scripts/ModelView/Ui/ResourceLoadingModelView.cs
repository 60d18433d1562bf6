/*
 * Stores a cancel-loading flag unboxed from SetData after the base call.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class ResourceLoadingModelView : WindowModelViewBase
    {
        public bool IsCancelLoadResFlag = false;

        public override void SetData(object param)
        {
            base.SetData(param);
            // Unboxing throws NullReferenceException on null and InvalidCastException on a
            // non-bool.
            IsCancelLoadResFlag = (bool)param;
        }
    }
}
