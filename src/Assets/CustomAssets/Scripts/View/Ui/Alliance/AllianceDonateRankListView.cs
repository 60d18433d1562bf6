/*
 * Fills a TableView with an alliance donation ranking that is fetched from the server once per
 * component instance. OnEnable calls GenerateData, which picks the ranking type from the
 * serialized BoardName and sends ReqRankingInfo. The response callback parses the reply, stores it
 * in CurrentData and calls FillData, which gives the TableView the row count and the cell
 * template. The TableView then calls back tableCellSizeForIndex and tableCellAtIndex, and the
 * second reads row idx out of CurrentData.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.View.Ui.Ranking;
using Com.Albetro.Cod.Protocol;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceDonateRankListView : MonoBehaviour, TableViewDataSource
    {
        [SerializeField]
        protected RankingCell CellObj = null;

        [SerializeField]
        protected TableView TableView = null;

        [SerializeField]
        protected string BoardName = null;

        private ResRankingInfo CurrentData;

        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {

            // Every row has the same fixed size, whatever the table or index.
            var cellSize = new Vector2(1866, 166);
            return cellSize;
        }

        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {

            var cell = table.FreeCell(idx);
            // The cast assumes the table's cells are built from CellObj, the RankingCell template
            // passed to UpdateTable in FillData.
            var item = (RankingCell)cell;

            if (CurrentData != null)
            {
                item.SetData(CurrentData.RankingInfos[idx]);
            }

            return cell;
        }

        private void OnEnable()
        {
            GenerateData();
        }

        /// <summary>
        /// 请求联盟内捐赠排行
        /// </summary>
        private void ReqAllianceDonateInfo(RankingType type)
        {
            var req = new ReqRankingInfo();

            req.RankingType = type;
            // ResAllianceDonateInfo receives the raw response bytes.
            Foundation.Common.NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqRankingInfo, req, ResAllianceDonateInfo, null, false);
        }

        /// <summary>
        /// 联盟捐赠返回
        /// </summary>
        private void ResAllianceDonateInfo(byte[] date)
        {
            var res = ResRankingInfo.Parser.ParseFrom(date);

            // A null parse result leaves CurrentData and the table unchanged.
            if (res == null)
            {
                return;
            }

            CurrentData = res;

            FillData();
        }

        /// <summary>
        /// 生成数据
        /// </summary>
        private void GenerateData()
        {
            // Once a response has been stored, later enables reuse it and send no new request.
            if (CurrentData != null)
                return;

            // Any BoardName other than "Day" or "Week", null included, requests the history
            // ranking.
            if (BoardName == "Day")
            {
                ReqAllianceDonateInfo(RankingType.RankingInnerAllianceDonateDaily);
            }
            else if (BoardName == "Week")
            {
                ReqAllianceDonateInfo(RankingType.RankingInnerAllianceDonateWeekly);
            }
            else
            {
                ReqAllianceDonateInfo(RankingType.RankingInnerAllianceDonateHistory);
            }
        }

        /// <summary>
        /// 填资源
        /// </summary>
        private void FillData()
        {
            if (CurrentData == null)
                return;

            // tableCellAtIndex reads RankingInfos by idx, so the row count given here ties the
            // table's rows to that list.
            TableView.UpdateTable(this, CellObj.gameObject, CurrentData.RankingInfos.Count);
        }
    }
}
