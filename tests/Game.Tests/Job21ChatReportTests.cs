using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Mail;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Xunit;
using Program = Host.Program;

namespace Game.Tests
{
    public class Job21ChatReportTests
    {
        private const string Home = "UIRoot/GameGui/PveHomeNewView/";
        private const string Report = "BattleReportView/";

        /// <summary>
        /// Job 21's player battle report shared to the chat: the raider's march on the player's city
        /// (after a scout of its city) brings a report mail; its window's share button refuses while
        /// the player has no alliance, with the game's message; after joining one, the report goes to
        /// the alliance's chat room. Tapped in the chat (through a friend's panel, the alliance tab),
        /// it is fetched from the server and shown in the report window, whose replay button plays
        /// the battle in the PVP scene.
        /// </summary>
        [Fact]
        public void ABattleReportSharedToTheAllianceChatShowsAndReplaysFromIt()
        {
            using var game = HostGame.Start();
            game.Do(Job21PvpTests.World + "\n"
                + "tapworld 108 106\nwait Text_Outline 60\ntap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_3(Clone)/Btn0/Btn\nwait DetectBtn 20\n"
                + "tap UIRoot/Popup/DetectView/DetectBtnGroup/DetectBtn\nframes 5");
            var mails = NoObjSingleton<MailManager>.Instance;
            game.Until(() => mails.GetMailList().Any(m => m.MailType == MailType.BattlePlayer), 300, 10, 50);
            var mail = mails.GetMailList().Single(m => m.MailType == MailType.BattlePlayer);
            var title = LangUtil.GetString(FightReport.Parser.ParseFrom(mail.Content).DefPlayer[0].IsWin ? "UI_Mail_List_Title_Defense_Win" : "UI_Mail_List_Title_Defense_Defeated");
            void Share()
            {
                game.Do($"tap {Home}MailBtnGroup/MailBtn\nframes 10");
                game.Do($"tap {Job15MailTests.Cell(game, "MailListCell", title)}/TouchButton\nwait {Report}ResultTextGroup 30\ntap UIRoot/Popup/{Report}OperatebarGroup/Operatebar/ShareButton\nframes 2\n"
                    + $"tap UIRoot/Popup/{Report}BackButtonGroup/BackButton\ntap UIRoot/Window/MailListView/CloseButtonGroup/CloseButton\nframes 5");
            }
            Share();
            Assert.True(game.Shows(LangUtil.GetString("UI_Chat_Share_Fail_No_Alliance")));

            game.Do($"tap {Home}AllianceBtnGroup/AllianceBtn/OriginalButton\nframes 5\ntap UIRoot/Popup/AllianceFirstRewardView/ListBtnGroup/ListBtn\nwait Owls 300");
            game.Do($"tap {Job15MailTests.Cell(game, "RecommendCell", "[IWF] Iron Wolves")}/JoinButton\nwait InfoView 300\ntap UIRoot/Window/AllianceView/BackButtonGroup/BackButton\nframes 5");
            Share();
            Assert.True(game.Shows(LangUtil.GetString("UI_Chat_Share_Success")));
            Assert.Contains(game.Server.State.Social.ChatRooms.Single(r => r.ChatRoom.RoomId.StartsWith("union_")).ChatMessage, m => m.ClientExt.Contains("\"" + mail.Id + "\""));

            game.Do($"tap {Home}HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 5\ntap UIRoot/Window/CommanderView/FriendBtnGroup/FriendBtn\nwait Falcon 300\nframes 5");
            game.Do($"tap {Job15MailTests.Cell(game, "Cell", "Falcon")}/HeadBtn\nwait PlayerPanelView 300\nframes 5\ntap UIRoot/Window/PlayerPanelView/MessageButtonGroup/MessageButton\nframes 10\n"
                + "tap UIRoot/Window/ChatView/LegionToggleGroup/LegionToggle/Btn\nframes 10");
            game.Do($"tap {Job15MailTests.Cell(game, "ChatItem", "Raider")}/Report/Btn\nwait {Report}ResultTextGroup 300");
            Assert.Equal($"\"{title}\"", Program.Screen.Capture()[$"UIRoot/Window/{Report}ResultTextGroup/ResultText"]);
            game.Do($"tap UIRoot/Window/{Report}ReplayButtonGroup/ReplayButton\nwait PvpHudView/attackerNameTextGroup 300");
            var hud = Program.Screen.Capture();
            Assert.Equal("\"Raider\"", hud["UIRoot/Window/PvpHudView/attackerNameTextGroup/attackerNameText"]);
            Assert.Equal("\"Alpha7\"", hud["UIRoot/Window/PvpHudView/defencerNameTextGroup/defencerNameText"]);
            game.Until(() => !game.Shows("PvpHudView"), 300, 10);
            Assert.Equal("WorldMapScene", Singleton<SceneLoadManager>.Instance.CurrentSceneName);
        }
    }
}
