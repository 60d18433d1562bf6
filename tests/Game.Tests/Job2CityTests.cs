using System.Linq;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job2CityTests
    {
        /// <summary>
        /// Job 2: a steel mill built on a free spot stands in the build queue as the server's
        /// building; a 5-minute speed-up item finishes its 60 s of work (level 1); its upgrade
        /// then takes the queue, so a second upgrade is refused by the game's own check, and the
        /// 1-hour item brings it to level 2, on the client and in the server's state alike.
        /// </summary>
        [Fact]
        public void BuildSpeedUpAndUpgradeABuilding()
        {
            using var game = StartedGame.Start();
            var state = game.Server.State;
            var player = PlayerModel.PlayerData;

            PlayerNetManager.NotifyBuildingBuild((int)BuildingType.Steel, 8, 8, BuildingDirection.Down, false);
            Assert.True(StartedGame.RunUntil(() => state.Buildings.Any(b => b.TypeId == (int)BuildingType.Steel)
                && player.BuildingDic.ContainsKey(state.Buildings.First(b => b.TypeId == (int)BuildingType.Steel).BuildingId)));
            var mill = state.Buildings.First(b => b.TypeId == (int)BuildingType.Steel);
            Assert.True(player.BuildingDic[mill.BuildingId].IsUpgrade);
            Assert.Equal(0, player.BuildingDic[mill.BuildingId].Level);

            var fiveMinutes = player.ItemData.First(i => i.ItemId == 23001);
            PlayerNetManager.NotifyBuildingSpeedUp(mill.BuildingId, NotifyBuildingSpeedup.Types.SpeedupCostType.TypeItem, fiveMinutes.Id, 1);
            Assert.True(StartedGame.RunUntil(() => mill.Level == 1 && player.BuildingDic[mill.BuildingId].Level == 1));

            Assert.True(PlayerNetManager.NotifyBuildingUpgrade(mill.BuildingId, false));
            var residence = player.BuildingDic.Values.First(b => b.TypeId == (int)BuildingType.Residence);
            Assert.False(PlayerNetManager.NotifyBuildingUpgrade(residence.BuildingId, false));

            Assert.True(StartedGame.RunUntil(() => mill.IsUpgrade));
            var oneHour = player.ItemData.First(i => i.ItemId == 23002);
            PlayerNetManager.NotifyBuildingSpeedUp(mill.BuildingId, NotifyBuildingSpeedup.Types.SpeedupCostType.TypeItem, oneHour.Id, 1);
            Assert.True(StartedGame.RunUntil(() => mill.Level == 2 && !mill.IsUpgrade
                && player.BuildingDic[mill.BuildingId].Level == 2 && !player.BuildingDic[mill.BuildingId].IsUpgrade));
            // The resources come in their own push, after the building's.
            Assert.True(StartedGame.RunUntil(() => state.Resources[ResourceType.Can] == player.GetResourceByResourceType(ResourceType.Can)));
        }
    }
}
