/*
 * Shows the local player's own position on one leaderboard, picked by the inspector string
 * BoardName. Each time the object is enabled it sends a ranking request over the socket client.
 * Lord and commander boards use one request and response pair, and alliance boards use another. An
 * alliance board sends nothing and shows a not-in-alliance message when the player has no
 * alliance. Both response handlers store the parsed message in a field and call one shared method
 * that turns the stored rank into localized text.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class SelfRankingView : MonoBehaviour
    {
        [SerializeField] protected string BoardName;
        [SerializeField] protected Text SelfRankText;

        private ResRankingInfo CurrentLordData;
        private ResAllianceRankingInfo CurrentAllianceData;

        /// <summary>
        /// Runs on every enable, so reopening the panel sends a fresh request, and the previous
        /// text stays until the reply arrives.
        /// </summary>
        private void OnEnable()
        {
            GenerateData();
        }

        private void GenerateData()
        {
            // A BoardName that matches no case sends nothing and leaves SelfRankText as it was.
            switch (BoardName)
            {
                case "LordPower":
                    ReqRankingData(RankingType.RankingLordPower);
                    break;
                case "LordKill":
                    ReqRankingData(RankingType.RankingLordKill);
                    break;
                case "LordLevel":
                    ReqRankingData(RankingType.RankingLordLevel);
                    break;
                case "CommandLevel":
                    ReqRankingData(RankingType.RankingCommanderLevel);
                    break;
                case "AlliancePower":
                    ReqAllianceRankingData(RankingType.RankingAlliancePower);
                    break;
                case "AllianceKill":
                    ReqAllianceRankingData(RankingType.RankingAllianceKill);
                    break;
            }
        }

        private void ReqRankingData(RankingType type)
        {
            var req = new ReqAllianceRankingInfo()
            {
                RankingType = type,
            };

            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqRankingInfo, req,
                ResTotalForceRankData);
        }

        private void ResTotalForceRankData(byte[] data)
        {
            ResRankingInfo res = ResRankingInfo.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }

            CurrentLordData = res;
            RefreshLordSelfData();
        }

        private void ReqAllianceRankingData(RankingType type)
        {
            if (!PlayerModel.PlayerData.IsInAlliance())
            {
                if (SelfRankText != null)
                {
                    SelfRankText.text = LangUtil.GetString("UI_Text_Alliance_Nonunion");
                }

                return;
            }
            

            var req = new ReqAllianceRankingInfo()
            {
                RankingType = type,
            };

            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqAllianceRankingInfo, req,
                ResAllianceRankData);
        }

        private void ResAllianceRankData(byte[] data)
        {
            ResAllianceRankingInfo res = ResAllianceRankingInfo.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }

            CurrentAllianceData = res;
            RefreshLordSelfData();
        }

        private void RefreshLordSelfData()
        {
            if (SelfRankText == null)
            {
                return;
            }

            string tempRank = string.Empty;
            int rank = 0;
            if (CurrentLordData != null)
            {
                rank = CurrentLordData.MyRank;
            }

            // The alliance rank is checked second, so it overwrites the lord rank when both fields
            // are set. Neither field is ever cleared, so a component that has received both kinds
            // of reply keeps showing the alliance rank.
            if (CurrentAllianceData != null)
            {
                rank = CurrentAllianceData.MyAllianceRank;
            }

            // Rank starts at 0, so a zero or negative rank gives the not-on-list text, while a
            // rank of 5 is passed as "5" into the UI_Rank_MyRank text.
            if (rank > 0)
            {
                tempRank = LangUtil.GetString("UI_Rank_MyRank", rank.ToString());
            }
            else
            {
                tempRank = LangUtil.GetString("UI_Text_Ranking_notonlist");
            }

            SelfRankText.text = tempRank;
        }
    }
}
