using System.Linq;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job23CommanderTests
    {
        private const string Rename = "UIRoot/Popup/RenameView/";
        private const string Cards = "UIRoot/Popup/ChangeCharacterViewNew/ScrollGroup/Scroll/Content/";
        private const string Satellites = "UIRoot/Window/SatelliteNewView/";
        private const string Train = Satellites + "RectDetailTrainGroup/RectDetailTrain/";
        private const string Heads = "UIRoot/Popup/CommanderSelectHeaderView/";
        private const string Icons = Heads + "ListContentGroup/ListContent/";
        private const string Boosts = "UIRoot/Popup/CityToneUpView/ScrollContentGroup/ScrollContent/";

        /// <summary>
        /// Job 23, from the start: the home window's portrait opens the commander window, whose
        /// name button opens the rename window. Each typed name is checked with the server: one
        /// too short gets the game's own message and leaves Confirm off; a good name is free the
        /// first time, and Confirm renames the commander on the screen and on the server. The
        /// figure button opens the portraits: a locked one answers with what opens it, an open one
        /// becomes the commander's portrait; the head icons likewise, and a second rename costs the
        /// diamonds the window shows. The harbour's ship is in: its icon over the city
        /// opens the cargo, which is taken (the rewards window) and the next ship is timed. The
        /// satellite centre activates a satellite, whose free training gives it exp, and a special
        /// training buys its missing alloy for diamonds. On the world map, the own city's boost
        /// button lists the city boosts: one with no item left can't be used, a shield is used
        /// after the game's question and its time runs; the last shield is used as well.
        /// </summary>
        [Fact]
        public void TheCommanderIsRenamedTakesTheHarbourCargoAndBoostsTheCity()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;

            game.Do("tap UIRoot/SceneUI/SceneUIContent/InnerCityHarbourIcon(Clone)/btnIcon\nframes 10");
            Assert.Contains("HarbourUiView/txtNameGroup/txtName  \"5-Minute Speed-up\"", game.Do("show"));
            var speedUps = state.Items.Where(i => i.ItemId == 11002).Sum(i => i.Count);
            game.Do("tap UIRoot/Popup/HarbourUiView/btnOkGroup/btnOk\nwait GetRewardsView 60");
            Assert.Contains("GetRewardsView/ItemsRootGroup/ItemsRoot/ItemPrefab(Clone)/NumBox/NumText  \"3\"", game.Do("show"));
            Assert.Equal(speedUps + 3, state.Items.Where(i => i.ItemId == 11002).Sum(i => i.Count));
            // A second of the next cargo's time runs, so its whole-second count no longer reads 08:00:00.
            System.Threading.Thread.Sleep(1000);
            Assert.Contains("InnerCityHarbourTimer(Clone)/txtTimer  \"07:59:5", game.Do("frames 3\nwait txtTimer 300\nshow"));
            Assert.False(game.Shows("InnerCityHarbourIcon(Clone)/btnIcon"));
            Assert.Equal(40702, state.Account.Harbour.DropId);

            // The satellite centre's menu opens the satellites: the second needs the first at
            // level 5 and can't be activated; the first is activated.
            game.Do("tap " + Job2CityTests.Building(BuildingType.GeneralEquipmentForce) + "\nframes 5\n" +
                    "tap UIRoot/SceneUI/SceneUIContent/innercircle_3(Clone)/Btn1/Btn\nframes 10\ntap " + Satellites + "RectSelectSatelliteGroup/RectSelectSatellite/Box1/BtnSelect\nframes 5");
            Assert.Contains("TxtConditionValue  \"<color=#ff0000>Scout Satellite Level:0/5", game.Do("show"));
            Assert.Contains(Satellites + "RectUnlockInfoGroup/RectUnlockInfo/BtnUnLock  [button, off]", game.Do("show"));
            game.Do("tap " + Satellites + "RectSelectSatelliteGroup/RectSelectSatellite/Box0/BtnSelect\nframes 5\n" +
                    "tap " + Satellites + "RectUnlockInfoGroup/RectUnlockInfo/BtnUnLock\nwait activated! 60");
            Assert.True(game.Shows("Satellite activated!"));
            Assert.Equal(1, state.Account.Satellites.Single().ConfigId);

            // Its Train button opens the training: the free training gives exp, then the normal
            // training needs an alloy the commander hasn't got and is off. Back twice closes.
            game.Do("tap " + Satellites + "RectSimpleInfoGroup/RectSimpleInfo/BtnTrain\nframes 10");
            Assert.Contains(Train + "TxtFreeTimes  \"Free: 1\"", game.Do("show"));
            game.Do("tap " + Train + "BtnFreeTrainBox/BtnFreeTrain\nwait succeeded 60");
            Assert.True(game.Shows("Training succeeded"));
            Assert.Contains(Train + "RectBaseInfo/TxtExp  \"Exp:1/3\"", game.Do("show"));
            Assert.Contains(Train + "ItemTrainButtonBox/ItemTrainButton  [button, off]", game.Do("show"));
            Assert.Equal(1, state.Account.Satellites.Single().Exp);
            Assert.Equal(1, state.Account.Satellites.Single().NarmalTrainNum);
            // A special training without the alloy offers it for diamonds: Confirm buys it and trains.
            var diamonds = state.Resources[ResourceType.Gold];
            game.Do("tap " + Train + "RareOneTrainButton\nframes 5");
            Assert.True(game.Shows("Spend 1 diamonds for 1 items?"));
            Assert.DoesNotContain("Exception", game.Do("tap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nwait Exp:2/3 60"));
            Assert.Contains(Train + "RareOneTrainButton  [button]", game.Do("show"));
            Assert.Equal(diamonds - 1, state.Resources[ResourceType.Gold]);
            Assert.Equal(2, state.Account.Satellites.Single().TotalTrainNum);
            // Ten special trainings leave nine: the ten-train label then shows this refresh's trainings to the next breach.
            game.Do("tap " + Train + "RareTenTrainButton\nframes 5\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nwait x3 60");
            Assert.Contains(Train + "RareTenTrainText  \"Special x8\"", game.Do("show"));
            game.Do("tap " + Satellites + "BackButtonGroup/BackButton\nframes 5\ntap " + Satellites + "BackButtonGroup/BackButton\nframes 10");

            game.Do("tap UIRoot/GameGui/PveHomeNewView/HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 10\n" +
                    "tap UIRoot/Window/CommanderView/NameBtnGroup/NameBtn\nframes 10");
            Assert.True(game.Shows("Free"));

            game.Do("type " + Rename + "InputBarGroup/InputBar C\nwait characters 60");
            Assert.True(game.Shows("The name must be 2 to 12 characters long."));
            Assert.Contains(Rename + "SureBtnGroup/SureBtn  [button, off]", game.Do("show"));

            game.Do("type " + Rename + "InputBarGroup/InputBar Marshal7\nwait free. 60");
            Assert.True(game.Shows("This name is free."));
            game.Do("tap " + Rename + "SureBtnGroup/SureBtn\nframes 5");
            game.Until(() => PlayerModel.PlayerData.Name == "Marshal7");
            Assert.Contains("NameText  \"Marshal7\"", game.Do("show"));
            Assert.Equal("Marshal7", game.Server.State.Name);
            Assert.False(game.Shows(Rename + "SureBtnGroup/SureBtn"));

            // The portraits of the LordAvatar table: the second opens with the Command Centre's
            // level 5 (the game's own message), the first is open and becomes the commander's.
            game.Do("tap UIRoot/Window/CommanderView/FigureChangeBtnGroup/FigureChangeBtn\nframes 10\n" +
                    "tap " + Cards + "CharacterCard(Clone)#2/OpenState/UseBtn\nframes 5");
            Assert.True(game.Shows("Opens with Command Centre level 5."));
            Assert.False(game.Shows("ChangeCharacterViewNew/CharacterCardGroup/CharacterCard/") || game.Shows("CharacterCard(Clone)/UnOpen"));
            // No portrait is in use yet, so no card (nor the unreleased third) shows the selected mark.
            Assert.DoesNotContain("SelectObj", game.Do("tree UIRoot/Popup/ChangeCharacterViewNew"));
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/BackGroundButton\ntap " + Cards + "CharacterCard(Clone)/OpenState/UseBtn\nframes 5");
            Assert.True(game.Shows("Portrait changed"));
            Assert.False(game.Shows(Cards));
            game.Until(() => game.Server.State.Account.CharacterImage == "commander_field");
            Assert.Equal("commander_field", game.Server.State.Account.CharacterImage);
            Assert.Equal("commander_field", PlayerModel.PlayerData.CharacterImage);
            // Opened again, the window scrolls to the card in use, which shows the selected mark.
            var reopened = game.Do("tap UIRoot/Window/CommanderView/FigureChangeBtnGroup/FigureChangeBtn\nframes 10\ntree UIRoot/Popup/ChangeCharacterViewNew");
            Assert.DoesNotContain("Exception:", reopened);
            Assert.Contains("SelectObj", reopened);
            game.Do("tap UIRoot/Popup/ChangeCharacterViewNew/BackBtnGroup/BackBtn\nframes 5");

            // The head button's icons (LordIcon table), checked as the portraits; then a second
            // rename costs the diamonds that the window shows, and the bar shows what is left.
            game.Do("tap UIRoot/Window/CommanderView/HeadBtnGroup/HeadBtn\nframes 10\ntap " + Icons + "item(Clone)#2/Content/Item(Clone)/IconBtn\n" +
                    "tap " + Heads + "ChangeIconBtnGroup/ChangeIconBtn\nframes 5");
            Assert.True(game.Shows("Opens with Command Centre level 5."));
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/BackGroundButton\ntap " + Icons + "item(Clone)/Content/Item(Clone)/IconBtn\n" +
                    "tap " + Heads + "ChangeIconBtnGroup/ChangeIconBtn\nframes 5");
            Assert.False(game.Shows(Heads));
            game.Until(() => state.Account.Icon == "Final_Icon_Player_1");
            Assert.Equal("Final_Icon_Player_1", PlayerModel.PlayerData.Icon);
            diamonds = state.Resources[ResourceType.Gold];
            game.Do("tap UIRoot/Window/CommanderView/NameBtnGroup/NameBtn\nframes 10\ntype " + Rename + "InputBarGroup/InputBar Marshal8\nwait free. 60");
            Assert.Contains(Rename + "DiamondNumTxtGroup/DiamondNumTxt  \"200\"", game.Do("show"));
            game.Do("tap " + Rename + "SureBtnGroup/SureBtn\nframes 5");
            game.Until(() => PlayerModel.PlayerData.Name == "Marshal8");
            Assert.Equal(diamonds - 200, state.Resources[ResourceType.Gold]);
            // The commander window shows the new name too.
            var renamed = game.Do("show");
            Assert.Contains("DiamondTxt  \"1,734\"", renamed);
            Assert.Contains("CommanderView/NameTextGroup/NameText  \"Marshal8\"", renamed);

            game.Do("tap UIRoot/GameGui/PveHomeNewView/CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Raider 600\ntapworld 100 100\nwait Xcoord 30\n" +
                    "tap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_3(Clone)/Btn2/Btn\nwait CityToneUpView/ScrollContentGroup/ScrollContent/Cell(Clone)#2 30");
            Assert.Contains(Boosts + "Cell(Clone)#2/ScrollContent/ItemRect(Clone)/UseBtn  [button, off]", game.Do("show"));
            Assert.False(game.Shows("CityToneUpView/CellGroup/Cell/") || game.Shows("Cell(Clone)/ItemRect/"));
            game.Do("tap " + Boosts + "Cell(Clone)/ScrollContent/ItemRect(Clone)/UseBtn\nframes 5");
            Assert.True(game.Shows("Use 8-Hour Shield now?"));
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nwait Cell(Clone)/TimeText 60");
            Assert.True(game.Shows("Used: 8-Hour Shield"));
            Assert.Contains(Boosts + "Cell(Clone)/TimeText  \"07:59:5", game.Do("show"));
            Assert.Equal(1, state.Items.Single(i => i.ItemId == 23201).Count);
            Assert.Contains(state.Account.Buffs, b => b.BuffId == 2301);
            // The last shield is used too: the tip shows again and its Use button is off.
            game.Until(() => !game.Shows("Used: 8-Hour Shield"));
            game.Do("tap " + Boosts + "Cell(Clone)/ScrollContent/ItemRect(Clone)/UseBtn\nframes 5\n" +
                    "tap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nwait Used: 60");
            Assert.True(game.Shows("Used: 8-Hour Shield"));
            Assert.Contains(Boosts + "Cell(Clone)/ScrollContent/ItemRect(Clone)/UseBtn  [button, off]", game.Do("show"));
            Assert.Equal(0, state.Items.Where(i => i.ItemId == 23201).Sum(i => i.Count));
        }
    }
}
