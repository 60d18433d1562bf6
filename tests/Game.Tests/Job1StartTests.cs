using System;
using System.Net;
using System.Net.Sockets;
using GameServer;
using Xunit;

namespace Game.Tests
{
    public class Job1StartTests
    {
        /// <summary>
        /// Job 1, as the README's start runs it on iPhone (Game Center sign-in), first with nothing
        /// answering on the ticket port: the login shows the time-out box with its retry and its
        /// contact-support button. Once the server stand-in answers on that port,
        /// the login goes on to the city's home window, whose commander panel and resource bar show
        /// the stand-in's player, and no loading view is left over a new player's city.
        /// </summary>
        [Fact]
        public void TheStartShowsTheTimeOutBoxThenReachesTheCityWithThePlayersData()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Environment.SetEnvironmentVariable("GAME_TICKET_PORT", port.ToString());
            Environment.SetEnvironmentVariable("UNITY_PLATFORM", "IPhonePlayer");
            using var game = HostGame.Start();
            Assert.True(game.Shows("The connection timed out. Try again?"));
            Assert.True(game.Shows("Retry"));
            Assert.True(game.Shows("Contact support"));

            using var server = new StandInServer(port);
            server.Start();
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/CancelButtonBox/CancelButton");
            Assert.True(game.Until(() => game.Shows("UIRoot/GameGui/PveHomeNewView"), 200, 30, 20));
            game.Do("frames 60");
            Assert.True(game.Shows(server.State.Name));
            Assert.False(game.Shows("LoadingView"));
            Assert.False(game.Shows("MessageContentText"));
        }
    }
}
