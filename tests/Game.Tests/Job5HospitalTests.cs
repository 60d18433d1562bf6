using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job5HospitalTests
    {
        /// <summary>
        /// Job 5: of 40 wounded riflemen, 2 go to be healed (paying their heal costs) and rejoin
        /// the troops when their queue has run; 5 of the 20 wounded veterans are dismissed; a
        /// heal asking for more gold than the player has is refused by the game's own check.
        /// </summary>
        [Fact]
        public void HealAndDismissWounded()
        {
            using var game = StartedGame.Start();
            var state = game.Server.State;
            var player = PlayerModel.PlayerData;
            Assert.Equal(40, player.MapHospitalSoldier[1].Count);
            var riflemen = state.Troops.Find(t => t.ArmyId == 1).Count;
            var cans = state.Resources[ResourceType.Can];

            PlayerNetManager.ReqTreatSoldier(new Dictionary<int, int> { { 1, 2 } }, 0, true,
                new Dictionary<ResourceType, long> { { ResourceType.Can, 10 }, { ResourceType.Steel, 4 } }, false);
            Assert.True(StartedGame.RunUntil(() => state.City.Wounded[1] == 38 && player.MapHospitalSoldier[1].Count == 38));
            Assert.Equal(cans - 10, state.Resources[ResourceType.Can]);
            Assert.True(StartedGame.RunUntil(() => player.GetArmyInfoByArmsId(1).Count == riflemen + 2));

            PlayerNetManager.ReqDimissedSoldier(2, 5);
            Assert.True(StartedGame.RunUntil(() => state.City.Wounded[2] == 15 && player.MapHospitalSoldier[2].Count == 15));
            Assert.Equal(riflemen + 2, state.Troops.Find(t => t.ArmyId == 1).Count);

            PlayerNetManager.ReqTreatSoldier(new Dictionary<int, int> { { 2, 1 } }, player.CODPoint + 1, false,
                new Dictionary<ResourceType, long>(), true);
            StartedGame.RunUntil(() => false, 300);
            Assert.Equal(15, state.City.Wounded[2]);
        }
    }
}
