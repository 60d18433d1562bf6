using System.Linq;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job7ResearchTests
    {
        /// <summary>
        /// Job 7: researching canning pays its costs and queues it; the 1-hour speed-up item
        /// finishes it, so the client shows level 1 and the cannery-yield effect of the level;
        /// smelting, which needs canning, could then be researched. The harvester drone of mystery
        /// technology then runs its skill, adding its cannery yield to the effects.
        /// </summary>
        [Fact]
        public void ResearchAScienceAndSpeedItUp()
        {
            using var game = StartedGame.Start();
            var state = game.Server.State;
            var player = PlayerModel.PlayerData;
            var cans = state.Resources[ResourceType.Can];

            PlayerNetManager.ReqUpgradeScience(101);
            Assert.True(StartedGame.RunUntil(() => player.GetTechQueue(101) != null));
            Assert.Equal(cans - 1000, state.Resources[ResourceType.Can]);

            var queue = player.GetTechQueue(101);
            PlayerNetManager.ReqSpeedScienceQueue(queue.Id, 23002, 1, false);
            Assert.True(StartedGame.RunUntil(() => player.GetScienceInfoLvById(101) == 1));
            Assert.Equal(1, state.City.Tech.TechLevelMap[101]);
            Assert.Equal(60, player.GetEffectValue(EffectType.EtYieldCan));

            PlayerNetManager.ReqUpgradeScience(102);
            Assert.True(StartedGame.RunUntil(() => state.City.TechQueues.Any(q => q.TechId == 102)));

            PlayerNetManager.NotifyUseMachineSkill(1);
            Assert.True(StartedGame.RunUntil(() => player.GetMachineInfos().First(m => m.ConfigId == 1).Status == MachineStatus.MachineUsing));
            Assert.Equal(60 + 300, player.GetEffectValue(EffectType.EtYieldCan));
        }
    }
}
