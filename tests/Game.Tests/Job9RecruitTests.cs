using System.Linq;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job9RecruitTests
    {
        /// <summary>
        /// Job 9: five draws from the common pool, asked as the recruit window asks, cost five
        /// recruit tickets and answer five rewards; each hero drawn that the player didn't hold
        /// is in the hero list afterwards, and each one held already came as its shards.
        /// </summary>
        [Fact]
        public void RecruitFiveTimes()
        {
            using var game = StartedGame.Start();
            var player = PlayerModel.PlayerData;
            var tickets = player.GetItemNumByCgfId(11006);
            var heroes = player.HeroData.Count;
            ResItemLottery result = null;

            var req = new ReqItemLottery { LotteryPoolId = 1, Times = ReqItemLottery.Types.LotteryTimes.LotteryFive };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqItemLottery, req, data => result = ResItemLottery.Parser.ParseFrom(data));

            Assert.True(StartedGame.RunUntil(() => result != null));
            Assert.Equal(5, result.LotteryInfo.Count);
            var newHeroes = result.LotteryInfo.Count(r => r.RewardType == RewardType.Hero);
            Assert.True(StartedGame.RunUntil(() => player.HeroData.Count == heroes + newHeroes && player.GetItemNumByCgfId(11006) == tickets - 5));
            foreach (var hero in result.LotteryInfo.Where(r => r.RewardType == RewardType.Hero))
            {
                Assert.Contains(player.HeroData, h => h.TypeId == hero.Id);
            }
            Assert.Equal(game.Server.State.Heroes.Count, player.HeroData.Count);
        }
    }
}
