using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class Job25GuideTests
    {
        /// <summary>
        /// Job 25: a new player is led through the first-in guide of the Guide table: the
        /// adjutant's two lines, then a line without a speaker, each moved on with a tap. Skip asks
        /// first (the game's own question) and, answered no, leaves the guide where it was. Each
        /// finished group is saved on the server, and at the end the guide is over.
        /// </summary>
        [Fact]
        public void ANewPlayerIsLedThroughTheFirstGuide()
        {
            GameObject ui = null;
            try
            {
                // The first scene's UI root stands before the login: the guide opens its window as soon as the player data is in.
                ui = Job24SettingsTests.UiRoot();
                using var game = StartedGame.Start();
                var saved = game.Server.State.Account.Guide.GuideId;
                var boxes = new List<MessageBoxInfo>();
                MessageBoxManager.Instance.SetHandleFun(t => true, b => { boxes.Add(b); return true; }, () => true, _ => true, t => { }, _ => true, _ => true);
                var guide = ForceGuideManager.Instance;

                Assert.True(StartedGame.RunUntil(() => Object.FindObjectOfType<ForceGuideView>() != null));
                Assert.True(guide.GetIsForceGuide());
                Assert.Equal(101, guide.GetCurrentGuide().Id);
                Assert.Equal("Adjutant", Text("LeftNameTxt"));
                Assert.Equal("Welcome to your base, Commander.", Text("ContentTxt"));

                Tap("SkipBtn");
                Assert.True(StartedGame.RunUntil(() => boxes.Count == 1));
                Assert.Equal(LangUtil.GetString("UI_Message_Text_Skip_Tutorial"), boxes[0].Contents);
                Assert.Equal("Skip the tutorial?", boxes[0].Contents);
                boxes[0].CancelAction();
                Assert.Equal(101, guide.GetCurrentGuide().Id);

                Tap("ClickBtn");
                Assert.Equal(102, guide.GetCurrentGuide().Id);
                Assert.Equal("The Command Centre is the heart of the city. Keep it growing.", Text("ContentTxt"));
                Tap("ClickBtn");
                Assert.Equal(201, guide.GetCurrentGuide().Id);
                Assert.Equal("Tap your portrait at any time to see your profile and settings.", Text("NoNPCContentTxt"));
                Assert.True(StartedGame.RunUntil(() => saved.ContainsKey(1) && saved[1] == 1));
                Tap("ClickBtn");

                Assert.False(guide.GetGuiding());
                Assert.False(guide.GetIsForceGuide());
                Assert.True(StartedGame.RunUntil(() => saved[1] == 2));
            }
            finally
            {
                Object.Destroy(ui);
                EngineLoop.RunFrame();
            }
        }

        private static string Text(string field)
        {
            return Object.FindObjectOfType<ForceGuideView>().transform.Find(field).GetComponent<Text>().text;
        }

        /// <summary>A tap on the guide window's button, after the half second that it waits between taps.</summary>
        private static void Tap(string button)
        {
            for (var i = 0; i < 20; i++)
            {
                EngineLoop.RunFrame();
            }
            Object.FindObjectOfType<ForceGuideView>().transform.Find(button).GetComponent<Button>().onClick.Invoke();
            for (var i = 0; i < 3; i++)
            {
                EngineLoop.RunFrame();
            }
        }
    }
}
