/*
 * Holds the reward list for the claim prompt box. A change is posted on every SetData call.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    /// <summary>
    /// 领取提示箱
    /// </summary>
    public class GetRewardsItemModelView : WindowModelViewBase
    {
        public RepeatedField<RewardInfo> RewardList;

        public override void SetData(object param)
        {
            base.SetData(param);
            // A null param keeps the previous RewardList, yet the event still fires.
            if (param != null)
                RewardList=(RepeatedField<RewardInfo> ) param;
            SafePostDataChangeEvent();
        }
    }
}
