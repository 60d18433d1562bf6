using System.Linq;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job8HeroTests
    {
        /// <summary>
        /// Job 8: six training notes (100 experience each) sent as the experience window sends them
        /// raise the hero from level 1 to 3 (200 + 300) with 100 left over, and take the notes;
        /// the hero then learns its first talent for 5 of its shards, on the client and the server.
        /// </summary>
        [Fact]
        public void LevelUpAHeroAndLearnATalent()
        {
            using var game = StartedGame.Start();
            var player = PlayerModel.PlayerData;
            var hero = player.HeroData.First();
            var notes = player.ItemData.First(i => i.ItemId == 11004);
            var noteCount = notes.Count;

            var req = new ReqHeroLevelUp { HeroKeyId = hero.KeyId, ItemUUid = notes.Id, Num = 6 };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqHeroLevelUp, req,
                data => player.UpdateHeroData(ResHeroLevelUp.Parser.ParseFrom(data).Hero, true));
            Assert.True(StartedGame.RunUntil(() => player.GetHeroDataByKeyId(hero.KeyId).Level == 3));
            Assert.Equal(100, player.GetHeroDataByKeyId(hero.KeyId).Exp);
            Assert.True(StartedGame.RunUntil(() => player.GetItemNumByCgfId(11004) == noteCount - 6));

            var shards = player.GetItemNumByCgfId(11101);
            PlayerNetManager.StuduPotential(hero.KeyId, 11001);
            Assert.True(StartedGame.RunUntil(() => player.GetItemNumByCgfId(11101) == shards - 5));
            Assert.Contains(1, player.GetHeroDataByKeyId(hero.KeyId).TalentPositions);
            Assert.Contains(1, game.Server.State.Heroes.First(h => h.KeyId == hero.KeyId).TalentPositions);
        }
    }
}
