// The host example: does the Unity host's part (the first scene's root objects, the frame loop, the screen, taps and typed text) and no more.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Account;
using GameServer;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Host
{
    /// <summary>
    /// Usage: Host [TICKET_PORT]. Without a port (and without GAME_TICKET_PORT) the server stand-in
    /// runs in this process on a free port of 127.0.0.1. Commands come from stdin, one a line:
    /// show | tree [PATH] | frames N | wait TEXT [MAXFRAMES] | tap PATH | hold PATH SECONDS | tapworld X Z | dragcity X Z X2 Z2 ... | type PATH TEXT | pick PATH INDEX | quit.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The engine's frames don't stop between commands: while none comes, one runs each 1/30 s,
            // so the heartbeat (a reply within 20 s of real time, else the client logs in again) goes on.
            var lines = new System.Collections.Concurrent.BlockingCollection<string>();
            new Thread(() => { string read; while ((read = Console.ReadLine()) != null) lines.Add(read); lines.CompleteAdding(); }) { IsBackground = true }.Start();
            var server = Start(args);
            while (!lines.IsCompleted)
            {
                if (!lines.TryTake(out var line, 33))
                {
                    Run(1, Screen);
                }
                else if (!Execute(line))
                {
                    break;
                }
            }
            server?.Dispose();
            return 0;
        }

        /// <summary>What the screen shows, as the commands print it.</summary>
        public static ScreenPrinter Screen { get; private set; }

        /// <summary>
        /// The start: the server stand-in (unless a port is given), the translation stand-in, the
        /// server settings, the first scene and its first frames. Returns the stand-in run in this
        /// process, if any.
        /// </summary>
        public static StandInServer Start(string[] args)
        {
            // A fresh device for every run unless the caller names the folders.
            var device = Path.Combine(Path.GetTempPath(), "game-host-" + Environment.ProcessId);
            SetDefault("UNITY_PERSISTENT_DATA_PATH", Path.Combine(device, "persistent"));
            SetDefault("UNITY_TEMPORARY_CACHE_PATH", Path.Combine(device, "cache"));
            // The project's own layers (its tag manager): the city's ground and its road grid, which the city's rays look for.
            SetDefault("UNITY_LAYERS", "8=terrain,9=Road");

            StandInServer server = null;
            var portText = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("GAME_TICKET_PORT");
            int port;
            if (!string.IsNullOrEmpty(portText))
            {
                port = int.Parse(portText);
            }
            else
            {
                server = new StandInServer(0) { Log = line => Console.WriteLine("[server] " + line) };
                server.Start();
                port = server.Port;
                Console.WriteLine($"[host] server stand-in started on 127.0.0.1:{port}");
            }
            Scene.StartTranslation();

            // The ticket server setting: this machine, the given port; the log servers': this machine.
            UnityNet.Data.TicketServer = IPLoopback;
            TicketServerLogin.ServerPort = port;
            CommonUtils.DebugLogUrl = CommonUtils.ReleaseLogUrl = "http://" + IPLoopback + ":8080/adjust-api/index";
            CommonUtils.BILogUrl = "http://" + IPLoopback + ":8080/client/loading";

            SceneManager.sceneLoaded += (scene, mode) =>
            {
                Console.WriteLine($"[host] scene loaded: {scene.name}");
                if (scene.name == "CityScene" && Assets.CustomAssets.Scripts.View.Building.CityMain.Instance == null)
                {
                    Scene.BuildCityScene();
                    Scene.PrepareSocialWindows();
                    Scene.BuildCityView();
                    Scene.KeepCityScene(scene);
                }
                if (scene.name == "WorldMapScene") Scene.BuildWorldMapScene();
                if (scene.name == "Show_HeroBox_Scene") Scene.BuildRecruitScene();
                Scene.BuildBattleScene(scene.name);
            };
            Scene.BuildLoadingScene(IPLoopback, port);
            Scene.BuildMiscObjects();

            Screen = new ScreenPrinter();
            Run(5, Screen);
            Screen.PrintChanges();
            return server;
        }

        private const string IPLoopback = "127.0.0.1";

        /// <summary>Runs one command line (blank lines and # comments are passed over); false for quit.</summary>
        public static bool Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
            {
                return true;
            }
            Console.WriteLine("> " + line);
            var screen = Screen;
            var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            switch (parts[0])
            {
                case "quit":
                    return false;
                case "show":
                    screen.PrintAll();
                    return true;
                case "tree":
                    ScreenPrinter.PrintTree(parts.Length > 1 ? line.Substring(line.IndexOf(' ') + 1) : "");
                    return true;
                case "frames":
                    Run(parts.Length > 1 ? int.Parse(parts[1]) : 1, screen);
                    screen.PrintChanges();
                    return true;
                case "wait":
                {
                    // Runs frames until TEXT shows somewhere on the screen (a name or a text).
                    var text = parts.Length > 1 ? parts[1] : "";
                    var max = parts.Length > 2 ? int.Parse(parts[2]) : 3000;
                    var n = 0;
                    while (n < max && !screen.Shows(text))
                    {
                        Run(1, screen);
                        n++;
                        if (n % 15 == 0)
                        {
                            screen.PrintChanges();
                        }
                    }
                    screen.PrintChanges();
                    Console.WriteLine(screen.Shows(text) ? $"[host] '{text}' shows after {n} frames" : $"[host] '{text}' did not show within {max} frames");
                    return true;
                }
                case "tapworld":
                    // A tap on the world map's tile X Z, or on the city's while the city shows.
                    if (!Scene.TapCityTile(int.Parse(parts[1]), int.Parse(parts[2].Split(' ')[0]), n => Run(n, screen)))
                    {
                        Scene.TapWorldTile(int.Parse(parts[1]), int.Parse(parts[2].Split(' ')[0]), n => Run(n, screen));
                    }
                    screen.PrintChanges();
                    return true;
                case "dragcity":
                {
                    // A finger down on the city's tile X Z, moved over the tiles that follow (X Z each) and lifted.
                    var n = line.Split(' ', StringSplitOptions.RemoveEmptyEntries)[1..].Select(int.Parse).ToArray();
                    var tiles = Enumerable.Range(1, n.Length / 2 - 1).Select(i => (n[2 * i], n[2 * i + 1])).ToList();
                    if (n.Length < 4 || !Scene.DragCityTile(n[0], n[1], tiles, f => Run(f, screen)))
                    {
                        Console.WriteLine("[host] usage: dragcity X Z X2 Z2 ... (while the city shows)");
                    }
                    screen.PrintChanges();
                    return true;
                }
                case "tap":
                    Input(parts.Length > 1 ? line.Substring(line.IndexOf(' ') + 1) : "", UnityInput.Tap, screen);
                    return true;
                case "hold":
                {
                    // A press on PATH held for SECONDS, then released (a long press).
                    var cut = line.LastIndexOf(' ');
                    if (parts.Length < 3 || !float.TryParse(line.Substring(cut + 1), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var seconds))
                    {
                        Console.WriteLine("[host] usage: hold PATH SECONDS");
                        return true;
                    }
                    Input(line.Substring(line.IndexOf(' ') + 1, cut - line.IndexOf(' ') - 1), target => UnityInput.Hold(target, seconds, () => Run(1, screen)), screen, false);
                    return true;
                }
                case "type":
                    if (parts.Length < 3)
                    {
                        Console.WriteLine("[host] usage: type PATH TEXT");
                        return true;
                    }
                    Input(parts[1], target => UnityInput.Type(target, parts[2]), screen);
                    return true;
                case "pick":
                    // A tap on option INDEX of the dropdown at PATH.
                    EngineLoop.RunStarts();
                    var dropdown = parts.Length < 3 ? null : ScreenPrinter.Find(parts[1])?.GetComponent<UnityEngine.UI.Dropdown>();
                    if (dropdown == null)
                    {
                        Console.WriteLine("[host] usage: pick PATH INDEX (a dropdown that shows)");
                        return true;
                    }
                    dropdown.value = int.Parse(parts[2]);
                    Run(2, screen);
                    screen.PrintChanges();
                    return true;
                default:
                    Console.WriteLine("[host] commands: show | tree [PATH] | frames N | wait TEXT [MAXFRAMES] | tap PATH | hold PATH SECONDS | tapworld X Z | dragcity X Z X2 Z2 ... | type PATH TEXT | pick PATH INDEX | quit");
                    return true;
            }
        }

        private static void Input(string path, Action<GameObject> input, ScreenPrinter screen, bool inFrame = true)
        {
            var found = false;
            void Give()
            {
                var target = ScreenPrinter.Find(path);
                found = target != null;
                if (found)
                {
                    input(target);
                }
            }
            if (inFrame)
            {
                // The event system's input comes in its Update, before the frame's LateUpdate.
                Run(1, screen, Give);
            }
            else
            {
                // A hold runs frames of its own: it starts between two, after the Start calls due.
                EngineLoop.RunStarts();
                Give();
            }
            if (!found)
            {
                Console.WriteLine($"[host] nothing active at '{path}'");
                return;
            }
            Run(inFrame ? 1 : 2, screen);
            screen.PrintChanges();
        }

        /// <summary>Runs frames at up to real time, so the sockets' threads keep pace with the game; input comes in the first.</summary>
        private static void Run(int frames, ScreenPrinter screen, Action input = null)
        {
            for (var i = 0; i < frames; i++)
            {
                EngineLoop.RunFrame(input: i == 0 ? input : null);
                Scene.AfterFrame();
                // The engine stand-in has logged them already, as Unity's console does.
                EngineLoop.Exceptions.Clear();
                Thread.Sleep(2);
            }
        }

        private static void SetDefault(string name, string value)
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(name)))
            {
                Environment.SetEnvironmentVariable(name, value);
            }
        }
    }
}
