using System;
using System.Diagnostics;
using System.Threading;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Account;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using COD.AssetBundles;
using GameServer;
using UnityEngine;

namespace Game.Tests
{
    /// <summary>
    /// The start as the host runs it, for the job tests: the game's GameMain (its events and its
    /// per-frame state update) and data tables, the server stand-in on a free 127.0.0.1 port, and
    /// the ticket login into the game server. Dispose disconnects and stops the server.
    /// </summary>
    public sealed class StartedGame : IDisposable
    {
        private static GameObject _main;

        public StandInServer Server { get; }

        private StartedGame(StandInServer server)
        {
            Server = server;
        }

        public static StartedGame Start()
        {
            if (_main == null)
            {
                _main = new GameObject("GameMain");
                _main.AddComponent<GameMain>();
                EngineLoop.RunFrame();
            }
            else
            {
                // Enabled again, GameMain puts back the game's own table reader (another test may have set its own).
                _main.SetActive(false);
                _main.SetActive(true);
            }
            // What the loading screen's data item does: the tables, the texts, the city's tile map.
            GdsManager.Instance.InitGds();
            LangUtil.GetValueFunc = GdsManager.Instance.GetValueFunc;
            CityMap.InitTileMap(CODAssetManager.Load<TextAsset>("InnerCity").bytes);

            var server = new StandInServer(0);
            server.Start();
            UnityNet.Data.TicketServer = "127.0.0.1";
            TicketServerLogin.ServerPort = server.Port;
            var loggedIn = false;
            Action onLogin = () => loggedIn = true;
            NetHelper.LoginSuccessEvent += onLogin;
            _ = NoObjSingleton<NetHelper>.Instance;
            NoObjSingleton<TicketServerLogin>.Instance.Connect();
            var ok = RunUntil(() => loggedIn);
            NetHelper.LoginSuccessEvent -= onLogin;
            if (!ok)
            {
                server.Dispose();
                throw new TimeoutException("no login within 10 s");
            }
            return new StartedGame(server);
        }

        /// <summary>Runs frames until DONE holds (true) or MS milliseconds have passed (false).</summary>
        public static bool RunUntil(Func<bool> done, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                EngineLoop.RunFrame();
                Thread.Sleep(5);
            }
            return true;
        }

        public void Dispose()
        {
            PomeloClient.Instance.CurrentServer = PomeloClient.Server.None;
            PomeloClient.Instance.Disconnect(false);
            Server.Dispose();
        }
    }
}
