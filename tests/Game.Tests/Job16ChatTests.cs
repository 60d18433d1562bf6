using System.Linq;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job16ChatTests
    {
        private const string Chat = "UIRoot/Window/ChatView/";
        private const string Bar = Chat + "BottomGroup/Bottom/";

        /// <summary>
        /// Job 16 from the start: a friend's panel opens the chat with them; the world room shows
        /// the server's messages; two lines sent show in the order sent and reach the server's
        /// room; a loudspeaker line without a loudspeaker is refused with the game's message; an
        /// other player's line is translated through the translation service at the setting's
        /// address on this machine, and a long press on it opens its menu, whose Report (confirmed)
        /// the server takes; the private tab lists the friend's room, which holds no message.
        /// </summary>
        [Fact]
        public void ChatLinesAreSentReceivedAndTranslated()
        {
            using var game = HostGame.Start();
            game.Do("tap UIRoot/GameGui/PveHomeNewView/HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 5\ntap UIRoot/Window/CommanderView/FriendBtnGroup/FriendBtn\nwait Falcon 300\nframes 5");
            game.Do($"tap {Job15MailTests.Cell(game, "Cell", "Falcon")}/HeadBtn\nwait PlayerPanelView 300\nframes 5\ntap UIRoot/Window/PlayerPanelView/MessageButtonGroup/MessageButton\nframes 10");
            Assert.Equal("\"Falcon\"", game.Do("show").Split('\n').First(l => l.Contains(Chat + "TitleGroup/Title")).Split("  ").Last());

            game.Do($"tap {Chat}WorldToggleGroup/WorldToggle/Btn\nframes 5");
            Assert.True(game.Shows("Good morning, commanders!"));
            Assert.False(game.Shows("/OptPrefab/"));
            game.Do($"type {Bar}InputGroup/Input Hello, world room\ntap {Bar}SendBtnGroup/SendBtn\nwait Hello 300");
            game.Do($"type {Bar}InputGroup/Input Second line\ntap {Bar}SendBtnGroup/SendBtn\nwait Second 300");
            var room = game.Server.State.Social.ChatRooms.Single(r => r.ChatMessage.Any(m => m.Content.Contains("Second line")));
            Assert.Contains("Hello, world room", room.ChatMessage[room.ChatMessage.Count - 2].Content);
            Assert.True(game.Shows("Self/Content"));

            game.Do($"tap {Bar}BigBroadcastToggleGroup/BigBroadcastToggle\ntype {Bar}InputGroup/Input Loud line\ntap {Bar}SendBtnGroup/SendBtn\nframes 2");
            Assert.True(game.Shows("Not enough Loudspeaker."));
            Assert.DoesNotContain(room.ChatMessage, m => m.Content.Contains("Loud line"));

            var other = Job15MailTests.Cell(game, "ChatItem", "Good morning, commanders!");
            game.Do($"tap {other}/Other/Translate\nwait Translated 300");
            Assert.True(game.Shows("Translated from English"));
            game.Do($"hold {other}/Other/LongClickItem 0.8\ntap {other}/Other/OptFoucs/OptPrefab(Clone)/ReportBtn\nframes 5\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nwait reported 300");
            Assert.True(game.Shows("The message was reported."));
            // A line with no server extension data (no sender, no event) shows like any other.
            var world = game.Server.State.Social.ChatRooms.Single(r => r.ChatMessage.Any(m => m.Content.Contains("Good morning")));
            var line = new ChatMessageInfo { RoomId = world.ChatRoom.RoomId, Order = world.LastOrder + 1, Uid = "29001", Content = "{\"msg\":\"Convoy at dawn.\"}" };
            game.Push(CmdWrapper.Types.CmdType.SendChatMessageDown, new SendChatMessageDown { ChatMessage = line });
            var shown = game.Do("wait Convoy 300\nframes 5");
            Assert.DoesNotContain("Exception:", shown);
            Assert.Contains("Other/Content  \"Convoy at dawn.\"", game.Do("show"));
            // A line whose content JSON is null shows empty, and its Translate asks for it without a fault.
            line = new ChatMessageInfo { RoomId = world.ChatRoom.RoomId, Order = line.Order + 1, Uid = "29001", Content = "null" };
            game.Push(CmdWrapper.Types.CmdType.SendChatMessageDown, new SendChatMessageDown { ChatMessage = line });
            Assert.DoesNotContain("Exception:", game.Do($"frames 10\ntap {Chat}ChatScrollGroup/ChatScroll/Content/ChatItem(Clone)#6/Other/Translate\nframes 20"));

            // The private tab lists Falcon's room, where nothing was sent.
            var rooms = game.Do($"tap {Chat}PrivateToggleGroup/PrivateToggle/Btn\nframes 5");
            Assert.DoesNotContain("Exception:", rooms);
            Assert.Contains("Room/NameTxt  \"Falcon\"", rooms);
            // Send does nothing until a room is chosen; a tap on the room opens it, and a line sent there shows in it.
            Assert.DoesNotContain("Exception:", game.Do($"type {Bar}InputGroup/Input Hi-Falcon\ntap {Bar}SendBtnGroup/SendBtn\nframes 2"));
            game.Do($"tap {Chat}ChatScrollGroup/ChatScroll/Content/ChatItem(Clone)\nframes 10\ntap {Bar}SendBtnGroup/SendBtn\nwait Hi-Falcon 300");
            Assert.Contains("Self/Content  \"Hi-Falcon\"", game.Do("show"));

            // Falcon answers; his line is sent for translation and, in the same frame, the world tab
            // takes the same items: the world line in his line's item keeps its own text when the
            // reply comes, and the reply goes to his line.
            var single = game.Server.State.Social.ChatRooms.Single(r => r.ChatMessage.Any(m => m.Content.Contains("Hi-Falcon")));
            var falcon = single.Users.Single(u => u.NickName == "Falcon").Uid;
            game.Push(CmdWrapper.Types.CmdType.SendChatMessageDown, new SendChatMessageDown { ChatMessage = new ChatMessageInfo { RoomId = single.ChatRoom.RoomId, Order = single.LastOrder + 1, Uid = falcon, Content = "{\"msg\":\"Hold the bridge.\"}" } });
            game.Do("wait Hold 300");
            Host.UnityInput.Tap(Host.ScreenPrinter.Find($"{Chat}ChatScrollGroup/ChatScroll/Content/ChatItem(Clone)#2/Other/Translate"));
            Host.UnityInput.Tap(Host.ScreenPrinter.Find($"{Chat}WorldToggleGroup/WorldToggle/Btn"));
            Assert.Contains("#2/Other/Content  \"Iron Wolves is recruiting.\"", game.Do("frames 30\nshow"));
            Assert.Equal("Hold the bridge.", Assets.CustomAssets.Scripts.Model.Chat.ChatNetwork.GetChatRoom(single.ChatRoom.RoomId).ChatMessage.Last().TranslationLang);
        }
    }
}
