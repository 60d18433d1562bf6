using System.Diagnostics;
using System.Threading;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Account;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using GameServer;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Gds")]
    public class LoginTests
    {
        /// <summary>
        /// The start's login: the ticket login asks the ticket server (the stand-in) for the game
        /// server, NetHelper reconnects to the address it got and logs in, and ResLogin sets the
        /// player data (server time, server name) and raises LoginSuccessEvent.
        /// </summary>
        [Fact]
        public void TicketLoginLeadsToGameServerLoginAndSetsThePlayerData()
        {
            // A fresh start: no connection or forced logout left from an earlier test.
            PomeloClient.Instance.CurrentServer = PomeloClient.Server.None;
            PomeloClient.Instance.Disconnect(false);
            NetHelper.ForceLogout = false;
            using var server = new StandInServer(0);
            server.Start();
            UnityNet.Data.TicketServer = "127.0.0.1";
            TicketServerLogin.ServerPort = server.Port;
            // What GameMain hands the tables over with: the Gds files under Resources (the login
            // reads the language table; without it the client falls back to English).
            GdsManager.Instance.ReadFileDataFunc = name => Resources.Load<TextAsset>("Gds/" + name)?.bytes ?? new byte[0];
            var loggedIn = false;
            NetHelper.LoginSuccessEvent += () => loggedIn = true;
            _ = NoObjSingleton<NetHelper>.Instance;

            NoObjSingleton<TicketServerLogin>.Instance.Connect();

            var watch = Stopwatch.StartNew();
            while (!loggedIn && watch.ElapsedMilliseconds < 10000)
            {
                EngineLoop.RunFrame();
                Thread.Sleep(5);
            }

            Assert.True(loggedIn, "no login within 10 s");
            Assert.Equal(PomeloClient.Server.Game, PomeloClient.Instance.CurrentServer);
            Assert.Equal(server.Port, PomeloClient.Instance.Port);
            Assert.Equal(ProtocolState.Working, PomeloClient.Instance.ProtocolState);
            Assert.True(PomeloClient.Instance.GameLogin);
            Assert.True(PlayerModel.IsPlayerDataReady);
            Assert.True(Utility.ServerTimeReady);
            Assert.Equal(server.State.ServerName, PlayerModel.PlayerData.ServerName);

            PomeloClient.Instance.CurrentServer = PomeloClient.Server.None;
            PomeloClient.Instance.Disconnect(false);
        }
    }
}
