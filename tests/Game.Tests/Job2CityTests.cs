using System.Linq;
using System.Text.RegularExpressions;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Building;
using Com.Albetro.Cod.Protocol;
using Host;
using Xunit;

namespace Game.Tests
{
    public class Job2CityTests
    {
        private const string Over = "UIRoot/SceneUI/SceneUIContent/";
        private const string Items = "UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/";
        private const string Upgrade = "UIRoot/Window/BuildingDetailView/UpgradeBoxGroup/UpgradeBox/BuildBtn";
        private const string Decorations = "UIRoot/Window/BuildingListView/DecorateScrollGroup/DecorateScroll/";

        /// <summary>
        /// Job 2 from the start, through the city: the Command Centre's menu opens its upgrade
        /// window, and its Appoint a hero for the cannery, which the server keeps; the road button's
        /// window moves the barracks (tapped and dragged) and lays and takes up a road, kept by the
        /// server alike; a locked area unlocks from its board and a speed-up item (the next, tapped before, says why not); the harbour's add-ons are made, set
        /// in, changed and taken out; a tower slot builds a tower, replaced by another and swapped back; the build menu opens with its decorations and
        /// its rows' cost template hidden, each tab's count in its badge (none at 0), no guide
        /// button in a row; its Military tab lists the
        /// barracks, not the mill; back on its resource tab, the steel mill is placed on a free
        /// spot and confirmed; its menu (no count badge or guide button shown) has Speed up, which lists the items
        /// (not their template), "Use several" only on its button, and the 5-minute item finishes
        /// its minute of work (level 1). Its upgrade (menu, upgrade window) takes the build queue,
        /// so the cannery's upgrade, whose window shows its requirement and costs (not the cost
        /// rows' templates, nor a running upgrade's timer, Speed up and gold buttons), gets the game's
        /// busy-queue tip; the instant finish, for the diamonds its button shows, brings the mill
        /// to level 2, which its name shows, on the client and in the server's state alike, and its
        /// next upgrade shows the unmet requirement (Command Centre Lv.2) with the button off.
        /// The build menu's Decorations tab lists the sandbag wall (not its row template), under
        /// its category's toggle and not another's; Build and Yes start it in the server's state.
        /// Finished and stored from its menu, it is listed under Backpack; the row's button and its
        /// menu's Place put it back on the map, on the client and in the server's state alike.
        /// </summary>
        [Fact]
        public void BuildUpgradeAndSpeedUpASteelMill()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            // The Command Centre's menu has Details and Upgrade, which opens its upgrade window.
            game.Do($"tap {Building(BuildingType.CommandCenter)}\nframes 5\ntap {Over}innercircle_3(Clone)/Btn1/Btn\nframes 10");
            Assert.True(game.Shows(Upgrade));
            game.Do("tap UIRoot/Window/BuildingDetailView/BackBtnGroup/BackBtn/OriginalButton\nframes 5");
            // The Command Centre's Appoint, whose badge counts the building with no hero, lists the cannery (development); its hero, chosen and confirmed, is kept by the server.
            const string Appoint = "UIRoot/Window/AppointHeroView/";
            Assert.Contains($"{Over}innercircle_3(Clone)/Btn2/RedPointNum/RedPointNumText  \"1\"", game.Do($"tap {Building(BuildingType.CommandCenter)}\nframes 5"));
            game.Do($"tap {Over}innercircle_3(Clone)/Btn2/Btn\nframes 10");
            var appoint = game.Do("show");
            Assert.Contains($"{Appoint}ScrollContentGroup/ScrollContent/HeroCell(Clone)/BuildingName  \"Cannery\"", appoint);
            Assert.DoesNotContain("RedLabel  \"0\"", appoint); // a tab's badge hides at 0
            game.Do($"tap {Appoint}ScrollContentGroup/ScrollContent/HeroCell(Clone)/AddButton\nframes 10\ntap UIRoot/Window/AppointSelectHeroView/ScrollContentGroup/ScrollContent/name0/TouchButton\nframes 5\n"
                + $"tap UIRoot/Window/AppointSelectHeroView/SureButtonGroup/SureButton\nframes 10\ntap {Appoint}SureButtonGroup/SureButton\nframes 10");
            Assert.Equal(state.Heroes[0].KeyId, state.City.AppointHeroes[(int)BuildingType.Can]);
            // The road button's window: the barracks, tapped and dragged to a free spot, stands there on Yes; a road laid over
            // five tiles, and two of them taken up again, are kept by the server alike.
            const string Roads = "UIRoot/Window/RoadBuildView/";
            game.Do($"tap UIRoot/GameGui/PveHomeNewView/RoadEditorButtonGroup/RoadEditorButton\nframes 10\ntapworld 27 27\nframes 5\ndragcity 27 27 24 30 21 33\ntap {Over}RoadConfirmView(Clone)/YesButton\nframes 10");
            var barracks = state.Buildings.Single(b => b.TypeId == (int)BuildingType.Barracks);
            Assert.Equal((20, 32), (barracks.Position.X, barracks.Position.Z));
            game.Do($"tap {Roads}BuildRoadToggleGroup/BuildRoadToggle/Btn\nframes 5\ndragcity 24 20 24 20 24 22 24 24\ntap {Over}RoadConfirmView(Clone)/YesButton\nframes 10");
            Assert.Equal(5, state.City.Roads.Count);
            game.Do($"tap {Roads}DestroyRoadToggleGroup/DestroyRoadToggle/Btn\nframes 5\ndragcity 24 23 24 23 24 24\ntap {Over}RoadConfirmView(Clone)/YesButton\nframes 10");
            Assert.Equal(3, state.City.Roads.Count);
            game.Do($"tap {Roads}CloseButtonGroup/CloseButton\nframes 5");
            // The next area (tiles 20-29 by 1-10), tapped while the first is locked, says why it can't be unlocked yet.
            game.Do("tapworld 25 5\nframes 10");
            Assert.True(game.Shows("Unlock the area before this one first."));
            // The first locked area (tiles 10-19 by 1-10): its board's Unlock starts it (its work bar names it), and a
            // speed-up item, from the area tapped while it unlocks, finishes it, in the server's state alike.
            Assert.Contains("Bar(Clone)/NameTxt  \"Unlocking area\"", game.Do("tapworld 15 5\nframes 10\ntap UIRoot/Popup/InnerCityLockBoard/UnlockBtnGroup/UnlockBtn\nframes 10"));
            Assert.Equal(2, state.City.UnlockingAreas.Single().UnlockAreaId);
            game.Do($"tapworld 15 5\nframes 10\ntap {Items}ItemCell(Clone)#2/UseBtn\nframes 30");
            Assert.Contains(2, state.City.UnlockedAreas);
            Assert.Empty(state.City.UnlockingAreas);
            // Add-ons: the harbour's handbook makes one of each kind for its material; the harbour window's Add-ons tab sets one
            // in, changes it for the other and takes that out (its material back), in the server's state alike.
            const string Book = "UIRoot/Window/AncillaryHandbookView/";
            const string Make = "UIRoot/Window/AncillaryMakeView/";
            const string Box = "UIRoot/Window/BuildingDetailView/AncillaryBoxGroup/AncillaryBox/";
            var material = state.Resources[ResourceType.Material];
            var made = game.Do($"tapworld 33 15\nframes 5\ntap {Over}innercircle_2(Clone)/Btn1/Btn\nframes 10\ntap {Book}ScrollGroup/Scroll/Content/Rect(Clone)/Btn\nframes 10\ntap {Make}ComposeBtnGroup/ComposeBtn\nframes 10\nshow");
            // The made add-on, none held before, shows its count in the window, whose Break down is then on.
            Assert.Contains($"{Make}ItemGroup/Item/NumText  \"1\"", made);
            Assert.Contains($"{Make}DecomposeBtnGroup/DecomposeBtn  [button]", made);
            game.Do($"tap {Make}BackBtnGroup/BackBtn\nframes 5\ntap {Book}ScrollGroup/Scroll/Content/Rect(Clone)#2/Btn\nframes 10\ntap {Make}ComposeBtnGroup/ComposeBtn\nframes 10\n"
                + $"tap {Make}BackBtnGroup/BackBtn\nframes 5\ntap {Book}BackBtnGroup/BackBtn\nframes 5");
            Assert.Equal(new[] { 1, 2 }, state.City.OutBuildings.Select(o => o.ConfigId).OrderBy(c => c));
            Assert.Equal(material - 300, state.Resources[ResourceType.Material]);
            var harbour = state.Buildings.Single(b => b.TypeId == (int)BuildingType.Port);
            game.Do($"tapworld 33 15\nframes 5\ntap {Over}innercircle_2(Clone)/Btn0/Btn\nframes 10\ntap UIRoot/Window/BuildingDetailView/AncillaryTogGroup/AncillaryTog/Btn\nframes 10\n"
                + $"tap {Box}SubBuildingScroll/Content/SubRect(Clone)/EmptyObj/BuildBtn\nframes 10\ntap {Box}SelectListObj/SelectBuildingScroll/Content/ListRect(Clone)#2/Btn\nframes 10");
            Assert.Equal(1, harbour.OutBuildings[1]);
            game.Do($"tap {Box}SubBuildingScroll/Content/SubRect(Clone)/SubBuildObj/ChangeBtn\nframes 10\ntap {Box}SelectListObj/SelectBuildingScroll/Content/ListRect(Clone)/Btn\nframes 10\ntap {Box}RemoveBuildingBlock/ConfirmBtn\nframes 10");
            Assert.Equal(2, harbour.OutBuildings[1]);
            game.Do($"tap {Box}SubBuildingScroll/Content/SubRect(Clone)/SubBuildObj/DistoryBtn\nframes 10\ntap {Box}RemoveBuildingBlock/ConfirmBtn\nframes 10");
            Assert.Equal(0, harbour.OutBuildings[1]);
            Assert.Empty(state.City.OutBuildings);
            Assert.Equal(material - 300 + 50 + 100, state.Resources[ResourceType.Material]);
            game.Do("tap UIRoot/Window/BuildingDetailView/BackBtnGroup/BackBtn/OriginalButton\nframes 5");

            game.Do("tap UIRoot/GameGui/PveHomeNewView/BuildBtnGroup/BuildBtn/OriginalButton\nframes 10");
            Assert.True(game.Shows("Steel Mill"));
            Assert.False(game.Shows("DecorateScroll") || game.Shows("BuildingListView/RectGroup") || game.Shows("/Res/"));
            var tabs = game.Do("show");
            Assert.Contains("Tog3/RedPointObj/RedLabel  \"2\"", tabs);
            Assert.DoesNotContain("RedLabel  \"0\"", tabs);
            Assert.DoesNotContain("Rect(Clone)/GuideBtn", tabs);
            game.Do("tap UIRoot/Window/BuildingListView/Tog2Group/Tog2/Btn\nframes 5");
            Assert.True(game.Shows("Barracks"));
            Assert.False(game.Shows("Steel Mill"));
            game.Do("tap UIRoot/Window/BuildingListView/Tog3Group/Tog3/Btn\nframes 5");
            game.Do("tap UIRoot/Window/BuildingListView/ScrollGroup/Scroll/Content/Rect(Clone)#2/BuildBtn\nframes 30");
            game.Do($"tap {Over}RoadConfirmView(Clone)/YesButton\nframes 30");
            var mill = state.Buildings.Single(b => b.TypeId == (int)BuildingType.Steel);
            Assert.True(mill.IsUpgrade);
            var millView = Building(BuildingType.Steel);

            game.Do($"tap {millView}\nframes 5");
            Assert.False(game.Shows("RedPointNumText") || game.Shows("GuideBtn"));
            game.Do($"tap {Over}innercircle_1(Clone)/Btn0/Btn\nframes 10");
            Assert.True(game.Shows("5-Minute Build Speed-up"));
            Assert.False(game.Shows("SelectItemView/ItemCellGroup") || game.Shows("GuideBtn"));
            game.Do($"tap {Items}ItemCell(Clone)#2/UseBtn\nframes 30");
            Assert.Equal(1, mill.Level);
            Assert.True(game.Shows("Building completed."));

            game.Do($"tap {millView}\nframes 5\ntap {Over}innercircle_3(Clone)/Btn1/Btn\nframes 10\ntap {Upgrade}\nframes 30");
            Assert.True(mill.IsUpgrade);
            Assert.True(game.Shows("Lv.1 Steel Mill"));

            game.Do($"tap {Building(BuildingType.Can)}\nframes 5\ntap {Over}innercircle_3(Clone)/Btn1/Btn\nframes 10");
            Assert.True(game.Shows("Command Centre  Lv.1"));
            Assert.True(game.Shows("48,500/1,000"));
            Assert.False(game.Shows("UpgradeBox/ResourceRect/") || game.Shows("UpgradeBox/ItemRect/"));
            Assert.False(game.Shows("BuildingLevelUpTimeSlider") || game.Shows("BuildingSpeedUpButton") || game.Shows("BuildingUpgradeGoldButton"));
            game.Do($"tap {Upgrade}\nframes 10");
            Assert.True(game.Shows("The build queue is busy."));
            Assert.False(state.Buildings.Single(b => b.TypeId == (int)BuildingType.Can).IsUpgrade);
            game.Do("tap UIRoot/Popup/BuildSecondQueueTipView/CancleBtnGroup/CancleBtn\nframes 5\ntap UIRoot/Window/BuildingDetailView/BackBtnGroup/BackBtn/OriginalButton\nframes 5");

            var diamonds = state.Resources[ResourceType.Gold];
            game.Do($"tap {millView}\nframes 5\ntap {Over}innercircle_1(Clone)/Btn0/Btn\nframes 10");
            var speedUp = game.Do("show");
            var price = Regex.Match(speedUp, Regex.Escape(Items) + @"ItemCell\(Clone\)/SpeedNowBtnText  ""(\d+)""").Groups[1].Value;
            Assert.DoesNotMatch(@"ItemCell\(Clone\)(#\d)?/BatchUseBtnText", speedUp);
            game.Do($"tap {Items}ItemCell(Clone)/SpeedNowBtn\nframes 30");
            Assert.Equal(2, mill.Level);
            Assert.False(mill.IsUpgrade);
            Assert.Equal(diamonds - int.Parse(price), state.Resources[ResourceType.Gold]);
            game.Do($"tap {millView}\nframes 5");
            Assert.True(game.Shows("Lv.2 Steel Mill"));
            game.Do($"tap {Over}innercircle_3(Clone)/Btn1/Btn\nframes 10");
            Assert.True(game.Shows("Command Centre  Lv.2"));
            Assert.Contains($"{Upgrade}  [button, off]", game.Do("show"));
            game.Do("tap UIRoot/Window/BuildingDetailView/BackBtnGroup/BackBtn/OriginalButton\nframes 5");

            game.Do("tap UIRoot/GameGui/PveHomeNewView/BuildBtnGroup/BuildBtn/OriginalButton\nframes 10\ntap UIRoot/Window/BuildingListView/Tog5Group/Tog5/Btn\nframes 10");
            Assert.Contains($"{Decorations}Scroll/Content/Rect(Clone)/NameTxt  \"Sandbag Wall\"", game.Do("show"));
            Assert.False(game.Shows($"{Decorations}Rect/"));
            game.Do($"tap {Decorations}Type1Tog/Btn\nframes 5");
            Assert.False(game.Shows("Sandbag Wall"));
            game.Do($"tap {Decorations}Type2Tog/Btn\nframes 5");
            Assert.True(game.Shows("Sandbag Wall"));
            game.Do($"tap {Decorations}Scroll/Content/Rect(Clone)/BuildBtn\nframes 30\ntap {Over}RoadConfirmView(Clone)/YesButton\nframes 30");
            Assert.True(state.Buildings.Single(b => b.TypeId == (int)BuildingType.Decoration2).IsUpgrade);
            Assert.Contains("InnerCityWorkList(Clone)/ContentBuild/Bar(Clone)/NameTxt  \"Sandbag Wall\"", game.Do("show"));
            var wall = state.Buildings.Single(b => b.TypeId == (int)BuildingType.Decoration2);
            var wallView = Building(BuildingType.Decoration2);
            game.Do($"tap {wallView}\nframes 5\ntap {Over}innercircle_1(Clone)/Btn0/Btn\nframes 10\ntap {Items}ItemCell(Clone)#2/UseBtn\nframes 30");
            game.Do($"tap {wallView}\nframes 5\ntap {Over}innercircle_2(Clone)/Btn0/Btn\nframes 10");
            Assert.True(wall.IsPickup);
            game.Do($"tap UIRoot/GameGui/PveHomeNewView/BuildBtnGroup/BuildBtn/OriginalButton\nframes 10\ntap UIRoot/Window/BuildingListView/Tog5Group/Tog5/Btn\nframes 10\ntap {Decorations}BackpackTog/Btn\nframes 10");
            Assert.Contains($"{Decorations}Scroll/Content/Rect(Clone)/InventoryTxt  \"1\"", game.Do("show"));
            game.Do($"tap {Decorations}Scroll/Content/Rect(Clone)/BuildBtn\nframes 30\ntap {Over}innercircle_2(Clone)/Btn1/Btn\nframes 30");
            Assert.False(wall.IsPickup);
            Assert.True(wall.Position.X >= 0 && wall.Position.Z >= 0);
            Assert.Equal(wall.Position, PlayerModel.PlayerData.GetBuildingInfoById(wall.BuildingId).Position);
            game.Do($"tap {wallView}\nframes 5");
            Assert.True(game.Shows("Lv.1 Sandbag Wall"));

            // Towers: the empty tower slot (out-of-city tile -1 -1) builds a guard tower at once; its Exchange replaces it with
            // a heavy one (built on the clock, the guard tower stored), whose Exchange swaps the stored guard tower back, in the server's state alike.
            const string Defence = "UIRoot/Window/CityDefenseView/RootGroup/Root/Prefab(Clone)/ConfirmBtn";
            const string BuildNow = "UIRoot/Popup/BuildConfirmView/GoldBuildBtnGroup/GoldBuildBtn";
            game.Do($"tapworld -1 -1\nframes 10\ntap {Defence}\nframes 10\ntap {BuildNow}\nframes 20");
            var guard = state.Buildings.Single(b => b.TypeId == 214);
            Assert.Equal((-1, -1, 1), (guard.Position.X, guard.Position.Z, guard.Level));
            // The tower stands on its slot: a tap there meets it (its menu off, then on again), not the empty slot.
            game.Do("tapworld -1 -1\nframes 5\ntapworld -1 -1\nframes 5");
            Assert.False(game.Shows("CityDefenseView"));
            game.Do($"tap {Over}innercircle_2(Clone)/Btn1/Btn\nframes 10\ntap {Defence}\nframes 10\ntap UIRoot/Popup/BuildConfirmView/BuildBtnGroup/BuildBtn\nframes 20");
            var heavy = state.Buildings.Single(b => b.TypeId == 215);
            Assert.Equal((-1, -1, true), (heavy.Position.X, heavy.Position.Z, guard.IsPickup));
            // The heavy tower, built on the clock, is stored when its time has run out: it is stored built (level 1), not building.
            game.Do($"wait Exchange 15000\nframes 10\ntap {Over}innercircle_2(Clone)/Btn1/Btn\nframes 10\ntap {Defence}\nframes 20");
            Assert.Equal((-1, -1, false, true), (guard.Position.X, guard.Position.Z, guard.IsPickup, heavy.IsPickup));
            Assert.Equal((1, false), (heavy.Level, heavy.IsUpgrade));
            // The tower swapped back stands on its slot: a tap there meets it.
            game.Do("tapworld -1 -1\nframes 5");
            Assert.True(game.Shows("Lv.1 Guard Tower"));
            // The Command Centre's upgrade, started from the mill's requirement row, shows there its progress, not its costs.
            var commandCentre = $"tap {millView}\nframes 5\ntap {Over}innercircle_3(Clone)/Btn1/Btn\nframes 10\ntap {Upgrade.Replace("BuildBtn", "BuildingContiditionRoot/FrontBuildingParent/")}BuildingUpgradeFrontBuildingItemView(Clone)/GotoButton\nframes 10";
            game.Do($"{commandCentre}\ntap {Upgrade}\nframes 30\n{commandCentre}");
            Assert.True(game.Shows("BuildingUpgradeGoldButton"));
            Assert.False(game.Shows("ResourceConditionParent/"));
            // The upgrading Command Centre's own menu offers its speed-up.
            game.Do($"tap UIRoot/Window/BuildingDetailView/BackBtnGroup/BackBtn/OriginalButton\nframes 5\ntap {Building(BuildingType.CommandCenter)}\nframes 5");
            Assert.True(game.Shows($"{Over}innercircle_1(Clone)/Btn0/GoldTxt"));
            // The mill's upgrade window shows its power now and next, and its level table's power column.
            game.Do($"tap {millView}\nframes 5\ntap {Over}innercircle_3(Clone)/Btn1/Btn\nframes 10");
            Assert.True(game.Shows("PowerRoot/PowerAdditionalTxt") && game.Shows("TitleCell/Text0"));
            game.Do("tap UIRoot/Window/BuildingDetailView/BackBtnGroup/BackBtn/OriginalButton\nframes 5");
        }

        /// <summary>The screen path of the city's view of the player's building of TYPE.</summary>
        internal static string Building(BuildingType type)
        {
            return ScreenPrinter.PathOf(UnityEngine.Object.FindObjectsOfType<BuildingBaseView>().First(b => b.ModelView.BuildingTypeId == (int)type).transform);
        }
    }
}
