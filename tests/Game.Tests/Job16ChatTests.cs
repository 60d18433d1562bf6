using System.Linq;
using System.Net;
using System.Net.Sockets;
using Assets.CustomAssets.Scripts.Model.Chat;
using Assets.CustomAssets.Scripts.View.Ui.ChatView;
using GameServer;
using Xunit;

namespace Game.Tests
{
    public class Job16ChatTests
    {
        /// <summary>
        /// Job 16: after login the world room's messages arrive; a line sent to it comes back as
        /// the room's newest message, two lines in the order sent; a line is translated through
        /// the translation service at the address of TranslateHelper's setting (127.0.0.1).
        /// </summary>
        [Fact]
        public void SendReceiveAndTranslateInTheWorldRoom()
        {
            using var game = StartedGame.Start();
            ChatNetwork.RequestAllHistory();
            Assert.True(StartedGame.RunUntil(() => ChatNetwork.RegionChatRoom != null));
            var room = ChatNetwork.RegionChatRoom;
            var before = room.ChatMessage.Count;
            Assert.True(before >= 2);

            ChatNetwork.SendChatMsg("Hello, world room", room.ChatRoom, string.Empty);
            ChatNetwork.SendChatMsg("Second line", room.ChatRoom, string.Empty);
            Assert.True(StartedGame.RunUntil(() => room.ChatMessage.Count == before + 2));
            var history = ChatNetwork.GetHistory(2, room.ChatRoom.RoomId);
            Assert.Equal(new[] { "Hello, world room", "Second line" }, history.Select(w => w.MessageModel.ContentJson.msg));

            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            using var translate = new TranslateStandIn(port);
            var saved = TranslateHelper.TranslateUrl;
            TranslateHelper.TranslateUrl = translate.Url;
            try
            {
                string translated = null;
                TranslateHelper.Translate("auto", "Hello, world room", "en", (from, text) => translated = text);
                Assert.True(StartedGame.RunUntil(() => translated != null));
                Assert.Equal("Hello, world room", translated);
            }
            finally
            {
                TranslateHelper.TranslateUrl = saved;
            }
        }
    }
}
