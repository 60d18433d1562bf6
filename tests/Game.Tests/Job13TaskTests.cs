using System.Linq;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job13TaskTests
    {
        private const string Board = "UIRoot/Window/TaskView/MainBoardGroup/MainBoard/";

        /// <summary>
        /// Job 13, through the windows: the home window's task widget opens the task window; the
        /// finished task "Train 100 soldiers" is claimed (a second tap on it sends nothing, the
        /// game's own check) and the rewards window shows its 1,500 steel and two speed-ups; the
        /// main task "Build the Command Center" gives its 2,000 cans and its next task
        /// "Command Center level 2" takes its place. The commander's window leads to the
        /// achievements, where the reached "First Stone" is claimed and its button goes off.
        /// </summary>
        [Fact]
        public void ClaimTaskAndAchievementRewardsInTheirWindows()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var steel = state.Resources[ResourceType.Steel];
            var cans = state.Resources[ResourceType.Can];
            var speedUps = state.Items.Where(i => i.ItemId == 11002).Sum(i => i.Count);

            game.Do("tap UIRoot/GameGui/PveHomeNewView/TaskTipsView/GotoTaskView\nframes 10");
            Assert.True(game.Shows("\"Train 100 soldiers\""));
            var claimed = game.Do($"tap {Board}RectBox/Content/Rect(Clone)/ReceiveBtn\ntap {Board}RectBox/Content/Rect(Clone)/ReceiveBtn\nwait GetRewardsView 30");
            Assert.Single(claimed.Split('\n').Where(l => l.Contains("<- ReqReceiveTaskReward")));
            Assert.Contains("GetRewardsView/ItemsRootGroup/ItemsRoot/ItemPrefab(Clone)#2/NameText  \"5-Minute Speed-up\"", claimed);
            Assert.Equal(steel + 1500, state.Resources[ResourceType.Steel]);
            Assert.Equal(speedUps + 2, state.Items.Where(i => i.ItemId == 11002).Sum(i => i.Count));
            Assert.True(state.Shops.Tasks.First(t => t.TaskConfigId == 13002).IsReward);

            game.Do($"frames 40\ntap {Board}MainRect/ReceiveBtn\nwait GetRewardsView 30");
            Assert.Equal(cans + 2000, state.Resources[ResourceType.Can]);
            Assert.True(game.Shows("MainRect/NameTxt"));
            Assert.True(game.Shows("\"Command Center level 2\""));

            // The commander's window leads to the achievements; the reached "First Stone" is claimed once.
            game.Do("tap UIRoot/Window/TaskView/BackBtnGroup/BackBtn/OriginalButton\nframes 40\ntap UIRoot/GameGui/PveHomeNewView/HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 10\n"
                + "tap UIRoot/Window/CommanderView/AchieveBtnGroup/AchieveBtn\nframes 10");
            Assert.True(game.Shows("\"First Stone\""));
            var achieved = game.Do("tap UIRoot/Window/AchievementNewView/TableViewGroup/TableView/Content/CellPrefab(Clone)/btnGet\nframes 10");
            Assert.Contains("CellPrefab(Clone)/btnGet  [button, off]", achieved);
            Assert.Equal(2, state.Shops.Achievements.First(a => a.ConfigId == 13301).Reward);
        }
    }
}
