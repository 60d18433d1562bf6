using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job13TaskTests
    {
        /// <summary>
        /// Job 13: the tasks pushed at login reach the player data; claiming the finished
        /// recommended task 13002 marks it taken, asks for the rewards window of its drop (dropshow
        /// 13002) and brings the server's 1,500 steel and two speed-ups; the main task 13001 gives
        /// its 2,000 cans and opens its next task (13005); a second claim of the same task is
        /// stopped by the game's own check and sends nothing.
        /// </summary>
        [Fact]
        public void ClaimAFinishedTasksReward()
        {
            using var game = StartedGame.Start();
            var state = game.Server.State;
            var player = PlayerModel.PlayerData;
            Assert.True(StartedGame.RunUntil(() => player.TaskInfoData != null && player.TaskInfoData.Any(t => t.TaskConfigId == 13002)));
            var task = player.TaskInfoData.First(t => t.TaskConfigId == 13002);
            Assert.True(task.IsFinished(TaskInfoModuleType.CommonTaskInfo));
            var steel = player.GetResourceByResourceType(ResourceType.Steel);
            var speedUps = player.ItemData.Where(i => i.ItemId == 11002).Sum(i => i.Count);
            var shown = new List<int>();
            Action<int> onShow = shown.Add;
            EventHelper.GetRewardParamIdAction += onShow;
            try
            {
                PlayerNetManager.GetTaskRewardAndShow(player, task);
                Assert.True(task.IsReward);
                Assert.Equal(new[] { 13002 }, shown);
                Assert.True(StartedGame.RunUntil(() => player.GetResourceByResourceType(ResourceType.Steel) == steel + 1500
                    && player.ItemData.Where(i => i.ItemId == 11002).Sum(i => i.Count) == speedUps + 2));
                Assert.True(state.Shops.Tasks.First(t => t.TaskConfigId == 13002).IsReward);

                var cans = player.GetResourceByResourceType(ResourceType.Can);
                PlayerNetManager.GetTaskRewardAndShow(player, player.TaskInfoData.First(t => t.TaskConfigId == 13001));
                Assert.True(StartedGame.RunUntil(() => player.GetResourceByResourceType(ResourceType.Can) == cans + 2000
                    && player.TaskInfoData.Any(t => t.TaskConfigId == 13005)));
                Assert.Equal(new[] { 13002, 13001 }, shown);

                PlayerNetManager.GetTaskRewardAndShow(player, player.TaskInfoData.First(t => t.TaskConfigId == 13002));
                Assert.Equal(2, shown.Count);
            }
            finally
            {
                EventHelper.GetRewardParamIdAction -= onShow;
            }
        }
    }
}
