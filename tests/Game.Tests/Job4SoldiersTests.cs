using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job4SoldiersTests
    {
        /// <summary>
        /// Job 4: two riflemen trained at the barracks are collected when their order has run (one
        /// a second) and join the troops; two riflemen then become veterans, collected in turn; the guard, which needs
        /// a level-3 barracks, is refused by the game's own check and nothing is sent.
        /// </summary>
        [Fact]
        public void TrainAndUpgradeTroops()
        {
            using var game = StartedGame.Start();
            var state = game.Server.State;
            var player = PlayerModel.PlayerData;
            var barracks = player.GetBuildingInfoByTypeId((int)BuildingType.Barracks);
            var riflemen = player.GetArmyInfoByArmsId(1).Count;

            PlayerNetManager.RequestTrainArmy(1, 2, barracks.BuildingId, false);
            Assert.True(StartedGame.RunUntil(() => player.GetArmyQueueFromBuildingUid(barracks.BuildingId) != null));
            StartedGame.RunUntil(() => false, 2100);
            PlayerNetManager.CollectSolider(barracks.BuildingId);
            Assert.True(StartedGame.RunUntil(() => player.GetArmyQueueFromBuildingUid(barracks.BuildingId) == null && player.GetArmyInfoByArmsId(1).Count == riflemen + 2));
            Assert.Equal(riflemen + 2, state.Troops.Find(t => t.ArmyId == 1).Count);

            PlayerNetManager.RequestUpgradeArmy(1, 2, 2, barracks.BuildingId, false);
            Assert.True(StartedGame.RunUntil(() => state.City.ArmyQueues.Count == 1));
            Assert.Equal(riflemen, state.Troops.Find(t => t.ArmyId == 1).Count);
            StartedGame.RunUntil(() => false, 2100);
            PlayerNetManager.CollectSolider(barracks.BuildingId);
            Assert.True(StartedGame.RunUntil(() => state.City.ArmyQueues.Count == 0 && player.GetArmyInfoByArmsId(2)?.Count == 2));
            Assert.Equal(2, state.Troops.Find(t => t.ArmyId == 2).Count);

            var queues = state.City.ArmyQueues.Count;
            PlayerNetManager.RequestTrainArmy(3, 1, barracks.BuildingId, false);
            StartedGame.RunUntil(() => false, 300);
            Assert.Equal(queues, state.City.ArmyQueues.Count);
            Assert.False(state.Troops.Exists(t => t.ArmyId == 3));
        }
    }
}
