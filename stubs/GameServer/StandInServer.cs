// Stand-in for the game's ticket server and game server: one listener on 127.0.0.1 speaking the client's socket protocol (4-byte big-endian length + CmdWrapper).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;

namespace GameServer
{
    /// <summary>
    /// Accepts connections on 127.0.0.1 and answers each request from the dispatch table in
    /// <see cref="Handlers"/>. The same port serves as ticket server and as game server: the
    /// ticket answer names this listener as the game server.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly List<Session> _sessions = new List<Session>();
        private Thread _acceptThread;
        private volatile bool _stopped;

        public StandInServer(int port = 0, PlayerState state = null)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            State = state ?? PlayerState.CreateDefault();
        }

        /// <summary>The player state that requests read and change.</summary>
        public PlayerState State { get; }

        /// <summary>The port that the listener got (useful when it was started on port 0).</summary>
        public int Port { get; private set; }

        /// <summary>Where the server writes one line per request and reply; null keeps it quiet.</summary>
        public Action<string> Log { get; set; }

        public void Start()
        {
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "stand-in accept" };
            _acceptThread.Start();
        }

        public void Dispose()
        {
            _stopped = true;
            _listener.Stop();
            lock (_sessions)
            {
                foreach (var s in _sessions)
                {
                    s.Close();
                }
                _sessions.Clear();
            }
        }

        private void AcceptLoop()
        {
            while (!_stopped)
            {
                Socket socket;
                try
                {
                    socket = _listener.AcceptSocket();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                var session = new Session(this, socket);
                lock (_sessions)
                {
                    _sessions.Add(session);
                }
                new Thread(session.Run) { IsBackground = true, Name = "stand-in session" }.Start();
            }
        }

        internal void Write(string line)
        {
            Log?.Invoke(line);
        }

        /// <summary>One client connection: reads frames, dispatches them, writes the replies.</summary>
        public sealed class Session
        {
            private readonly StandInServer _server;
            private readonly Socket _socket;
            private readonly NetworkStream _stream;
            private readonly object _writeLock = new object();

            internal Session(StandInServer server, Socket socket)
            {
                _server = server;
                _socket = socket;
                // Each reply goes out at once, not held back until the client acknowledges the one before.
                _socket.NoDelay = true;
                _stream = new NetworkStream(socket, true);
            }

            public PlayerState State => _server.State;

            /// <summary>The address the client reached this server on (given out as the game server).</summary>
            public string Host => ((IPEndPoint)_socket.LocalEndPoint).Address.ToString();

            public int Port => _server.Port;

            internal void Run()
            {
                try
                {
                    while (true)
                    {
                        var head = ReadExactly(4);
                        if (head == null)
                        {
                            break;
                        }
                        var length = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(head, 0));
                        var body = ReadExactly(length);
                        if (body == null)
                        {
                            break;
                        }
                        Dispatch(CmdWrapper.Parser.ParseFrom(body));
                    }
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                finally
                {
                    Close();
                }
            }

            private void Dispatch(CmdWrapper request)
            {
                _server.Write($"<- {request.CmdType} #{request.CmdNumber}");
                if (!Handlers.Table.TryGetValue(request.CmdType, out var handler))
                {
                    // A server that does not know a command says so with its own result code.
                    Send(new CmdWrapper
                    {
                        CmdType = ResponseTypeOf(request.CmdType),
                        CmdNumber = request.CmdNumber,
                        ResultCode = CmdWrapper.Types.ResultCode.UnknownCmdTypeException,
                    });
                    return;
                }

                IEnumerable<Reply> replies;
                lock (State)
                {
                    replies = new List<Reply>(System.Linq.Enumerable.Concat(handler(request.CmdData.ToByteArray(), this), Handlers.SocialHelpsEnded(State)));
                }
                foreach (var reply in replies)
                {
                    Send(new CmdWrapper
                    {
                        CmdType = reply.Type,
                        CmdNumber = reply.IsPush ? 0 : request.CmdNumber,
                        ResultCode = reply.ResultCode,
                        T = State.Now(),
                        CmdData = reply.Message == null ? ByteString.Empty : reply.Message.ToByteString(),
                    });
                }
            }

            /// <summary>Sends a push outside a request (e.g. from a handler of another session).</summary>
            public void Push(CmdType type, IMessage message)
            {
                Send(new CmdWrapper { CmdType = type, CmdNumber = 0, T = State.Now(), CmdData = message.ToByteString() });
            }

            private void Send(CmdWrapper wrapper)
            {
                var body = wrapper.ToByteArray();
                var frame = new byte[body.Length + 4];
                BitConverter.GetBytes(IPAddress.HostToNetworkOrder(body.Length)).CopyTo(frame, 0);
                body.CopyTo(frame, 4);
                lock (_writeLock)
                {
                    _stream.Write(frame, 0, frame.Length);
                }
                _server.Write($"-> {wrapper.CmdType} #{wrapper.CmdNumber}" + (wrapper.ResultCode == CmdWrapper.Types.ResultCode.Success ? "" : " " + wrapper.ResultCode));
            }

            private byte[] ReadExactly(int count)
            {
                var buffer = new byte[count];
                var read = 0;
                while (read < count)
                {
                    var n = _stream.Read(buffer, read, count - read);
                    if (n <= 0)
                    {
                        return null;
                    }
                    read += n;
                }
                return buffer;
            }

            internal void Close()
            {
                _stream.Dispose();
            }
        }

        /// <summary>The response type of a request type: ReqXxx answers with ResXxx where the protocol has one.</summary>
        public static CmdType ResponseTypeOf(CmdType request)
        {
            var name = request.ToString();
            if (name.StartsWith("Req") && Enum.TryParse("Res" + name.Substring(3), out CmdType response))
            {
                return response;
            }
            return request;
        }
    }
}
