/*
 * Hands a reward list and a drop id to the reward window. SetData only stores the cast param; it
 * neither calls the base SetData nor posts a data change, so nothing here signals the view that
 * RewardParam changed.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BackPack
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    /// <summary>
    /// Param
    /// </summary>
    public class GetRewardParam
    {
        public RepeatedField<RewardInfo> Rewards;
        public int DropId { get; set; }
    }

    /// <summary>
    /// Rewards
    /// </summary>
    public class GetRewardsModelView : WindowModelViewBase
    {
        /// <summary>
        /// RewardsParam
        /// </summary>
        public GetRewardParam RewardParam { get; private set; }

        /// <summary>
        /// SetData
        /// </summary>
        public override void SetData(object param)
        {
            RewardParam = (GetRewardParam)param;
        }
    }
}
