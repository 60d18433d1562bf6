/*
 * Feeds in-app purchase data to a details window: SetData casts its object argument to
 * IapDataParam, keeps it in IapData and posts a data-change event so the window refreshes.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.DiamondShop
{
    public class IapDataParam
    {
        public string sku;
        public string price;
        public int ConfigId;
    }

    public class DiamondGiftPackageDetailsModelView : WindowModelViewBase
    {
        public IapDataParam IapData;
        public override void SetData(object param)
        {
            base.SetData(param);
            IapData = (IapDataParam)param;

            this.SafePostDataChangeEvent();
        }
    }
}
