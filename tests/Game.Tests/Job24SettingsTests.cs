using System;
using System.IO;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class Job24SettingsTests
    {
        private const string Account = "UIRoot/Popup/AccountUnoLoginView/";
        private const string Box = "UIRoot/MessageBoxViewContent/BoxView/";
        private const string Register = "UIRoot/Popup/AccountUnoRegistedView/";

        /// <summary>
        /// Job 24, from the start through the commander window's settings: a flag is chosen (saved
        /// on the server) and the privacy policy shows its short text alone; music and effects are
        /// switched off and French is picked (saved on the server, the texts reloaded). The
        /// account window refuses a switch while nothing is linked (the game's own message); the
        /// own-account sign-in, against the sign-in stand-in, refuses a wrong password with the
        /// service's message and with the right one links the account on the server. Sound and
        /// language are still so when the device's saved settings are read again, as after a
        /// restart. The own account is first registered through the register window, which
        /// refuses a birth date under 18 with its own message.
        /// </summary>
        [Fact]
        public void SettingsAreKeptAfterARestartAndAnOwnAccountIsLinked()
        {
            var device = Path.Combine(Path.GetTempPath(), "job24-" + Guid.NewGuid().ToString("N"));
            var before = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", device);
            try
            {
                using (var game = HostGame.Start())
                {
                    game.Do("tap UIRoot/GameGui/PveHomeNewView/HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 10\n" +
                            "tap UIRoot/Window/CommanderView/SettingBtnGroup/SettingBtn\nframes 10\n" +
                            "tap UIRoot/Window/SettingView/FlagButtonGroup/FlagButton/Btn\nframes 10");
                    Assert.False(game.Shows("ChooseFlagView/FlagPrefabGroup/FlagPrefab/"));
                    game.Do("tap UIRoot/Window/ChooseFlagView/TableViewGroup/TableView/Content/FlagPrefab(Clone)#2/Btn\n" +
                            "tap UIRoot/Window/ChooseFlagView/SureBtnGroup/SureBtn\nframes 10\n" +
                            "tap UIRoot/Window/SettingView/PrivacyPolicyGroup/PrivacyPolicy/Btn\nframes 10");
                    Assert.Equal("flag_2", game.Server.State.Account.Flag);
                    Assert.True(game.Shows("This is the game's privacy policy."));
                    Assert.False(game.Shows("btnDeclineOk"));
                    game.Do("tap UIRoot/Popup/PrivacyAgreementView/btnCloseGroup/btnClose\nframes 5\n" +
                            "tap UIRoot/Window/SettingView/OptionButtonGroup/OptionButton/Btn\nframes 10\n" +
                            "tap UIRoot/Window/UserOPTIONS/MusicGroup/Music/Btn\ntap UIRoot/Window/UserOPTIONS/EffectGroup/Effect/Btn\n" +
                            "tap UIRoot/Window/UserOPTIONS/ConfirmBtnGroup/ConfirmBtn\nframes 5\n" +
                            "tap UIRoot/Window/SettingView/LanguageButtonGroup/LanguageButton/Btn\nframes 10");
                    Assert.False(game.Shows("UserLANGUAGE/PrefabGroup/Prefab/"));
                    game.Do("tap UIRoot/Window/UserLANGUAGE/RootRectGroup/RootRect/Prefab(Clone)#2/Btn\n" +
                            "tap UIRoot/Window/UserLANGUAGE/ConfirmBtnGroup/ConfirmBtn\nframes 5");
                    Assert.False(AudioUtil.BGMisON() || AudioUtil.SFXisON());
                    Assert.True(game.Shows("Change the game language?"));
                    game.Do("tap " + Box + "ConfirmButtonBox/ConfirmButton\nwait Bienvenue 100");
                    Assert.True(game.Shows("Bienvenue dans votre base, commandant."));
                    Assert.Equal("fr", game.Server.State.Account.Setting.Lang);

                    game.Do("tap UIRoot/Window/SettingView/BindButtonGroup/BindButton/Btn\nframes 10\n" +
                            "tap UIRoot/Window/AccountLinkView/btnSwitchGroup/btnSwitch\nframes 2");
                    Assert.True(game.Shows("Liez un compte avant de changer."));

                    // An own account registered through the sign-in window's register window; a birth
                    // year under 18 is refused with the window's own message.
                    game.Do("tap UIRoot/Window/AccountLinkView/btnBindGroup/btnBind\nframes 10\n" +
                            "tap UIRoot/Popup/AccountLinkBindView/UnoButtonGroup/UnoButton\nframes 5\n" +
                            "tap " + Account + "RegisteredTextGroup/RegisteredText\nframes 5");
                    foreach (var (cell, text) in new[] { ("Email", "ann@example.com"), ("Password", "secret77"), ("PasswardRepeat", "secret77"), ("FirstName", "Ann"), ("LastName", "Lee"), ("CommunityName", "Ann") })
                    {
                        game.Do("type " + Register + cell + "CellGroup/" + cell + "Cell/InputBar " + text);
                    }
                    // Day 31 picked after February is no day of it: the day goes back to its prompt.
                    const string Birth = Register + "DateOfBirthCellGroup/DateOfBirthCell/";
                    game.Do("pick " + Birth + "YearDropdown 1\npick " + Birth + "MonthDropdown 2\npick " + Birth + "DayDropdown 31");
                    Assert.Equal("\"" + LangUtil.GetString("UI_Account_UnoRegisted_DateOfDay") + "\"", Host.Program.Screen.Capture()[Birth + "DayDropdown/Label"]);
                    game.Do("pick " + Register + "LocationCellGroup/LocationCell/LoactiondDropdown 1\n" +
                            "pick " + Register + "DateOfBirthCellGroup/DateOfBirthCell/YearDropdown 1\n" +
                            "pick " + Register + "DateOfBirthCellGroup/DateOfBirthCell/MonthDropdown 3\n" +
                            "pick " + Register + "DateOfBirthCellGroup/DateOfBirthCell/DayDropdown 7\n" +
                            "tap " + Register + "PrivacyPolicyToggleGroup/PrivacyPolicyToggle/Btn\n" +
                            "tap " + Register + "RegisteredButtonGroup/RegisteredButton\nframes 2");
                    Assert.True(game.Shows(LangUtil.GetString("UI_Uno_CommunityName_Content")));
                    game.Do("tap " + Box + "ConfirmButtonBox/ConfirmButton\nframes 2\n" +
                            "pick " + Register + "DateOfBirthCellGroup/DateOfBirthCell/YearDropdown 30\n" +
                            "tap " + Register + "RegisteredButtonGroup/RegisteredButton");
                    Assert.True(game.Until(() => game.Shows(LangUtil.GetString("UI_Account_UnoRegisted_RegistedSuccess"))));
                    Assert.False(game.Shows("AccountUnoRegistedView"));

                    // Registered, the player is back in the sign-in window; a failed sign-in closes it.
                    game.Do(SignIn("wrong1"));
                    Assert.True(game.Shows("Échec de la connexion : Wrong email address or password."));
                    game.Do("tap " + Box + "ConfirmButtonBox/ConfirmButton\nframes 5\ntap UIRoot/Popup/AccountLinkBindView/UnoButtonGroup/UnoButton\nframes 5\n" + SignIn("secret77"));
                    var binds = game.Server.State.Account.Binds;
                    Assert.True(game.Until(() => binds.ContainsKey(ReqLogin.Types.PlatformType.Uno)));
                    Assert.Equal(PlatformLoginController.Instance.GetInfo(PlatformType.Uno).ID, binds[ReqLogin.Types.PlatformType.Uno]);
                    Assert.True(game.Until(() => PlayerModel.PlayerData.bindInfos?.ContainsKey((int)PlatformType.Uno) == true));
                    game.Do("frames 2");
                    Assert.True(game.Shows("Compte lié"));
                    Assert.False(game.Shows("AccountUnoLoginView"));

                    // The notification window lists its category; its push switched off is saved on the server.
                    game.Do("tap UIRoot/Window/AccountLinkView/btnCloseGroup/btnClose\nframes 5\ntap UIRoot/Window/SettingView/NotificationButtonGroup/NotificationButton/Btn\nframes 10\n" +
                            "tap UIRoot/Window/UserNotificationSetView/RootRectGroup/RootRect/NotificationCell(Clone)/TitleCheckBox/Btn\ntap UIRoot/Window/UserNotificationSetView/ConfirmBtnGroup/ConfirmBtn\nframes 5");
                    Assert.True(game.Server.State.Account.Setting.Notification[1].Disabled);
                }

                // The restart: the device's saved settings are read again from its file.
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", device + "-other");
                PlayerPrefs.GetString("Language");
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", device);
                AudioUtil.InitAudioFlag();
                Assert.False(AudioUtil.BGMisON() || AudioUtil.SFXisON());
                Assert.Equal("fr", PlayerPrefs.GetString("Language"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", before);
                PlayerPrefs.GetString("Language");
                Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.CurrentLang = "en";
                Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsLanguage>().LoadData();
            }
        }

        /// <summary>The sign-in window's address and a password, then its sign-in button.</summary>
        private static string SignIn(string password)
        {
            return "type " + Account + "EmailCellGroup/EmailCell/InputBar ann@example.com\n" +
                   "type " + Account + "PasswordCellGroup/PasswordCell/InputBar " + password + "\n" +
                   "tap " + Account + "LoginButtonGroup/LoginButton\nframes 5";
        }
    }
}
