/*
 * Plain holder for hero ranking data, with no SetData override. It has three ranking lists, the
 * player's own entry for each ranking and the currently selected entry, all assigned by external
 * code.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Ranking
{
    public class HeroRankingModelView : WindowModelViewBase
    {
        public List<RankingProtoInfo> ForceList = new List<RankingProtoInfo>();

        public List<RankingProtoInfo> StarList = new List<RankingProtoInfo>();

        public List<RankingProtoInfo> TopList = new List<RankingProtoInfo>();

        /// <summary>
        /// May stay null until external code assigns it. The same holds for the other single-entry
        /// fields.
        /// </summary>
        public RankingProtoInfo MyForceRankInfo;

        public RankingProtoInfo MyStarRankInfo;

        public RankingProtoInfo MyThreeTopRankInfo;

        public RankingProtoInfo SelectRankInfo;
    }
}
