using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.ModelView.Ui.Mail;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.View.Ui.Mail;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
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
                    var mails = NoObjSingleton<MailManager>.Instance;
                    var serverMails = game.Server.State.Mails;
                    Assert.True(StartedGame.RunUntil(() => serverMails.All(m => mails.GetMailList().Any(held => held.Id == m.Id))));

                    CODWindowManager.Instance.Open(UiViewEnum.MailListView);
                    MailListView view = null;
                    Assert.True(StartedGame.RunUntil(() => (view = Object.FindObjectOfType<MailListView>()) != null && view.gameObject.activeInHierarchy));

                    var shown = view.GetComponent<MailListModelView>().ShowList;
                    Assert.Equal(mails.GetMailList().Count, shown.Count);
                    Assert.All(serverMails, m => Assert.Contains(shown, held => held.Id == m.Id));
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
