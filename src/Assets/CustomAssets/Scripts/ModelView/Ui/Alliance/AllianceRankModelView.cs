/*
 * Keeps which ranking list the window shows, defaulting to alliance power.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    public class AllianceRankModelView : WindowModelViewBase
    {
        public RankingType CurrentRankType = RankingType.RankingAlliancePower;

        public override void SetData(object param)
        {
            // A null param keeps the previous type, which starts as RankingAlliancePower, but the
            // change event below is still posted.
            if (param != null)
            {
                CurrentRankType = (RankingType)param;
            }

            SafePostDataChangeEvent();
        }
    }
}
