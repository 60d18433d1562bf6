using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Com.Albetro.Cod.Protocol;
using GameServer;
using Google.Protobuf;
using Program = Host.Program;

namespace Game.Tests
{
    /// <summary>
    /// The README's start, in the test's process: the host with its server stand-in, run through
    /// host/start.txt to the city's home window; then the host's own commands (tap, type, wait …).
    /// </summary>
    public sealed class HostGame : IDisposable
    {
        /// <summary>The server stand-in run in this process; null when GAME_TICKET_PORT names the port.</summary>
        public StandInServer Server { get; }

        private HostGame(StandInServer server)
        {
            Server = server;
        }

        /// <param name="settle">false leaves out the start's frames after the home window shows (a tip shown at the login is up for 3 s).</param>
        public static HostGame Start(bool settle = true)
        {
            var game = new HostGame(Program.Start(Array.Empty<string>()));
            foreach (var line in File.ReadAllLines(Path.Combine(RepoRoot(), "host", "start.txt")))
            {
                if (line.Trim() != "show" && line.Trim() != "quit" && (settle || !line.StartsWith("frames")))
                {
                    Program.Execute(line);
                }
            }
            return game;
        }

        /// <summary>Sends the game a push, as the server stand-in does, on its latest connection.</summary>
        public void Push(CmdWrapper.Types.CmdType type, IMessage message)
        {
            var sessions = (List<StandInServer.Session>)typeof(StandInServer).GetField("_sessions", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Server);
            sessions.Last().Push(type, message);
        }

        /// <summary>Runs the host's commands, one a line; returns what the host printed.</summary>
        public string Do(string commands)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                foreach (var line in commands.Split('\n'))
                {
                    Program.Execute(line);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            console.Write(output.ToString());
            return output.ToString();
        }

        /// <summary>
        /// Runs FRAMES frames at a time (pausing SLEEPMS between, for the server's clock) until DONE
        /// holds or TRIES runs have passed; whether it holds. DONE reads the server's state under its lock,
        /// as the server's handlers and clocks write it on their own threads.
        /// </summary>
        public bool Until(Func<bool> done, int tries = 100, int frames = 3, int sleepMs = 0)
        {
            var state = (object)Server?.State ?? this;
            bool Holds()
            {
                lock (state)
                {
                    return done();
                }
            }
            for (var i = 0; i < tries && !Holds(); i++)
            {
                Do("frames " + frames);
                if (sleepMs > 0)
                {
                    System.Threading.Thread.Sleep(sleepMs);
                }
            }
            return Holds();
        }

        /// <summary>Whether TEXT shows on the screen now (a shown text or an active object's path).</summary>
        public bool Shows(string text) => Program.Screen.Shows(text);

        /// <summary>The checkout: three folders above the engine stand-in's src/Assets/Resources.</summary>
        private static string RepoRoot() => Path.GetFullPath(Path.Combine(UnityEngine.Resources.RootPath, "..", "..", ".."));

        public void Dispose()
        {
            Server?.Dispose();
        }
    }
}
