using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job6DefenceTests
    {
        /// <summary>
        /// Job 6: two mines built at the wall are ready when their order has run and are
        /// collected into the player's traps; a commander assigned to the wall stands in its
        /// garrison on the client and the server; the locked flame trap is refused by the
        /// game's own check.
        /// </summary>
        [Fact]
        public void BuildTrapsAndAssignACommanderToTheWall()
        {
            using var game = StartedGame.Start();
            var state = game.Server.State;
            var player = PlayerModel.PlayerData;
            var wall = player.GetBuildingInfoByTypeId((int)BuildingType.Wall);

            PlayerNetManager.ReqCreateTrap(1, 2, wall.BuildingId, false);
            Assert.True(StartedGame.RunUntil(() => state.City.TrapQueues.Count == 1));
            Assert.True(StartedGame.RunUntil(() => player.GetTrapQueueFromBuildingUid(wall.BuildingId)?.LeftCount == 0));
            PlayerNetManager.ReqGainTrap(wall.BuildingId);
            Assert.True(StartedGame.RunUntil(() => player.GetCurrTrapCount(1) == 2 && state.City.TrapQueues.Count == 0));
            Assert.Equal(2, state.City.Traps.Single(t => t.TrapId == 1).Count);

            var hero = state.Heroes.First().KeyId;
            PlayerNetManager.CityWallAssignCommander(new List<long> { hero });
            Assert.True(StartedGame.RunUntil(() => state.City.Garrison.Contains(hero)));
            Assert.Contains(hero, player.GetGarrisonHero());

            PlayerNetManager.ReqCreateTrap(3, 1, wall.BuildingId, false);
            StartedGame.RunUntil(() => false, 300);
            Assert.Empty(state.City.TrapQueues);
        }
    }
}
