using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView;
using Assets.CustomAssets.Scripts.View.Ui.SettingView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using CustomAssets.Scripts.ModelView.Ui.SettingModelView;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests
{
    public class Job24SettingsTests
    {
        /// <summary>
        /// Job 24: music and effects switched off in the options window and French picked in the
        /// language window (saved on the server, texts reloaded) are still so after a restart, read
        /// back from the device; the account window refuses a switch while no account is linked
        /// (the game's own message), and a sign-in through the sign-in stand-in links the account
        /// on the server.
        /// </summary>
        [Fact]
        public void SoundAndLanguageAreKeptAfterARestartAndAnAccountIsLinked()
        {
            var device = Path.Combine(Path.GetTempPath(), "job24-" + Guid.NewGuid().ToString("N"));
            var before = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", device);
            var tips = new List<string>();
            GameObject ui = null, platforms = null;
            AudioManager audio = null;
            var platformList = PlatformLoginController.Instance.PlatformList;
            try
            {
                // The first scene's objects that these windows use: the audio manager, the sign-in
                // platforms; after the login the window manager and the message box (whose boxes
                // are confirmed at once here).
                audio = new GameObject("AudioManager").AddComponent<AudioManager>();
                audio.AudioTemplateList = new List<Audio>();
                audio.AudioLayerInfoList = new List<AudioManager.AudioLayerInfo>
                {
                    new AudioManager.AudioLayerInfo { AudioLayerType = AudioLayerType.Background },
                    new AudioManager.AudioLayerInfo { AudioLayerType = AudioLayerType.Effect },
                };
                platforms = new GameObject("FacebookLogin");
                var facebook = platforms.AddComponent<FacebookLogin>();
                typeof(PlatformLogin).GetField("PlatformID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(facebook, PlatformType.Facebook);
                PlatformLoginController.Instance.PlatformList = new PlatformLogin[] { facebook };

                using (var game = StartedGame.Start())
                {
                    var state = game.Server.State;
                    ui = UiRoot();
                    MessageBoxManager.Instance.SetHandleFun(t => { tips.Add(t); return true; }, b => { b.ConfirnAction?.Invoke(); return true; },
                        () => true, _ => true, t => tips.Add(t), _ => true, _ => true);
                    // What the loading's data item and the scene's audio do on a first start.
                    PlayerPrefs.SetString("Language", CODUtil.GetOsLanguage());
                    AudioUtil.InitAudioFlag();
                    Assert.True(AudioUtil.BGMisON() && AudioUtil.SFXisON());

                    var options = OpenWindow<UserOptionsView, WindowModelViewBase>(null);
                    Tap(options, "Music/Btn");
                    Tap(options, "Effect/Btn");
                    Tap(options, "ConfirmBtn");
                    Assert.False(AudioUtil.BGMisON() || AudioUtil.SFXisON());
                    Assert.Equal(0f, audio.AudioLayerInfoList[0].LayerVolume);

                    var language = OpenWindow<UserLanguageSetView, UserLanguageModelView>(LangTypeEnum.Player);
                    // One row a language, in the order of the open languages: English, French.
                    var french = language.transform.Find("RootRect").GetComponentsInChildren<LanguageSettingItem>()[CODUtil.OpenIsoCode.IndexOf("fr")];
                    Tap(french, "Btn");
                    Tap(language, "ConfirmBtn");
                    Assert.True(StartedGame.RunUntil(() => PlayerPrefs.GetString("Language") == "fr"));
                    Assert.Equal("fr", state.Account.Setting.Lang);
                    Assert.Equal("Annuler", LangUtil.GetString("UI_Common_Cancel"));

                    var account = OpenWindow<AccountLinkView, WindowModelViewBase>(null);
                    Tap(account, "btnSwitch");
                    Assert.Equal(LangUtil.GetString("ERR_PLATFORM_BIND_20001"), tips.Last());
                    var bind = OpenWindow<AccountLinkBindView, AccountLinkBindModelView>(AccountOperateType.BindAccount);
                    Tap(bind, "FacebookButton");
                    Assert.True(StartedGame.RunUntil(() => PlayerModel.PlayerData.bindInfos?.ContainsKey((int)PlatformType.Facebook) == true));
                    Assert.Equal(PlatformLoginController.Instance.GetInfo(PlatformType.Facebook).ID, state.Account.Binds[ReqLogin.Types.PlatformType.Facebook]);
                    Assert.Equal(LangUtil.GetString("UI_Message_Text_Binding"), tips.Last());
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
                Object.Destroy(ui);
                Object.Destroy(platforms);
                PlatformLoginController.Instance.PlatformList = platformList;
                Object.Destroy(audio?.gameObject);
                EngineLoop.RunFrame();
                GdsManager.Instance.CurrentLang = "en";
                GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsLanguage>().LoadData();
            }
        }

        /// <summary>The UI root of the first scene: the window manager and its layers.</summary>
        internal static GameObject UiRoot()
        {
            var ui = new GameObject("UIRoot");
            ui.SetActive(false);
            var windows = ui.AddComponent<CODWindowManager>();
            foreach (var layer in new[] { "SinglePVEUI", "GameGui", "Window", "Overlay", "Popup", "Guide", "Tip", "Error", "Effect", "Broadcast", "MaskLayer", "MaskUiLayer" })
            {
                var go = new GameObject(layer);
                go.transform.SetParent(ui.transform, false);
                var field = typeof(Assets.CustomAssets.Scripts.Foundation.UI.WinManager).GetField(layer, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                // The mask layer carries an Image, whose raycast flag the manager sets when a window opens.
                if (layer == "MaskLayer")
                {
                    go.AddComponent<Image>();
                }
                field.SetValue(windows, field.FieldType == typeof(GameObject) ? go : (object)go.AddComponent<Image>());
                go.SetActive(layer.StartsWith("Mask") == false);
            }
            ui.SetActive(true);
            return ui;
        }

        /// <summary>A window as the window manager opens it: its prefab, its model, the Open message.</summary>
        private static TView OpenWindow<TView, TModel>(object param) where TView : Component where TModel : Component
        {
            var window = Object.Instantiate(Resources.Load<GameObject>(typeof(TView).Name));
            if (window.GetComponent<TModel>() == null)
            {
                window.AddComponent<TModel>();
            }
            window.SendMessage("Open", param ?? new object());
            StartedGame.RunUntil(() => false, 100);
            return window.GetComponent<TView>();
        }

        private static void Tap(Component root, string path)
        {
            root.transform.Find(path).GetComponent<Button>().onClick.Invoke();
            StartedGame.RunUntil(() => false, 100);
        }
    }
}
