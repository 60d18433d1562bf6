using Assets.CustomAssets.Scripts.Test;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class Job26DebugMenuTests
    {
        private const string Menu = "DebugMenu/MainMenu/";

        /// <summary>
        /// Job 26, from the start: the options window's debug-info switch shows the debug menu's
        /// info texts (fps, version). The debug menu's button shows its main menu; the
        /// customer-service item opens and its Close brings the main menu back; the change-scene
        /// item lists a button per scene of the build. The menu's Monkey button starts the monkey
        /// tester, which taps what its scan of the menu's canvas finds, one tap a round, for a
        /// bounded number of rounds, and is switched off again, with no error thrown by any script.
        /// </summary>
        [Fact]
        public void TheDebugMenuItemsOpenAndTheMonkeyTapsWithoutAnError()
        {
            using var game = HostGame.Start();
            Assert.False(game.Shows("DebugMenu/DebugInfo/FpsText"));
            game.Do("tap UIRoot/GameGui/PveHomeNewView/HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 10\n" +
                    "tap UIRoot/Window/CommanderView/SettingBtnGroup/SettingBtn\nframes 10\n" +
                    "tap UIRoot/Window/SettingView/OptionButtonGroup/OptionButton/Btn\nframes 10\n" +
                    "tap UIRoot/Window/UserOPTIONS/DebugInfoGroup/DebugInfo/Btn\n" +
                    "tap UIRoot/Window/UserOPTIONS/ConfirmBtnGroup/ConfirmBtn\nframes 30");
            Assert.True(game.Shows("VersionNum:"));
            Assert.True(game.Shows("avg fps:"));

            game.Do("tap DebugMenu/DebugMenuButton\ntap " + Menu + "Customer service\ntap DebugMenu/DebugMenuElvaItem/ShowFAQsButton");
            Assert.False(game.Shows(Menu + "Monkey"));
            Assert.True(game.Shows("DebugMenu/DebugMenuElvaItem/ShowElva1Button"));
            game.Do("tap DebugMenu/DebugMenuElvaItem/CloseButton\ntap " + Menu + "Change scene");
            Assert.True(game.Shows("SplashScene.unity"));
            Assert.True(game.Shows("CityScene.unity"));
            Assert.False(game.Shows("DebugMenuChangeSceneItem/DebugMenuItemButton/"));
            game.Do("tap DebugMenu/DebugMenuChangeSceneItem/CloseButton");
            Assert.True(game.Shows(Menu + "Monkey"));

            Random.InitState(26);
            var taps = 0;
            foreach (var button in GameObject.Find("DebugMenu").GetComponentsInChildren<Button>(true))
            {
                button.onClick.AddListener(() => taps++);
            }
            var output = game.Do("tap " + Menu + "Monkey\nframes 2");
            taps = 0;
            var monkey = Object.FindObjectOfType<MonkeyManager>();
            Assert.True(monkey.ActiveFlag);
            output += game.Do("frames 150");
            var monkeyTaps = taps;
            // Switched off with the menu's button, unless the monkey's own taps did that already.
            if (monkey.ActiveFlag)
            {
                game.Do((game.Shows(Menu + "Monkey") ? "" : "tap DebugMenu/DebugMenuButton\n") + "tap " + Menu + "Monkey\nframes 60");
            }
            Assert.False(monkey.gameObject.activeSelf);

            // Five seconds: a round every two seconds, each tapping what its scan found.
            Assert.True(monkeyTaps >= 1, "taps: " + monkeyTaps);
            Assert.DoesNotContain("Exception:", output);
            // The switch is kept on the device; the next start shows no debug info again.
            PlayerPrefs.DeleteKey("ShowDebugInfo");
        }
    }
}
