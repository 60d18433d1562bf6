using System.Linq;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job7ResearchTests
    {
        private const string Over = "UIRoot/SceneUI/SceneUIContent/";
        private const string Mystery = "UIRoot/Window/MysteryTechnologyView/";
        private const string SpeedUp = "UIRoot/Window/ScienceView/SearchContentGroup/SearchContent/SpeedUpButtonGroup/SpeedUpButton";
        private const string Refining = "tap UIRoot/Window/ScienceView/Cell0/TouchButton\nframes 10\ntap UIRoot/Window/ScienceSubView/ScrollTranGroup/ScrollTran/Content/SubCell(Clone)#3/TouchButton\nframes 10";
        private const string Search = "UIRoot/Popup/ScienceResearchView/SearchButtonGroup/SearchButton  [button";
        private const string Back = "tap UIRoot/Popup/ScienceResearchView/BackButtonGroup/BackButton\nframes 5\ntap UIRoot/Window/ScienceSubView/BackButtonGroup/BackButton\nframes 5";

        /// <summary>
        /// Job 7 from the start, through the research centre's menu (its cells show no guide button): canning is researched (its
        /// costs paid) and the 1-hour speed-up item finishes it, so the player's cannery yield
        /// grows by its effect and the window offers smelting, which is researched and finished
        /// for diamonds; the Economy category opens its tree at level 1. Refining names its condition,
        /// Smelting Lv.1, and stays off until it is met; then it is researched now for the diamonds the window shows. The harvester machine of mystery
        /// technology then runs its skill, adding its yield; using it again while it runs shows the game's tip.
        /// </summary>
        [Fact]
        public void ResearchAScienceAndUseAMachine()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var cans = state.Resources[ResourceType.Can];
            var centre = Job2CityTests.Building(BuildingType.ScientificResearchCenter);
            game.Do(Job17AllianceTests.Found + "\nframes 30");

            game.Do($"tap {centre}\nframes 5\ntap {Over}innercircle_4(Clone)/Btn0/Btn\nframes 10\n{Refining}");
            Assert.True(game.Shows("<color=#ff0000>Smelting</color>"));
            Assert.False(game.Shows("ScienceResearchView/BuildingCellGroup/") || game.Shows("ScienceResearchView/ResCellGroup/"));
            Assert.Contains(Search + ", off]", game.Do($"show\n{Back}"));
            Assert.False(game.Shows("Guide/Btn"));
            game.Do("tap UIRoot/Window/ScienceView/RecommendItem1Group/RecommendItem1/OkButton\nframes 10");
            Assert.True(game.Shows("Canning"));
            game.Do("tap UIRoot/Popup/ScienceResearchView/SearchButtonGroup/SearchButton\nframes 10");
            Assert.Equal(cans - 1000, state.Resources[ResourceType.Can]);
            Assert.Single(state.City.TechQueues);
            // In an alliance, the research's help badge asks help for its queue; the speed-up that finishes it takes the request away.
            game.Do($"tap {Over}InnerCityAllianceHelpBar(Clone)/HelpBtn\nframes 30");
            Assert.Equal(101, PlayerModel.PlayerData.GetAllianceInfo().HelpInfo.Single().HelpInfo.ConfigId);

            game.Do($"tap {SpeedUp}\nframes 10");
            Assert.True(game.Shows("1-Hour Speed-up"));
            game.Do("tap UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)#3/UseBtn\nframes 30");
            Assert.Equal(1, state.City.Tech.TechLevelMap[101]);
            Assert.Equal(60, PlayerModel.PlayerData.GetEffectValue(EffectType.EtYieldCan));
            Assert.True(game.Until(() => PlayerModel.PlayerData.GetAllianceInfo().HelpInfo.Count == 0));

            var diamonds = state.Resources[ResourceType.Gold];
            game.Do("tap UIRoot/Window/ScienceView/RecommendItem1Group/RecommendItem1/OkButton\nframes 10");
            Assert.True(game.Shows("Smelting"));
            game.Do($"tap UIRoot/Popup/ScienceResearchView/SearchButtonGroup/SearchButton\nframes 10\ntap {SpeedUp}\nframes 10");
            game.Do("tap UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)/SpeedNowBtn\nframes 30");
            Assert.Equal(1, state.City.Tech.TechLevelMap[102]);
            Assert.Equal(diamonds - 1, state.Resources[ResourceType.Gold]);
            game.Do("tap UIRoot/Window/ScienceView/Cell0/TouchButton\nframes 10");
            Assert.Contains("ScienceName  \"Smelting\"", game.Do("show"));
            Assert.True(game.Shows("Lv.1</size></color>/3"));
            game.Do("tap UIRoot/Window/ScienceSubView/BackButtonGroup/BackButton\nframes 5\n" + Refining);
            Assert.Equal("\"1\"", Host.Program.Screen.Capture()["UIRoot/Popup/ScienceResearchView/GoldTextGroup/GoldText"]);
            Assert.Contains(Search + "]", game.Do("show\ntap UIRoot/Popup/ScienceResearchView/UseGoldButtonGroup/UseGoldButton\nframes 5\ntap UIRoot/Popup/NormalRemindPopView/ConfirmButtonGroup/ConfirmButton\nframes 30"));
            Assert.Equal((1, diamonds - 1 - 1), (state.City.Tech.TechLevelMap[103], state.Resources[ResourceType.Gold]));
            game.Do("tap UIRoot/Window/ScienceSubView/BackButtonGroup/BackButton\nframes 5\ntap UIRoot/Window/ScienceView/BackButtonGroup/BackButton/OriginalButton\nframes 5");

            // The research centre, no longer working once its research ended, offers Details and Upgrade again.
            game.Do($"tap {centre}\nframes 5");
            Assert.True(game.Shows($"{Over}innercircle_4(Clone)/Btn3/Btn"));
            game.Do($"tap {Over}innercircle_4(Clone)/Btn1/Btn\nframes 10");
            game.Do($"tap {Mystery}ContentViewGroup/ContentView/MysteryTechnologyCell(Clone)/SkillButton\nframes 5");
            Assert.True(game.Shows("Cannery yield +300"));
            Assert.False(game.Shows(Mystery + "MysteryTechnologyCellGroup/"));
            game.Do($"tap {Mystery}ConfirmButtonGroup/ConfirmButton\nframes 20");
            Assert.Equal(MachineStatus.MachineUsing, state.City.Machines.First(m => m.ConfigId == 1).Status);
            Assert.True(game.Shows("In use"));
            Assert.Equal(60 + 300, PlayerModel.PlayerData.GetEffectValue(EffectType.EtYieldCan));

            game.Do($"tap {Mystery}ContentViewGroup/ContentView/MysteryTechnologyCell(Clone)/SkillButton\nframes 5\ntap {Mystery}ConfirmButtonGroup/ConfirmButton\nframes 5");
            Assert.Contains("FloatTipText  \"In use\"", game.Do("show"));

            // The machine's gear (its Enter): Upgrade offers the two experience kits, whose 200 raise it to level 2 (100 of the 200 that level 3 takes).
            const string Gear = "UIRoot/Window/MachineComponentView/ComponentRectContent/MachineComponentRect(Clone)/";
            game.Do($"tap {Mystery}ContentViewGroup/ContentView/MysteryTechnologyCell(Clone)/EnterButton\nframes 10");
            Assert.Equal("\"1\"", Host.Program.Screen.Capture()[Gear + "LevelText"]);
            game.Do($"tap {Gear}UpgradeButton\nframes 10\ntap UIRoot/Popup/ResourceUseView/UseBtnGroup/UseBtn\nframes 10");
            var gear = state.City.Machines.First(m => m.ConfigId == 1).Components.Single();
            Assert.Equal((2, 100, 0), (gear.Level, gear.Exp, state.Items.Single(i => i.ItemId == 23301).Count));
            Assert.Equal("\"2\"", Host.Program.Screen.Capture()[Gear + "LevelText"]);
        }
    }
}
