using System.Linq;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job22RankingTests
    {
        /// <summary>
        /// Job 22: the lord power ranking lists every player by power with the player's own place;
        /// the alliance ranking lists the alliances and has no place for a player outside any
        /// (the "not on the list" case of the ranking view), and one once the player has joined.
        /// </summary>
        [Fact]
        public void PlayerAndAllianceRankings()
        {
            using var game = StartedGame.Start();
            var state = game.Server.State;
            if (PlayerModel.PlayerData.IsInAlliance())
            {
                var left = false;
                PlayerNetManager.LeavelAlliance(() => left = true);
                Assert.True(StartedGame.RunUntil(() => left));
            }

            ResRankingInfo lords = null;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqRankingInfo,
                new ReqAllianceRankingInfo { RankingType = RankingType.RankingLordPower }, data => lords = ResRankingInfo.Parser.ParseFrom(data));
            Assert.True(StartedGame.RunUntil(() => lords != null));
            Assert.Equal(state.Social.Players.Count + 1, lords.RankingInfos.Count);
            Assert.Equal(Enumerable.Range(1, lords.RankingInfos.Count), lords.RankingInfos.Select(r => r.Rank));
            Assert.True(lords.RankingInfos.Zip(lords.RankingInfos.Skip(1), (a, b) => a.Score >= b.Score).All(x => x));
            Assert.Equal(PlayerModel.PlayerData.Id, lords.RankingInfos[lords.MyRank - 1].PlayerExposeData.PlayerId);

            ResAllianceRankingInfo alliances = null;
            var ask = new ReqAllianceRankingInfo { RankingType = RankingType.RankingAlliancePower };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAllianceRankingInfo, ask, data => alliances = ResAllianceRankingInfo.Parser.ParseFrom(data));
            Assert.True(StartedGame.RunUntil(() => alliances != null));
            Assert.Equal(state.Social.Alliances.Count, alliances.AllianceRankingInfo.Count);
            Assert.Equal(0, alliances.MyAllianceRank);

            var owls = state.Social.Alliances.First(a => !a.IsNeedApply);
            PlayerNetManager.ReqJoinAlliance(owls.AllianceId, data => { });
            Assert.True(StartedGame.RunUntil(() => PlayerModel.PlayerData.IsInAlliance()));
            alliances = null;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAllianceRankingInfo, ask, data => alliances = ResAllianceRankingInfo.Parser.ParseFrom(data));
            Assert.True(StartedGame.RunUntil(() => alliances != null));
            Assert.Equal(owls.AllianceId, alliances.AllianceRankingInfo[alliances.MyAllianceRank - 1].AllianceData.AllianceId);
        }
    }
}
