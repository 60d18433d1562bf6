using System.Linq;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job4SoldiersTests
    {
        private const string Over = "UIRoot/SceneUI/SceneUIContent/";
        private const string Detail = "UIRoot/Window/SoldierProductionView/DetailBoxGroup/DetailBox/";
        private const string Promotion = "UIRoot/Window/SoldierPromotionView/";

        /// <summary>
        /// Job 4 from the start, through the barracks' menu: a rifleman trained at once is not left
        /// to collect; two are trained, and their collect badge over the barracks brings them to
        /// the troops; through the troop list and the rifleman's card, a full promotion beyond the
        /// player's tombarthite (its purchase cancelled once) buys the rest and starts once; the
        /// work list's instant finish makes the veterans (the tip names them) and they are
        /// collected in turn. The guard, which needs a level-3 barracks, shows the game's
        /// requirement instead of its train button. A batch of veterans beyond the player's
        /// resources opens the resource purchase; cancelled and asked again, its diamonds buy the
        /// rest and start that batch; while it trains, the barracks' menu opens the training window,
        /// whose Cancel closes the order without returning its cost.
        /// </summary>
        [Fact]
        public void TrainAndPromoteTroopsThroughTheBarracks()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var barracks = Job2CityTests.Building(BuildingType.Barracks);

            game.Do($"tap {barracks}\nframes 5\ntap {Over}innercircle_4(Clone)/Btn0/Btn\nframes 10");
            game.Do("tap UIRoot/Window/SoldierProductionView/PreBtnGroup/PreBtn\nframes 5");
            Assert.True(game.Shows("Rifleman"));
            Assert.False(game.Shows(Detail + "Item/"));
            // A rifleman trained at once (diamonds) is not left for the badge to collect.
            game.Do($"tap {Detail}MinBtn\ntap {Detail}TrainNowBtnBox/TrainNowBtn\nframes 5");
            game.Do($"tap {Detail}MinBtn\ntap {Detail}AddBtn\ntap {Detail}TrainBtnBox/TrainBtn\nframes 5");
            Assert.True(game.Shows("Training 2 Rifleman."));
            Assert.Single(state.City.ArmyQueues);
            // Each rifleman joins the troops the resource bar counts as it finishes, before the badge; the finished order adds no more.
            Assert.Contains("TotalArmyNumValueText  \"103\"", game.Do("wait InnerCitySoldierIcon(Clone)/Root/Btn 3000\nframes 1000\nshow"));
            game.Do($"tap {Over}InnerCitySoldierIcon(Clone)/Root/Btn\nframes 60");
            Assert.Equal(103, state.Troops.Single(t => t.ArmyId == 1).Count);
            Assert.Contains("TotalArmyNumValueText  \"103\"", game.Do("show"));

            game.Do($"tap {barracks}\nframes 5\ntap {Over}innercircle_4(Clone)/Btn1/Btn\nframes 10");
            Assert.False(game.Shows("SoldierListView/RectGroup/Rect/") || game.Shows("SoldierListView/MarchRectGroup/MarchRect/") || game.Shows("Rect(Clone)/Soldier/"));
            game.Do("tap UIRoot/Window/SoldierListView/SoldierScrollGroup/SoldierScroll/Content/Rect(Clone)/SolBox/Soldier(Clone)/InfoBtn\nframes 10");
            game.Do("tap UIRoot/Window/SoldierInfoView/UpgradeBtnGroup/UpgradeBtn\nframes 10");
            Assert.True(game.Shows("Veteran"));
            Assert.False(game.Shows(Promotion + "ItemGroup/Item/"));
            // Promoting 60 riflemen takes 1,200 tombarthite, 200 more than the player holds (2 a diamond).
            var diamonds = state.Resources[ResourceType.Gold];
            game.Do($"tap {Promotion}MaxBtnGroup/MaxBtn\ntap {Promotion}UpgradeBtnGroup/UpgradeBtn\nframes 10\ntap UIRoot/Popup/BuyResourcesView/BtnCancelGroup/BtnCancel\ntap {Promotion}UpgradeBtnGroup/UpgradeBtn\nframes 10");
            Assert.Contains("BuyResourcesView/NeedGoldGroup/NeedGold  \"100\"", game.Do("show"));
            Assert.DoesNotContain("FloatTipText", game.Do("tap UIRoot/Popup/BuyResourcesView/BtnBuyGroup/BtnBuy\nframes 10"));
            Assert.Equal(diamonds - 100, state.Resources[ResourceType.Gold]);
            Assert.Equal(43, state.Troops.Single(t => t.ArmyId == 1).Count);
            // The work list's instant finish: a diamond for the minute left gives the veterans at once.
            game.Do($"tap {Over}InnerCityWorkList(Clone)/ContentBuild/Bar(Clone)/ActionBtn\nframes 10\ntap UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)/SpeedNowBtn\nframes 30");
            Assert.True(game.Shows("Veteran x60 finished training."));
            Assert.Equal(diamonds - 101, state.Resources[ResourceType.Gold]);
            game.Do($"wait InnerCitySoldierIcon(Clone)/Root/Btn 300\ntap {Over}InnerCitySoldierIcon(Clone)/Root/Btn\nframes 60");
            Assert.Equal(60, state.Troops.Single(t => t.ArmyId == 2).Count);
            Assert.True(game.Shows("Veteran x60 finished training."));
            Assert.Empty(state.City.ArmyQueues);

            game.Do($"tap {barracks}\nframes 5\ntap {Over}innercircle_4(Clone)/Btn0/Btn\nframes 10");
            game.Do("tap UIRoot/Window/SoldierProductionView/NextBtnGroup/NextBtn\nframes 5");
            Assert.True(game.Shows("Requires Barracks Lv.3"));
            Assert.False(game.Shows(Detail + "TrainBtnBox/TrainBtn"));

            // A batch of 59 veterans needs 1,180 tombarthite, all bought (2 a diamond); the purchase
            // cancelled once, buying them starts the batch once. The guard's requirement went with it.
            diamonds = state.Resources[ResourceType.Gold];
            var train = $"tap {Detail}TrainBtnBox/TrainBtn\nframes 5\n";
            game.Do($"tap UIRoot/Window/SoldierProductionView/PreBtnGroup/PreBtn\nframes 5\ntap {Detail}MaxBtn\ntap {Detail}JianBtn\n{train}"
                + $"tap UIRoot/Popup/BuyResourcesView/BtnCancelGroup/BtnCancel\nframes 5\n{train}");
            Assert.Contains("BuyResourcesView/NeedGoldGroup/NeedGold  \"590\"", game.Do("show"));
            Assert.False(game.Shows("Requires Barracks Lv.3"));
            Assert.Contains("FloatTipText  \"Training 59 Veteran.\"", game.Do("tap UIRoot/Popup/BuyResourcesView/BtnBuyGroup/BtnBuy\nframes 10"));
            Assert.Equal(diamonds - 590, state.Resources[ResourceType.Gold]);
            Assert.Equal(0, state.Resources[ResourceType.Tombarthite]);
            Assert.Equal(59, state.City.ArmyQueues.Single(q => q.ArmyId == 2).TotalCount);
            // While it trains, the barracks' menu opens the training window again; its Cancel closes the order, returning nothing.
            game.Do($"tap {barracks}\nframes 5\ntap {Over}innercircle_2(Clone)/Btn0/Btn\nframes 10\ntap UIRoot/Window/SoldierProductionView/TrainListBoxGroup/TrainListBox/CancleBtn\nframes 10");
            Assert.Empty(state.City.ArmyQueues);
            Assert.Equal(0, state.Resources[ResourceType.Tombarthite]);
            // The barracks no longer works: its menu is the whole one again (with Details and Upgrade).
            game.Do($"tap UIRoot/Window/SoldierProductionView/BackButtonGroup/BackButton\nframes 5\ntap {barracks}\nframes 5");
            Assert.True(game.Shows($"{Over}innercircle_4(Clone)/Btn3/Btn"));
        }
    }
}
