/*
 * Fills a table view with alliance ranking rows for one of two boards, chosen by the serialized
 * BoardName. On enable, GenerateData sets the header label and sends a ranking request of the
 * matching type. Both request methods share one reply handler. That handler stores the parsed
 * reply and asks the TableView to rebuild with one row per entry. The TableView then calls
 * tableCellSizeForIndex and tableCellAtIndex as its data source, and both read the stored reply by
 * index.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceRankListView : MonoBehaviour,TableViewDataSource
    {
        [SerializeField]
        protected GameObject CellObj;
        [SerializeField]
        protected TableView TableView;
        [SerializeField]
        protected string BoardName;
        [SerializeField]
        protected Text ScoreText;

        /// <summary>
        /// Holds the last ranking reply. Nothing here clears it, so once a reply is stored, later
        /// enables send no request and keep showing the same rows.
        /// </summary>
        private ResAllianceRankingInfo CurrentData=null;
        
        /// <summary>
        /// Every row gets the same fixed size, whatever idx is.
        /// </summary>
        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            var size = new Vector2(1866,166);
            return size;
        }

        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            var cell = table.FreeCell(idx);
            // Reuses a free cell from the table and casts it to the row type, so CellObj must
            // carry an AllianceRankListCell or the cast throws.
            var rankCell = (AllianceRankListCell)cell;
            rankCell.SetData(CurrentData.AllianceRankingInfo[idx]);
            // The stripe follows the entry's rank, not its row index: ranks 2 and 4 get the
            // alternate background and ranks 1 and 3 do not.
            rankCell.ShowIntervalBg(CurrentData.AllianceRankingInfo[idx].Rank%2==0);
            return cell;
        }

        private void OnEnable()
        {
            GenerateData();
        }

        private void GenerateData()
        {
            // Any other BoardName value matches neither branch, so no request is sent and the
            // label stays as it is.
            if (BoardName == "AlliancePower")
            {
                ReqTotalForceRankData();
                ScoreText.text = LangUtil.GetString("IDS_Name_Alliance_Leadboard_Power");
            }
            else if (BoardName == "AllianceDestoryEnemy")
            {
                ReqTotalAllianceDestoryData();
                ScoreText.text = LangUtil.GetString("IDS_Name_Alliance_Leadboard_Eliminate");
            }
        }
        
        private void ReqTotalForceRankData()
        {
            // Skips the request once a reply has been stored.
            if (CurrentData != null)
            {
                return;
            }
            var req = new ReqAllianceRankingInfo()
            {
                RankingType =RankingType.RankingAlliancePower
            };
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqAllianceRankingInfo,req,ResTotalForceRankData);
        }

        private void ReqTotalAllianceDestoryData()
        {
            if (CurrentData != null)
            {
                return;
            }
            var req = new ReqAllianceRankingInfo()
            {
                RankingType =RankingType.RankingAllianceKill
            };
            // The kill ranking reuses the same reply handler as the power ranking, because both
            // replies have the same message type.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqAllianceRankingInfo,req,ResTotalForceRankData);
        }
        



        private void ResTotalForceRankData(byte[] data)
        {
            var res = ResAllianceRankingInfo.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }

            CurrentData = res;
            // The row count comes from the reply, and the table calls tableCellAtIndex for indexes
            // within that range.
            TableView.UpdateTable(this, CellObj,res.AllianceRankingInfo.Count);
        }
    }
}
