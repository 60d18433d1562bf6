using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using Xunit;
using Program = Host.Program;

namespace Game.Tests
{
    public class Job6DefenceTests
    {
        private const string Over = "UIRoot/SceneUI/SceneUIContent/";
        private const string Trap = "UIRoot/Window/TrapView/";
        private const string Build = Trap + "DetailBoxGroup/DetailBox/OpenNormalGroup/";

        /// <summary>
        /// Job 6 from the start, through the city: at the trap factory a mine is built at once, then
        /// two more are built and collected from its badge into the player's traps; the flame trap, which needs a level-4
        /// wall, shows the game's requirement. Through the wall's menu a commander is assigned to
        /// the wall, and the wall's window shows its defence, at its level's maximum.
        /// </summary>
        [Fact]
        public void BuildTrapsAssignACommanderAndSeeTheWall()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var factory = Job2CityTests.Building((BuildingType)211);

            game.Do($"tap {factory}\nframes 5\ntap {Over}innercircle_3(Clone)/Btn0/Btn\nframes 10\ntap {Trap}PreBtnGroup/PreBtn\nframes 5");
            Assert.True(game.Shows("Mine"));
            Assert.False(game.Shows(Trap + "TrapSelectCardGroup/") || game.Shows(Trap + "DetailBoxGroup/DetailBox/Item/"));
            // Nothing is being built: no order's cancel or speed-up, no locked trap's link.
            Assert.False(game.Shows("CancelCreateBtn") || game.Shows("SpeedUpBtn") || game.Shows("DetailBox/GotoBtn"));
            game.Do($"tap {Build}MinBtn\ntap {Build}CreateNowBtn\nframes 30");
            game.Do($"tap {Build}MinBtn\ntap {Build}AddBtn\ntap {Build}CreateBtn\nframes 5");
            Assert.Single(state.City.TrapQueues);
            // While the order runs, its progress shows in place of the build controls.
            Assert.True(game.Shows("CancelCreateBtn"));
            Assert.False(game.Shows("CreateNowBtn"));
            game.Do($"tap {Trap}BackButtonGroup/BackButton\nwait InnerCityTrapIcon(Clone)/Root/Frame/Btn 3000\ntap {Over}InnerCityTrapIcon(Clone)/Root/Frame/Btn\nframes 30");
            Assert.True(game.Shows(LangUtil.GetString("UI_Message_Text_TrainFinish", "Mine", "3")));
            game.Do("frames 300");
            Assert.Equal(3, state.City.Traps.Single(t => t.TrapId == 1).Count);
            Assert.Empty(state.City.TrapQueues);
            // The collected order is gone on the client too: its badge no longer shows.
            Assert.False(game.Shows(Over + "InnerCityTrapIcon(Clone)/Root/Frame/Btn"));
            // An order cancelled (no cost returned, as the client counts it) is gone on the server too.
            game.Do($"tap {factory}\nframes 5\ntap {Over}innercircle_3(Clone)/Btn0/Btn\nframes 10\ntap {Trap}PreBtnGroup/PreBtn\nframes 5\ntap {Build}MaxBtn\ntap {Build}CreateBtn\nframes 5\n"
                + $"tap {Trap}DetailBoxGroup/DetailBox/OpenCreattingGroup/CancelCreateBtn\nframes 5\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nframes 10\ntap {Trap}BackButtonGroup/BackButton\nframes 5");
            Assert.Empty(state.City.TrapQueues);
            // An order sped up by a 5-minute item is done: closed on the server too, its mine held on both sides and the item taken.
            var speedItem = state.Items.Single(i => i.ItemId == 11002);
            game.Do($"tap {factory}\nframes 5\ntap {Over}innercircle_3(Clone)/Btn0/Btn\nframes 10\ntap {Trap}PreBtnGroup/PreBtn\nframes 5\ntap {Build}MinBtn\ntap {Build}CreateBtn\nframes 5\n"
                + $"tap {Trap}DetailBoxGroup/DetailBox/OpenCreattingGroup/SpeedUpBtn\nframes 10\ntap UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)#2/UseBtn\nframes 10");
            Assert.Empty(state.City.TrapQueues);
            Assert.Equal(4, state.City.Traps.Single(t => t.TrapId == 1).Count);
            Assert.Equal(1, speedItem.Count);
            Assert.Equal("\"4\"", Program.Screen.Capture()[Trap + "DetailBoxGroup/DetailBox/currentTrapNum"]);
            game.Do($"tap {Trap}BackButtonGroup/BackButton\nframes 5");

            game.Do($"tap {factory}\nframes 5\ntap {Over}innercircle_3(Clone)/Btn0/Btn\nframes 10\ntap {Trap}NextBtnGroup/NextBtn\nframes 5");
            Assert.True(game.Shows("Requires City Wall Lv.4"));
            game.Do($"tap {Trap}BackButtonGroup/BackButton\nframes 5");

            var wall = Job2CityTests.Building(BuildingType.Wall);
            game.Do($"tap {wall}\nframes 5\ntap {Over}innercircle_4(Clone)/Btn1/Btn\nframes 10");
            game.Do("tap UIRoot/Window/CityWallAssignCommanderView/Place0/Btn\nframes 10");
            game.Do("tap UIRoot/Window/SelectAssignCommanderView/HomeHeroRectGroup/HomeHeroRect/Rect(Clone)/Btn\nframes 5\ntap UIRoot/Window/SelectAssignCommanderView/AssignBtnGroup/AssignBtn\nframes 20");
            var hero = state.Heroes.First().KeyId;
            Assert.Equal(new[] { hero }, state.City.Garrison.ToArray());

            game.Do($"tap {wall}\nframes 5\ntap {Over}innercircle_4(Clone)/Btn0/Btn\nwait CityWallView 200\nframes 10");
            Assert.True(game.Shows("UIRoot/Window/CityWallView"));
            Assert.True(game.Shows("1000"));

            // Without fire, the wall window shows no burning text and no put-out button (they sit on its danger board).
            Assert.False(game.Shows("The wall is burning") || game.Shows("PutOutFireBtn"));
            // The wall's defence stands at its level's maximum, the level row's effect 70101.
            Assert.True(game.Shows("1000</color></size>/1000"));

            // Upgraded at once, the wall's maximum is 2000: its window's "Repair defence" adds citydefence's 100, then waits 30 minutes.
            const string Wall = "UIRoot/Window/CityWallView/", Board = Wall + "DangerInfoBoardGroup/DangerInfoBoard/";
            game.Do($"tap {Wall}BackBtnGroup/BackBtn\nframes 5\ntap {wall}\nframes 5\ntap {Over}innercircle_4(Clone)/Btn3/Btn\nframes 20\n"
                + "tap UIRoot/Window/BuildingDetailView/UpgradeBoxGroup/UpgradeBox/BuildNowBtn\nframes 10\ntap UIRoot/Popup/NormalRemindPopView/ConfirmButtonGroup/ConfirmButton\nframes 30");
            game.Do($"tap {wall}\nframes 5\ntap {Over}innercircle_4(Clone)/Btn0/Btn\nwait CityWallView 200\nframes 10\ntap {Board}AddDefenseValBtnGroup/AddDefenseValBtn\nframes 10");
            Assert.Equal(1100, state.CityWall.DefenseVal);
            Assert.True(game.Shows("1100</color></size>/2000") && game.Shows("Repair again in"));

            // With every soldier dismissed, the raider (its answer to a scout) beats the city: the wall burns, and its Put out fire (50 diamonds) puts it out.
            game.Do($"tap {Wall}BackBtnGroup/BackBtn\nframes 5\ntap {Job2CityTests.Building(BuildingType.Barracks)}\nframes 5\ntap {Over}innercircle_4(Clone)/Btn1/Btn\nframes 10\n"
                + "tap UIRoot/Window/SoldierListView/SoldierScrollGroup/SoldierScroll/Content/Rect(Clone)/SolBox/Soldier(Clone)/InfoBtn\nframes 10\ntap UIRoot/Window/SoldierInfoView/DismissBtnGroup/DismissBtn\nframes 10\n"
                + "tap UIRoot/Popup/DestroySoldierView/MaxBtnGroup/MaxBtn\ntap UIRoot/Popup/DestroySoldierView/ConfirmButtonGroup/ConfirmButton\nframes 10\n"
                + "tap UIRoot/Window/SoldierInfoView/BackBtnGroup/BackBtn\nframes 5\ntap UIRoot/Window/SoldierListView/BackBtnGroup/BackBtn\nframes 5");
            Assert.Equal(0, state.Troops.Sum(t => t.Count));
            game.Do(Job21PvpTests.World + "\ntapworld 108 106\nwait Text_Outline 60\ntap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_3(Clone)/Btn0/Btn\nwait DetectBtn 20\n"
                + "tap UIRoot/Popup/DetectView/DetectBtnGroup/DetectBtn\nframes 5");
            Assert.True(game.Until(() => state.CityWall.BurningLeftTime > 0, 300, 10, 50));
            game.Do("tap UIRoot/GameGui/PveHomeNewView/WorldChangeCityBtnGroup/WorldChangeCityBtn\nwait CityView 600\nframes 60");
            game.Do($"tap {Job2CityTests.Building(BuildingType.Wall)}\nframes 5\ntap {Over}innercircle_4(Clone)/Btn0/Btn\nwait CityWallView 200\nframes 10");
            Assert.True(game.Shows("The wall is burning") && game.Shows(Board + "PutOutFireBtnGroup/PutOutFireBtn"));
            var diamonds = state.Resources[ResourceType.Gold];
            game.Do($"tap {Board}PutOutFireBtnGroup/PutOutFireBtn\nframes 10");
            Assert.Equal((0L, diamonds - 50), (state.CityWall.BurningLeftTime, state.Resources[ResourceType.Gold]));
            Assert.True(game.Shows("The fire is out.") && !game.Shows(Board + "PutOutFireBtnGroup/PutOutFireBtn"));
            // Closed after the refresh that the fire's end brings, the wall window takes the city camera off its view of the wall.
            game.Do($"tap {Wall}BackBtnGroup/BackBtn\nframes 5");
            Assert.NotEqual(new UnityEngine.Vector3(11f, 17f, -21f), UnityEngine.GameObject.Find("CityScene Main Camera").transform.position);
        }
    }
}
