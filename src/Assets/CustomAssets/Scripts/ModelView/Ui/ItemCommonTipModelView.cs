/*
 * Carries the data for a common item tip window. ItemCommonTipDataParam bundles an item, a reward
 * and an alliance gift record, and SetData accepts only that type.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class ItemCommonTipDataParam
    {
        public Item item;

        public RewardInfo reward;

        public PBAllianceGiftCommon giftCommon;
    }

    public class ItemCommonTipModelView : WindowModelViewBase
    {
        public ItemCommonTipDataParam ItemCommonTipData;

        public override void SetData(object param)
        {
            base.SetData(param);
            // Any other parameter, including null, leaves the previous data in place and posts no
            // change event.
            if (param is ItemCommonTipDataParam)
            {
                ItemCommonTipData = (ItemCommonTipDataParam) param;
                SafePostDataChangeEvent();
            }
        }
    }
}
