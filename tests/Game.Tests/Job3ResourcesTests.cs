using System.Linq;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job3ResourcesTests
    {
        private const string Over = "UIRoot/SceneUI/SceneUIContent/";
        private const string Workers = "UIRoot/Popup/PopulationSettingView/";
        private const string CanneryCell = Workers + "Scroll_ViewGroup/Scroll_View/Content/Rect(Clone)#3/";

        /// <summary>
        /// Job 3 from the start, through the city: the cannery's collect button takes its hour of
        /// cans (600) into the resource bar and the server's state; the resource bar's power button
        /// opens the power view with the power that the level 1 power station gives (50 W) and
        /// nothing used (0 W: no powered roads in the city); the cannery's menu opens the workers
        /// view, where a second worker is refused by the building's limit (1 at level 1) and one
        /// worker is sent: the cannery holds it on the server and the view shows it, one worker
        /// fewer free. The prosperity button lists the city's buildings.
        /// </summary>
        [Fact]
        public void CollectTheCanneryThenSeeThePowerAndSendAWorker()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var cans = state.Resources[ResourceType.Can];

            game.Do($"tap {Over}InnerCityResourceBar(Clone)/RecButton\nframes 60");
            Assert.InRange(state.Resources[ResourceType.Can] - cans, 600, 610);
            Assert.True(game.Shows("50.6K"));
            Assert.False(game.Shows(Over + "InnerCityResourceBar(Clone)/RecButton"));

            game.Do("tap UIRoot/GameGui/ResourceUiView/ElectricButtonGroup/ElectricButton\nframes 10");
            var power = Host.Program.Screen.Capture();
            Assert.Equal("\"50W\"", power["UIRoot/Popup/CityPowerView/PowerGroup/Power"]);
            Assert.Equal("\"0W\"", power["UIRoot/Popup/CityPowerView/PowerConsumeGroup/PowerConsume"]);
            Assert.Equal("\"Power to spare\"", power["UIRoot/Popup/CityPowerView/DesTextGroup/DesText"]);
            Assert.Equal("\"50\"", power["UIRoot/Popup/CityPowerView/PowerCellGroup/PowerCell/NumText"]);
            Assert.Equal(50, state.Resources[ResourceType.Electric]);
            game.Do("tap UIRoot/Popup/CityPowerView/CancelGroup/Cancel\nframes 10");

            game.Do($"tap {Job2CityTests.Building(BuildingType.Can)}\nframes 10\ntap {Over}innercircle_3(Clone)/Btn2/Btn\nframes 10");
            Assert.True(game.Shows("Cannery"));
            Assert.False(game.Shows(Workers + "RectGroup/Rect/"));
            game.Do($"tap {CanneryCell}Btn_Add\ntap {CanneryCell}Btn_Add\nframes 2");
            Assert.Equal("\"1\"", Host.Program.Screen.Capture()[CanneryCell + "CurNum_txt"]);
            game.Do($"tap {Workers}Btn_DispatchGroup/Btn_Dispatch\nframes 30");
            Assert.Equal(1, state.Buildings.First(b => b.TypeId == (int)BuildingType.Can).WorkerNum);

            game.Do($"tap {Job2CityTests.Building(BuildingType.Can)}\nframes 10\ntap {Over}innercircle_3(Clone)/Btn2/Btn\nframes 10");
            var screen = Host.Program.Screen.Capture();
            Assert.Equal("\"1\"", screen[CanneryCell + "CurNum_txt"]);
            Assert.Equal("\"1\"", screen[Workers + "peopleNum_txtGroup/peopleNum_txt"]);

            // The cans' window lists the player's crates, its row template hidden; a row's "Use several" label sits on its button.
            game.Do("tap UIRoot/GameGui/ResourceUiView/BuyCanResourceButtonGroup/BuyCanResourceButton\nframes 20");
            Assert.True(game.Shows("Rect(Clone)/BatchUseBtn/BatchUseBtnText"));
            Assert.False(game.Shows("ResourceView/RectGroup/"));
            // Its buildings tab is on as it opens: each row its building's prosperity at its level, the window the player's, which is theirs added up; the other tab hides the rows.
            game.Do("tap UIRoot/GameGui/ResourceUiView/ProspetityButtonGroup/ProspetityButton\nframes 10");
            const string Rows = "UIRoot/Popup/ProsperityView/BuildingsRectGroup/BuildingsRect/BuildingsRootGroup/BuildingsRoot/";
            Assert.True(game.Shows(Rows + "BuildingProsperityItemPrefab(Clone)/NameTxt") && !game.Shows("BuildingProsperityItemPrefabGroup/"));
            var prosperity = Host.Program.Screen.Capture();
            Assert.Equal("\"<color=#000000>10</color>\"", prosperity[Rows + "BuildingProsperityItemPrefab(Clone)/ProsperityTxt"]);
            Assert.Equal($"\"{state.Buildings.Count * 10}\"", prosperity["UIRoot/Popup/ProsperityView/ProsperityTxtGroup/ProsperityTxt"]);
            // The prosperity tab: the level the player's prosperity has reached (100) and the next one's (300).
            var levels = game.Do("tap UIRoot/Popup/ProsperityView/ProsperityTogGroup/ProsperityTog/Btn\nframes 5\nshow");
            Assert.False(game.Shows(Rows));
            Assert.Contains("ProsperityLevelEffect1/CurTxt  \"Food per hour +100\"", levels);
            Assert.Contains("ProsperityNextTxt  \"300<color=#d3d3d3>]</color>\"", levels);
            // Its close button closes it: opened again, it is the one window.
            game.Do("tap UIRoot/Popup/ProsperityView/WindowCloseBtnGroup/WindowCloseBtn\nframes 5");
            Assert.False(game.Shows("ProsperityView"));
            game.Do("tap UIRoot/GameGui/ResourceUiView/ProspetityButtonGroup/ProspetityButton\nframes 10");
            Assert.False(game.Shows("ProsperityView#2"));
        }
    }
}
