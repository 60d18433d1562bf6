using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView;
using Assets.CustomAssets.Scripts.View.Ui.CommanderView;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class Job23CommanderTests
    {
        /// <summary>
        /// Job 23: the commander's rename window checks each typed name with the server: a name
        /// that is too short gets the game's own message and leaves Confirm off; a good name is
        /// free the first time, and Confirm renames the commander on the client and the server.
        /// </summary>
        [Fact]
        public void TheCommanderIsRenamedAfterATooShortNameIsRefused()
        {
            GameObject ui = null;
            try
            {
                using var game = StartedGame.Start();
                ui = Job24SettingsTests.UiRoot();
                var window = Object.Instantiate(Resources.Load<GameObject>("RenameView"));
                window.AddComponent<RenameModelView>();
                window.SendMessage("Open", new object());
                StartedGame.RunUntil(() => false, 100);
                var input = window.transform.Find("InputBar").GetComponent<InputField>();
                var sure = window.transform.Find("SureBtn").GetComponent<Button>();
                var tips = window.transform.Find("Tips2").GetComponent<Text>();

                input.text = "C";
                input.onEndEdit.Invoke(input.text);
                Assert.True(StartedGame.RunUntil(() => tips.text.Contains(LangUtil.GetString("UI_Player_Text_NameError3"))));
                Assert.Contains("2 to 12", tips.text);
                Assert.False(sure.interactable);

                input.text = "Marshal7";
                input.onEndEdit.Invoke(input.text);
                Assert.True(StartedGame.RunUntil(() => sure.interactable));
                Assert.Contains(LangUtil.GetString("UI_Player_Text_NameOK"), tips.text);
                sure.onClick.Invoke();
                Assert.True(StartedGame.RunUntil(() => PlayerModel.PlayerData.Name == "Marshal7"));
                Assert.Equal("Marshal7", game.Server.State.Name);
                Assert.True(PlayerModel.PlayerData.GetPlayerInfo().Data.ModifyName);
            }
            finally
            {
                Object.Destroy(ui);
                EngineLoop.RunFrame();
            }
        }
    }
}
