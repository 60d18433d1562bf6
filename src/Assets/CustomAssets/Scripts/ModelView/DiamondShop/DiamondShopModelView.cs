/*
 * Feeds an IapType selection to a shop window: SetData casts its object argument to
 * DiamondShopData, keeps it in DiamondData and posts a data-change event.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.DiamondShop
{
    public class DiamondShopData
    {
        public IapType Type;
    }

    public class DiamondShopModelView : WindowModelViewBase
    {
        public DiamondShopData DiamondData;

        public override void SetData(object param)
        {
            base.SetData(param);
            // An argument of another type throws InvalidCastException; null becomes a null
            // DiamondData.
            DiamondData = (DiamondShopData)param;

            this.SafePostDataChangeEvent();
        }
    }
}
