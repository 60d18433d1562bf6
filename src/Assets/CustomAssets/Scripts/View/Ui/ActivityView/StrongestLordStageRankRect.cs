/*
 * Fills one ranking block for Strongest Lord: either a finished period, with a title and date
 * range, or a single stage, with a title from the stage config. Each overload copies the server's
 * rank entries into a list, orders them by ascending Rank and appends one
 * StrongestLordHistoryRankCell per entry under RankCellContent. Existing cells are destroyed only
 * when the new list is non-empty.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class StrongestLordStageRankRect : MonoBehaviour
    {
        [SerializeField]
        protected Text StageTitleText;
        [SerializeField]
        protected Text DateTitleText;
        [SerializeField]
        protected Transform RankCellContent;
        [SerializeField]
        protected StrongestLordHistoryRankCell RankCell;

        public void SetData(StrongestLordHistoryRankInfo data)
        {
            StageTitleText.text = LangUtil.GetString("UI_Activity_StrongestLord_RankPeriod", data.Period.ToString());

            // Server times are in milliseconds and the formatter takes seconds, so 1700000000000
            // becomes 1700000000 before formatting.
            var startTime = CommonUtils.TimeFormatDD_MM_YYYY1(data.StartTime/1000);
            var endTime = CommonUtils.TimeFormatDD_MM_YYYY1(data.EndTime/1000);
            // The date line is re-enabled here because the empty-list branch below, or the stage
            // overload, may have hidden it on a reused rect.
            DateTitleText.gameObject.SetActive(true);
            DateTitleText.text = startTime + "~" + endTime;

            // Sorting works on a copy, so the order of the server's TotalRankList is left as
            // received.
            var datalist = new List<RankingProtoInfo>();
            foreach (var item in data.TotalRankList)
            {
                datalist.Add(item);
            }
            datalist.Sort(SortRank);
            // With no entries, the old cells are kept and only the title switches to the
            // ranking-error text, with the date line hidden.
            if (datalist.Count > 0)
            {
                RankCellContent.DestroyAllChildren();
                foreach (var item in datalist)
                {
                    // Cells are appended as last siblings in sorted order, so rank 1 ends up at
                    // the top of the content.
                    var mCell = RankCell.AddChildAsLastSibling(RankCellContent);
                    mCell.SetData(item);
                }
            }
            else
            {
                StageTitleText.text = LangUtil.GetString("UI_Activity_MightiestGeneral_RankingError");
                DateTitleText.gameObject.SetActive(false);
            }
        }

        public void SetData(StrongestLordActivityInfo.Types.StrongestLordStageRank data)
        {
            // The stage title uses the StageType of the GdsMightiestGeneralList row whose id is
            // StageConfigId, not the raw id itself.
            var stageConfigId = GdsManager.Instance.GetGds<GdsMightiestGeneralList>().GetItemById(data.StageConfigId);
            StageTitleText.text = LangUtil.GetString("UI_Activity_StrongestLord_RankStage", stageConfigId.StageType.ToString());
            DateTitleText.gameObject.SetActive(false);

            var datalist = new List<RankingProtoInfo>();
            foreach (var item in data.RankList)
            {
                datalist.Add(item);

            }
            datalist.Sort(SortRank);
            // Unlike the period overload, an empty stage list leaves the title and the previous
            // cells unchanged.
            if (datalist.Count > 0)
            {
                RankCellContent.DestroyAllChildren();
                foreach (var item in datalist)
                {
                    var mCell = RankCell.AddChildAsLastSibling(RankCellContent);
                    mCell.SetData(item);
                }
            }
        }
        /// <summary>
        /// Compares by Rank in ascending order. Ties return 0, and because List.Sort is not stable,
        /// entries with equal rank may appear in either order.
        /// </summary>
        private int SortRank(RankingProtoInfo a, RankingProtoInfo b)
        {
            if (a.Rank > b.Rank)
            {
                return 1;
            }
            else if (a.Rank < b.Rank)
            {
                return -1;
            }

            return 0;
        }
    }
}
