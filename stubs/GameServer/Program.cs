// Stand-in for the game's ticket server and game server: the console program (port from the first argument, default 9933).
using System;
using System.Threading;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using UnityEngine;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 9933;
            // The game data (the Gds tables) that the prices and battles read, loaded as the client's loading does.
            GdsManager.Instance.ReadFileDataFunc = name => Resources.Load<TextAsset>("Gds/" + name).bytes;
            GdsManager.Instance.InitGds();
            using (var server = new StandInServer(port))
            {
                server.Log = line => Console.WriteLine("[server] " + line);
                server.Start();
                Console.WriteLine($"[server] ticket and game server stand-in listening on 127.0.0.1:{server.Port} (player {server.State.Name})");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
                stop.WaitOne();
            }
        }
    }
}
