using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Mail;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job15MailTests
    {
        private const string Home = "UIRoot/GameGui/PveHomeNewView/";
        private const string List = "UIRoot/Window/MailListView/";

        /// <summary>
        /// Job 15 from the start, through the mail window: the pushed mails show; a reward mail is
        /// opened and its rewards taken (the resource bar grows); the scout report is read; it is
        /// marked, and deleting it is refused with the game's message; another is deleted. The
        /// mails kept in the local file load again as a restart loads them.
        /// </summary>
        [Fact]
        public void MailsAreReadRewardedMarkedAndDeletedInTheMailWindow()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var can = state.Resources[ResourceType.Can];
            // The reward mails ask for client 0.9 or later: this client (1.0.0) takes their rewards.
            NoObjSingleton<MailManager>.Instance.GetMailList().ForEach(m => m.GetAttachmentMinVersion = "0.9");
            game.Do($"tap {Home}MailBtnGroup/MailBtn\nframes 10");
            Assert.True(game.Shows("Server maintenance"));
            Assert.True(game.Shows("Raider scouted your city."));
            Assert.False(game.Shows("DeleteButton") || game.Shows("SelectAllToggle"));

            game.Do($"tap {Cell(game, "MailListCell", "Welcome, Commander")}/TouchButton\nframes 10");
            Assert.True(game.Shows("UIRoot/Popup/MailRewardView/SenderTextGroup/SenderText"));
            Assert.True(game.Shows("RewardTran/RewardCell(Clone)/NameText") && !game.Shows("MailRewardView/RewardCellGroup/RewardCell/") && !game.Shows("RewardTip/"));
            game.Do("tap UIRoot/Popup/MailRewardView/GetButtonGroup/GetButton\nwait 51K 300");
            Assert.True(game.Shows("51K"));
            Assert.Equal(can + 1000, state.Resources[ResourceType.Can]);
            Assert.True(state.Mails.First(m => m.MailType == MailType.Common).IsRead);

            var scout = Cell(game, "MailListCell", "Raider scouted your city.");
            game.Do($"tap {scout}/TouchButton\nframes 5");
            Assert.True(game.Shows(" scouted your city."));
            Assert.True(game.Shows("UIRoot/Popup/ScoutReportView/NameGroup/Name"));
            Assert.False(game.Shows("ScoutReportView/HeroHeadCellGroup/HeroHeadCell/"));
            game.Do("tap UIRoot/Popup/ScoutReportView/BackBtnGroup/BackBtn\nframes 2");
            Assert.True(state.Mails.Single(m => m.MailType == MailType.Scout).IsRead);
            // The list was laid out again while the report was open: its rows may stand elsewhere now.
            scout = Cell(game, "MailListCell", "Raider scouted your city.");
            game.Do($"tap {scout}/MarkTog\ntap {List}EditToggleGroup/EditToggle\ntap {scout}/SelectTog\ntap {List}EditBarGroup/EditBar/DeleteButtonGroup/DeleteButton\nframes 5");
            Assert.True(game.Shows("A favourite mail can't be deleted"));
            game.Do($"tap {scout}/SelectTog\ntap {Cell(game, "MailListCell", "Server maintenance")}/SelectTog\ntap {List}EditBarGroup/EditBar/DeleteButtonGroup/DeleteButton\nframes 5");
            Assert.False(game.Shows("Server maintenance"));
            Assert.Equal(2, state.Mails.Count);
            Assert.True(state.Mails.Single(m => m.MailType == MailType.Scout).IsMark);
            // All read: the home window's unread count is hidden with its badge.
            game.Do($"tap {List}CloseButtonGroup/CloseButton\nframes 10");
            Assert.False(game.Shows("MailUnReadNumText"));

            // The restart: the mails held in memory go, those kept in the file load again.
            var mails = NoObjSingleton<MailManager>.Instance;
            mails.LoadLocalMails();
            Assert.Equal(state.Mails.Select(m => m.Id).OrderBy(i => i), mails.GetMailList().Select(m => m.Id).OrderBy(i => i));
            Assert.True(mails.GetMailList().Single(m => m.MailType == MailType.Scout).IsMark);
        }

        /// <summary>The path of the shown list cell CELL whose text is TEXT.</summary>
        internal static string Cell(HostGame game, string cell, string text)
        {
            var line = game.Do("show").Split('\n').First(l => l.Contains("/" + cell) && l.Contains("\"" + text + "\""));
            var path = line.Trim().Split("  ")[0];
            return path.Substring(0, path.IndexOf('/', path.IndexOf("/" + cell) + cell.Length + 1));
        }
    }
}
