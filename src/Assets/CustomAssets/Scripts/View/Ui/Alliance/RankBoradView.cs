/*
 * Shows one alliance leaderboard, picked by the BoardName string, in a TableView, plus the
 * player's own rank and score. OnEnable sends a ranking request only while no reply is stored,
 * fills the score-column header, and redraws the player's own line from any stored reply. The
 * reply handler stores the message in CurrentData, rebuilds the table with one row per entry, and
 * refreshes the player's line. Table rows and the jump-to-self button both read CurrentData and
 * both use the 172-unit row height.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.View.Ui.Ranking;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class RankBoradView : MonoBehaviour, TableViewDataSource
    {

        [SerializeField] protected GameObject CellObj;
        [SerializeField] protected TableView TableView;
        /// <summary>
        /// Must be one of the four names handled in GenerateData; any other value sends no request
        /// and leaves ScoreText unchanged.
        /// </summary>
        [SerializeField] protected string BoardName;
        [SerializeField] protected Text ScoreText;
        [SerializeField] protected Text SelfScoreText;
        [SerializeField] protected Text SelfRankText;
        [SerializeField] protected Text SelfRankDescText;
        //定位当前玩家位置按钮
        [SerializeField] protected Button GotoSelfBtn;

        /// <summary>
        /// The stored ranking reply; null until the first reply arrives, and the shown code only
        /// ever sets it to a reply.
        /// </summary>
        private ResRankingInfo CurrentData;

        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            // Every row is the same size, so the 172 here must match the row step used in
            // OnClickGotoSelfBtn.
            Vector2 size = new Vector2(1920f, 172f);
            return size;
        }

        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            // FreeCell hands back a cell built from CellObj, so the cast assumes that prefab
            // carries a RankingCell.
            TableViewItem tableViewItem = table.FreeCell(idx);
            RankingCell innerCell = (RankingCell)tableViewItem;
            innerCell.SetData(CurrentData.RankingInfos[idx]);
            // Ranks 1 to 3 never get the alternating background; from rank 4 on it alternates by
            // row index, so index 4 shows it and index 5 does not.
            if (CurrentData.RankingInfos[idx].Rank >= 4)
            {
                innerCell.ShowIntervalBg(idx % 2 == 0);
            }
            else
            {
                innerCell.ShowIntervalBg(false);
            }

            return tableViewItem;
        }

        private void OnEnable()
        {
            // With a stored reply, GenerateData sends nothing and RefreshSelfData redraws at once;
            // on the first enable RefreshSelfData returns early and waits for the reply.
            GenerateData();
            RefreshSelfData();
            GotoSelfBtn.onClick.AddListener(OnClickGotoSelfBtn);
        }

        private void OnDisable()
        {
            GotoSelfBtn.onClick.RemoveListener(OnClickGotoSelfBtn);
        }

        private void OnClickGotoSelfBtn()
        {
            if (CurrentData == null)
            {
                return;
            }

            // A rank of zero or below means the player is not on the board, so there is no row to
            // scroll to.
            if (CurrentData.MyRank <= 0)
            {
                return;
            }

            Vector3 contentPos = TableView.content.transform.localPosition;
            // Scrolls by MyRank minus 2 rows of 172 units, so MyRank 10 gives 8 × 172 = 1376; if
            // row index equals rank minus one, the player's row then sits second from the top.
            float newPosY = (CurrentData.MyRank - 2) * 172;
            TableView.content.transform.localPosition = new Vector3(contentPos.x, newPosY, contentPos.z);
        }

        private void GenerateData()
        {
            // LordLevel and CommandLevel request different types but share the same header string.
            switch (BoardName)
            {
                case "LordPower":
                    ReqRankingData(RankingType.RankingLordPower);
                    ScoreText.text = LangUtil.GetString("IDS_Name_Alliance_Leadboard_Power");
                    break;
                case "LordKill":
                    ReqRankingData(RankingType.RankingLordKill);
                    ScoreText.text = LangUtil.GetString("IDS_Name_Alliance_Leadboard_Eliminate");
                    break;
                case "LordLevel":
                    ReqRankingData(RankingType.RankingLordLevel);
                    ScoreText.text = LangUtil.GetString("UI_Text_Ranking_Level");
                    break;
                case "CommandLevel":
                    ReqRankingData(RankingType.RankingCommanderLevel);
                    ScoreText.text = LangUtil.GetString("UI_Text_Ranking_Level");
                    break;
            }
        }

        private void ReqRankingData(RankingType type)
        {
            // A stored reply blocks any new request, so the board is fetched once per component
            // and later enables reuse it.
            if (CurrentData != null)
            {
                return;
            }
            ReqAllianceRankingInfo req = new ReqAllianceRankingInfo();
            req.RankingType = type;
            PomeloClient.Instance.Request(Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.ReqRankingInfo, req, ResTotalForceRankData);
        }

        private void ResTotalForceRankData(byte[] data)
        {
            ResRankingInfo msg = ResRankingInfo.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            CurrentData = msg;
            // The row count comes from the reply, so tableCellAtIndex indexes RankingInfos only
            // within range.
            TableView.UpdateTable(this, CellObj, msg.RankingInfos.Count);
            RefreshSelfData();
        }


        private void RefreshSelfData()
        {
            if (CurrentData == null)
            {
                return;
            }

            string rankStr = string.Empty;
            string scourStr = string.Empty;
            // Not on the board: the rank text is hidden, the description shows the not-on-list
            // string, and rank and score are written as empty strings below.
            if (CurrentData.MyRank <= 0)
            {
                if (SelfRankText != null)
                {
                    SelfRankText.gameObject.SetActive(false);
                }

                if (SelfRankDescText != null)
                {
                    SelfRankDescText.gameObject.SetActive(true);
                    SelfRankDescText.text = LangUtil.GetString("UI_Text_Ranking_notonlist");
                }
            }
            else
            {
                if (SelfRankDescText != null)
                {
                    SelfRankDescText.gameObject.SetActive(false);
                }

                if (SelfRankText != null)
                {
                    SelfRankText.gameObject.SetActive(true);
                }
                // Ranks above 999 are shown as "999+", so 1200 displays as "999+" while 999
                // displays as "999".
                rankStr = CurrentData.MyRank > 999 ? "999+" : CurrentData.MyRank.ToString();
                scourStr = CurrentData.MyScore.ToString();
            }

            if (SelfRankText != null)
            {
                SelfRankText.text = rankStr;
            }

            if (SelfScoreText != null)
            {
                SelfScoreText.text = scourStr;
            }
            
        }
    }
}
