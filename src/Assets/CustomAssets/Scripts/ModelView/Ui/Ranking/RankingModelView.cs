/*
 * Stores the ranking type to show from SetData, defaulting to RankingTotalForce. It calls
 * SafePostDataChangeEvent.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Ranking
{
    public class RankingModelView : WindowModelViewBase
    {
        public RankingType CurrentRankType = RankingType.RankingTotalForce;

        public override void SetData(object param)
        {
            // A null param keeps the current type. The post still runs.
            if (param != null)
            {
                // Unboxing a param that is not a boxed RankingType can throw InvalidCastException.
                CurrentRankType = (RankingType) param;
            }

            SafePostDataChangeEvent();
        }
    }
}
