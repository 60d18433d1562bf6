using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job13TaskTests
    {
        private const string Board = "UIRoot/Window/TaskView/MainBoardGroup/MainBoard/";
        private const string Commissions = "UIRoot/Window/CommanderTaskView/";

        /// <summary>
        /// Job 13, through the windows: the home window's task widget opens the chapter under way,
        /// whose task "Claim a task reward" leads to the task window; the
        /// finished task "Train 100 soldiers" is claimed (a second tap on it sends nothing, the
        /// game's own check) and the rewards window shows its 1,500 steel and two speed-ups; the
        /// main task "Build the Command Center" gives its 2,000 cans and its next task
        /// "Command Center level 2" takes its place; each claim opens one rewards window. The
        /// commander's window leads to the achievements, where the reached "First Stone" is claimed
        /// and its button goes off, and the City tab shows its sub-class tab; the achievements' daily
        /// reward is taken once, and a second tap shows the level's rewards; the medal that "First Stone"
        /// gives is held and shown in the commander window's first medal slot.
        /// First, the task centre's commissions: the third started (it stays selected, its instant finish priced 15), sped up with two 5-minute items (no diamonds; the row and the price then show the time left), finished for the 5 diamonds offered, its result shown and its reward claimed (the task selected next, not started, shows no time left and no result), one refreshed for free, another for the 10 diamonds offered (no refresh item held). The time bar starts empty; the lists' templates stay hidden.
        /// </summary>
        [Fact]
        public void ClaimTaskAndAchievementRewardsInTheirWindows()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            // The home window's task widget shows its one state: the finished task to claim, not its Go.
            Assert.True(game.Shows("ReceiveBtn") && !game.Shows("GotoBtn"));

            // The task centre's menu opens the commissions: the third is started with the hero,
            // sped up and finished, its reward is claimed; the first is refreshed for free, the second for diamonds.
            var start = game.Do($"tap {Job2CityTests.Building(BuildingType.TaskCenter)}\nframes 5\ntap UIRoot/SceneUI/SceneUIContent/innercircle_2(Clone)/Btn0/Btn\nframes 20\n"
                + $"tap {Commissions}ScrollGroup/Scroll/Content/Item(Clone)#3/TouchButton\nframes 10\ntap {Commissions}StartTranGroup/StartTran/StartBtnGroup/StartBtn\nframes 20\ntap UIRoot/Window/CommanderTaskHeroSelectView/HeroBoxGroup/HeroBox/Content/HeroCell(Clone)/Btn\nframes 5\n"
                + "tap UIRoot/Window/CommanderTaskHeroSelectView/StartBtnGroup/StartBtn\nwait OneTaskRemainTimeTxt 100");
            var commission = state.Shops.Commissions[2];
            // Its result is decided as it starts, so the row, the panel and the reward agree once its time runs out.
            Assert.Equal((1, 13403, 1), (commission.State, commission.ConfId, commission.Success));
            Assert.True(game.Shows("\"Today: 1/5\""));
            Assert.Contains("RemainTimeSlider  [slider 0.00]", start);
            Assert.DoesNotContain("HeroCellGroup/HeroCell/", start);
            Assert.DoesNotContain("RectGroup/Rect/", start);
            Assert.Contains("TaskNameTxt  \"Recover the lost cargo\"", game.Do("show"));
            // A second of it runs, so the windows that count whole seconds from the finish time no
            // longer round the time left up to a whole minute.
            System.Threading.Thread.Sleep(1000);
            var diamonds = state.Resources[ResourceType.Gold];
            var minutes = state.Items.Where(i => i.ItemId == 11002).Sum(i => i.Count);
            Assert.Contains("SpeedNowBtnText  \"15\"", game.Do($"tap {Commissions}SpeedTranGroup/SpeedTran/SpeedBtnGroup/SpeedBtn\nframes 20"));
            // Two 5-minute items take part of its time: back in the list, the row and the panel show
            // the time left, and Speed up offers the price that the server charges.
            var use = "tap UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)#2/UseBtn\nframes 20\n";
            var back = game.Do(use + use + "tap UIRoot/Window/SelectItemView/CloseBtnGroup/CloseBtn\nframes 20");
            Assert.Equal((diamonds, minutes - 2), (state.Resources[ResourceType.Gold], state.Items.Where(i => i.ItemId == 11002).Sum(i => i.Count)));
            Assert.Contains("Item(Clone)/StatusTxt  \"00:04:5", back);
            // The home window's new item count is hidden at 0 with its badge.
            Assert.False(game.Shows("ItemUnreceiveText"));
            var panel = game.Do($"tap {Commissions}ScrollGroup/Scroll/Content/Item(Clone)/TouchButton\nframes 10\nshow");
            Assert.Contains("OneTaskRemainTimeTxt  \"00:04:5", panel);
            Assert.Contains("RemainTimeSlider  [slider 0.6", panel);
            var offer = game.Do($"tap {Commissions}SpeedTranGroup/SpeedTran/SpeedBtnGroup/SpeedBtn\nframes 20");
            Assert.Contains("SpeedNowBtnText  \"5\"", offer);
            Assert.Contains("TimeTxt  \"00:04:5", offer);
            game.Do($"tap UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)/SpeedNowBtn\nwait {LangUtil.GetString("UI_CommissionQuests_Text_CommissionStatus_Completed")} 100");
            Assert.Equal(diamonds - 5, state.Resources[ResourceType.Gold]);
            Assert.True(game.Shows($"\"{LangUtil.GetString("UI_CommissionQuests_Text_Congratulations_Content")}\""));
            Assert.False(game.Shows("OneTaskRemainTimeTxt"));
            var reward = game.Do($"tap {Commissions}CompleteTranGroup/CompleteTran/SuccessTranGroup/SuccessTran/GetSuccessBtnGroup/GetSuccessBtn\nwait GetRewardsView 100");
            Assert.Contains("ItemPrefab(Clone)#2/NameText  \"Supply Chest\"", reward);
            Assert.DoesNotContain(commission, state.Shops.Commissions);
            // The task selected next is not started: no time left, no result.
            var next = game.Do("show");
            Assert.Contains("TaskNameTxt  \"Escort the supply convoy\"", next);
            Assert.DoesNotContain("OneTaskRemainTimeTxt", next);
            Assert.DoesNotContain("CompleteTxt", next);
            Assert.DoesNotContain("SpeedBtn", next);
            game.Do($"frames 40\ntap {Commissions}FreshBtnGroup/FreshBtn\nframes 10\ntap UIRoot/Popup/CommanderTaskRefreshView/FreeFreshBtnGroup/FreeFreshBtn\nframes 20");
            Assert.Equal(13402, state.Shops.Commissions[0].ConfId);
            Assert.False(game.Shows("\"Escort the supply convoy\""));
            // The free refresh used, another task's refresh shows the refresh item (none held) and offers its diamond price.
            const string Refresh = "UIRoot/Popup/CommanderTaskRefreshView/";
            var paid = game.Do($"tap {Commissions}ScrollGroup/Scroll/Content/Item(Clone)#2/TouchButton\nframes 10\ntap {Commissions}FreshBtnGroup/FreshBtn\nframes 10\nshow");
            Assert.Contains("ItemNameText  \"Commission Refresh Order\"", paid);
            Assert.Contains($"{Refresh}ItemGroup/Item/NumText  \"0\"", paid);
            Assert.Contains($"{Refresh}GlodBtnTextGroup/GlodBtnText  \"10\"", paid);
            diamonds = state.Resources[ResourceType.Gold];
            game.Do($"tap {Refresh}GlodBtnGroup/GlodBtn\nframes 20");
            Assert.Equal((diamonds - 10, 13403), (state.Resources[ResourceType.Gold], state.Shops.Commissions[1].ConfId));
            game.Do($"tap {Commissions}BackBtnGroup/BackBtn\nframes 40");

            var steel = state.Resources[ResourceType.Steel];
            var cans = state.Resources[ResourceType.Can];
            var speedUps = state.Items.Where(i => i.ItemId == 11002).Sum(i => i.Count);

            var opened = game.Do("tap UIRoot/GameGui/PveHomeNewView/TaskTipsView/StoryBtn\nframes 20\n"
                + "tap UIRoot/Window/ChapterTaskGuideRewardsView/TaskRootGroup/TaskRoot/TaskPrefab(Clone)#2/GoObj/Go\nframes 10");
            Assert.True(game.Shows("\"Train 100 soldiers\""));
            // The task rows' guides sit on their Go and claim buttons, not as buttons of their own.
            Assert.DoesNotContain("/GuideGoBtn/", opened);
            var claimed = game.Do($"tap {Board}RectBox/Content/Rect(Clone)/ReceiveBtn\ntap {Board}RectBox/Content/Rect(Clone)/ReceiveBtn\nwait GetRewardsView 30");
            Assert.Single(claimed.Split('\n').Where(l => l.Contains("<- ReqReceiveTaskReward")));
            Assert.Contains("GetRewardsView/ItemsRootGroup/ItemsRoot/ItemPrefab(Clone)#2/NameText  \"5-Minute Speed-up\"", claimed);
            Assert.DoesNotContain("GetRewardsView#2", claimed);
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
            var city = game.Do("tap UIRoot/Window/AchievementNewView/leftTogGroupGroup/leftTogGroup/achievementtoggletriangleui(Clone)#2/Btn\nframes 10");
            Assert.Contains("achievementsubtoggletriangleui(Clone)/Label  \"Builder\"", city);

            // The daily reward of the achievement level (level 0: 1,000 food) is taken once; a second tap sends nothing and shows the level's rewards.
            var food = state.Resources[ResourceType.Can];
            game.Do("tap UIRoot/Window/AchievementNewView/btnDailyRewardGroup/btnDailyReward\nframes 10");
            Assert.Equal(food + 1000, state.Resources[ResourceType.Can]);
            var daily = game.Do("tap UIRoot/Window/AchievementNewView/btnDailyRewardGroup/btnDailyReward\nframes 10");
            Assert.DoesNotContain("ReqAchievementEveryDayReward", daily);
            Assert.Contains("AchievementDailyRewardView/groupItemGroup/groupItem/ItemRect(Clone)/CountText  \"1K\"", daily);

            // "First Stone" reached gives the medal "Founder", held since (its time shown); shown in the commander window's first slot, it is kept.
            var medals = game.Do("tap UIRoot/Window/AchievementDailyRewardView/btnCloseGroup/btnClose\nframes 10\ntap UIRoot/Window/AchievementNewView/btnMedalGroup/btnMedal/Btn\nframes 10");
            Assert.Contains("scrollMedal/Content/AchievementMedalCellUI(Clone)/txtName  \"Founder\"", medals);
            Assert.DoesNotContain("AchievementMedalCellUI(Clone)/txtTime  \"--------\"", medals);
            game.Do("tap UIRoot/Window/AchievementNewView/btnCloseGroup/btnClose\nframes 10\ntap UIRoot/Window/CommanderView/MedalSlot1/btnSelf\nframes 10\n"
                + "tap UIRoot/Popup/AchievementChooseMedalView/scrollGroup/scroll/Content/AchievementMedalCellUI(Clone)/btnSelf\nframes 5\ntap UIRoot/Popup/AchievementChooseMedalView/btnOkGroup/btnOk\nframes 20");
            Assert.Equal(13601, state.Shops.MedalShow[1]);
            Assert.Contains("imgIcon  (Image)", game.Do("tree UIRoot/Window/CommanderView/MedalSlot1"));
        }
    }
}
