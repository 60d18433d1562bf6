/*
 * Holds the black market item chosen for the buy window.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BlackMarketModelView
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Com.Albetro.Cod.Protocol;

    /// <summary>
    /// 黑市购买界面
    /// </summary>
    public class BlackMarketBuyItemModelView : WindowModelViewBase
    {
        public BlackMarketItemInfo BlackMarketItem = new BlackMarketItemInfo();

        public override void SetData(object param)
        {
            // Replaces the initial empty instance, and a change is posted after every store.
            BlackMarketItem = (BlackMarketItemInfo)param;

            SafePostDataChangeEvent();
        }
    }
}
