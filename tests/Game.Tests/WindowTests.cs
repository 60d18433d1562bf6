using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.ModelView.Ui.Mail;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.View.Ui.Mail;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// A window opened through the window manager's own open path (its prefab, its model view,
        /// its layer) is shown filled: the mail list holds the mails the server pushed after login.
        /// </summary>
        [Fact]
        public void TheMailListOpensThroughTheWindowManagerFilledWithTheServersMails()
        {
            GameObject ui = null;
            try
            {
                using (var game = StartedGame.Start())
                {
                    ui = Job24SettingsTests.UiRoot();
                    // The scene's mask layer carries an Image, whose raycast flag the manager sets.
                    ui.transform.Find("MaskLayer").gameObject.AddComponent<Image>();
                    var mails = NoObjSingleton<MailManager>.Instance;
                    var count = game.Server.State.Mails.Count;
                    Assert.True(StartedGame.RunUntil(() => mails.GetMailList().Count == count));

                    CODWindowManager.Instance.Open(UiViewEnum.MailListView);
                    MailListView view = null;
                    Assert.True(StartedGame.RunUntil(() => (view = Object.FindObjectOfType<MailListView>()) != null && view.gameObject.activeInHierarchy));

                    Assert.Equal(count, view.GetComponent<MailListModelView>().ShowList.Count);
                }
            }
            finally
            {
                Object.Destroy(ui);
                EngineLoop.RunFrame();
            }
        }
    }
}
