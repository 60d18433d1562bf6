/*
 * Manages the game's TCP connection to the server and routes requests and replies. Connect opens
 * one socket for each positive configured port in parallel. Under a lock, the first to connect
 * becomes the active socket and gets a Protocol; any later ones are closed. A background thread
 * waits up to _timeoutMSec for that success signal. If none arrives, it classifies the failure
 * from the per-port states and closes every socket. Requests get increasing ids and register
 * callbacks in EventManager. Protocol passes each parsed reply back to ProcessMessage. State
 * changes are published on LateUpdate, because connect callbacks run off the main thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Google.Protobuf;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.Network;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.Model.Network.Socket
{
    /// <summary>
    /// Pomelo socket client
    /// </summary>
    public class PomeloClient : NoObjSingleton<PomeloClient>
    {
        public enum Server
        {
            None,
            Ticket,
            Game,
        }
        public static Action<NetWorkState> NetWorkStateChangedEvent;
        public static Action<CmdWrapper.Types.ResultCode, byte[]> NetMsgErrorEvent;
        private List<SocketInfo> _socketsList;
        private NetWorkState _netWorkState;
        /// <summary>
        /// Starts at 1 because EventManager ignores ids of zero or less and treats those command
        /// numbers as server pushes.
        /// </summary>
        private int _reqId = 1;
        private EventManager _eventManager;
        private HeartBeatService _heartBeatService;
        private Thread _timeoutThread;
        /// <summary>
        /// Set by the winning connect callback and reset at each Connect. The timeout thread waits
        /// on it.
        /// </summary>
        private ManualResetEvent _timeoutEvent = new ManualResetEvent(false);
        private int _timeoutMSec = 5000;
        /// <summary>
        /// Lets exactly one of the parallel connect callbacks claim _socket.
        /// </summary>
        private readonly object _socketLock = new object();
        private System.Net.Sockets.Socket _socket;
        private string _host;
        private int _port;
        private int[] _ports;
        private Protocol _protocol;
        /// <summary>
        /// Shared by DisposeOne and DisposeAll, so whichever runs first makes the other a no-op
        /// until Connect clears it.
        /// </summary>
        private bool _disposed;
        private bool _waitForConnect;
        /// <summary>
        /// Send time per request id. It is removed on a successful reply so RequestTotalTime can
        /// hold the last round trip in milliseconds.
        /// </summary>
        private Dictionary<int, DateTime> RequestTimeDic = new Dictionary<int, DateTime>();
        public PomeloClient()
        {
        }

        public string Host { get { return _host; } }
        public int Port { get { return _port; } }

        public  NetWorkState NetWorkState
        {
            get { return _netWorkState; }
        }

        public  ProtocolState ProtocolState
        {
            // Reports None until the first connection has created a Protocol.
            get { return _protocol == null ? ProtocolState.None : _protocol.ProtocolState; }
        }

        public Server CurrentServer { get; set; }

        public bool GameLogin { get; set; }

        public int RequestTotalTime { get; set; }

        protected override void Init()
        {
            base.Init();
            _eventManager = new EventManager();
            EventHelper.OnRestartGame += OnRestartGame;
        }



        public bool IsCanRequest()
        {
            // Requests are allowed only while connected to the Game server after login.
            return this.NetWorkState == NetWorkState.Connected && CurrentServer == Server.Game && GameLogin == true;
        }

        private void OnRestartGame()
        {
            CurrentServer = Server.None;
            GameLogin = false;
            DisposeOne();
        }

        private System.Net.Sockets.Socket GenerateSocket()
        {
            return new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        public void InitClient(string host, int[] ports)
        {
            _host = host;
            _ports = ports;
        }

        #region Connect
        public void Connect()
        {
            _disposed = false;
            // Clears a previous attempt's signal, so the new timeout wait cannot pass on it.
            _timeoutEvent.Reset();

            NetWorkChanged(NetWorkState.Connecting);

            DisposeHeartbeatAndTimeout();

            // Closes the previous protocol and socket, which sets _disposed. The next line clears
            // _disposed again so this attempt can still be disposed later.
            DisposeOne();

            _disposed = false;

            _socketsList= new List<SocketInfo>();

            foreach (var item in _ports)
            {
                // Non-positive ports are skipped and get no SocketInfo.
                if (item <= 0)
                {
                    continue;
                }
                var info = new SocketInfo(item);
                _socketsList.Add(info);
                var socket = GenerateSocket();
                ConfigureTcpSocket(socket);
                info.Socket = socket;

                EDebug.Log("socket port " + info.Port + " msg" + info.Socket.LocalEndPoint);


                // The callback runs on a thread-pool thread, which is why NetWorkChanged defers
                // its event to LateUpdate.
                socket.BeginConnect(_host, item, (result) =>
                {
                    try
                    {
                        socket.EndConnect(result);
                    }
                    // Refused and timed-out connects are counted as SocketError; other socket
                    // errors, e.g. an unreachable host, are counted as Error below.
                    catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionRefused || e.SocketErrorCode == SocketError.TimedOut)
                    {
                        EDebug.Log("PomeloClient SocketError : " + e.SocketErrorCode + " " + e.ErrorCode);
                        info.State = NetWorkState.SocketError;
                        info.Socket = null;
                        return;
                    }
                    catch (Exception e)
                    {
                        EDebug.Log("PomeloClient Error: " + e + " port : " + info.Port);
                        // Once the whole attempt has been declared Timeout, a late failure leaves
                        // this port's state unchanged.
                        if (_netWorkState != NetWorkState.Timeout)
                        {
                            info.State = NetWorkState.Error;
                        }
                        DisposeSocket(socket);
                        info.Socket = null;
                        return;
                    }

                    // Several ports may connect. The first to take the lock wins, and any later
                    // one is closed here.
                    lock (_socketLock)
                    {
                        if (_socket != null)
                        {
                            EDebug.Log("Already have connection , disconect this port : " + info.Port);
                            DisposeSocket(socket);
                            info.Socket = null;
                            return;
                        }
                        _socket = socket;
                    }

                    _port = info.Port;

                    _protocol = new Protocol(this, _socket);
                    info.State = NetWorkState.Connected;
                    NetWorkChanged(NetWorkState.Connected);

                    // Wakes the timeout thread with true, so it declares no failure.
                    _timeoutEvent.Set();

                }, socket);
            }

            // The heartbeat service is only created here. It starts sending when
            // StartHeartBeatService is called.
            StartHeartBeat();
            StartTimeout();
        }

        private void StartHeartBeat()
        {
            if (_heartBeatService != null)
            {
                _heartBeatService.Stop();
                _heartBeatService = null;
            }
            //心跳5秒
            _heartBeatService = new HeartBeatService(5, 20, this);
        }

        private void StartTimeout()
        {
            if (_timeoutThread != null)
            {
                // Interrupt cancels a previous wait that may still be pending.
                _timeoutThread.Interrupt();
                _timeoutThread = null;
            }
            _timeoutThread = new Thread(() =>
           {
               // This is false only when 5000 ms pass without a connect signal or an interrupt.
               if (!WaitForConnectOrCancel())
               {
                   // Skipped if the state has left Connecting, for example after a Disconnect
                   // during the wait.
                   if (_netWorkState == NetWorkState.Connecting)
                   {
                       int timeoutCount = 0;
                       int errorCount = 0;
                       int socketErrorCount = 0;
                       // If any port is Connected, the thread returns without changing state.
                       // Ports still pending or never resolved count as timeouts.
                       foreach (var item in _socketsList)
                       {
                           var s = item.State;
                           if (s == NetWorkState.Connected)
                           {
                               return;
                           }
                           else if (s == NetWorkState.Error)
                           {
                               errorCount++;
                           }
                           else if (s == NetWorkState.SocketError)
                           {
                               socketErrorCount++;
                           }
                           else
                           {
                               timeoutCount++;
                           }
                       }
                       // For example, states SocketError, SocketError, pending give 2 > 1 + 0, so
                       // SocketError. States Error, pending give 1 > 1 false, so Timeout. With no
                       // ports at all, every count is 0 and the result is Timeout.
                       if (socketErrorCount > timeoutCount + errorCount)
                       {
                           NetWorkChanged(NetWorkState.SocketError);
                       }
                       else if (errorCount > timeoutCount)
                       {
                           NetWorkChanged(NetWorkState.Error);
                       }
                       else
                       {
                           NetWorkChanged(NetWorkState.Timeout);
                       }
                       // Closes every socket still pending, so late connects cannot win after the
                       // failure is reported.
                       DisposeAll();
                   }
               }

           });
            _timeoutThread.Start();
        }

        /// <summary>
        /// True when a socket connected, or when the wait was cancelled by Interrupt.
        /// </summary>
        private bool WaitForConnectOrCancel()
        {
            try
            {
                return _timeoutEvent.WaitOne(_timeoutMSec, true);
            }
            catch (ThreadInterruptedException)
            {
                return true;
            }
        }

        void NetWorkChanged(NetWorkState state)
        {
            EDebug.Log("PomeloClient > NetWorkChanged: " + state);
            _netWorkState = state;
            // _netWorkState changes at once, but subscribers are called later on the main thread
            // with the captured state.
            Utility.ActionOnLateUpdate(null, (o) =>
            {
                Utility.SafePostEvent(NetWorkStateChangedEvent, state);
            }, "PomeloClient > NetWorkChanged");
        }

        private void ConfigureTcpSocket(System.Net.Sockets.Socket socket)
        {
            // Linger is disabled, so Close returns immediately and the timeout value is ignored.
            socket.ExclusiveAddressUse = true;
            socket.LingerState = new LingerOption(false, 1);
        }

        /// <summary>
        ///  开始心跳服务
        /// </summary>
        public void StartHeartBeatService()
        {
            _heartBeatService.Start();
        }
        #endregion

        #region Request and Notify

        public void Login(CmdWrapper.Types.CmdType msgTypeId, IMessage msg, Action<byte[]> action, Action<int> errAction = null)
        {
            EDebug.Log("PomeloClient Login");
            Request(msgTypeId, msg, action, errAction);
        }

        /// <summary>
        /// Send a message to server. 
        /// </summary>
        /// <param name="msgTypeId"></param>
        /// <param name="msg"></param>
        /// <param name="action"></param>
        public void Request(CmdWrapper.Types.CmdType msgTypeId, IMessage msg = null, Action<byte[]> okAction = null, Action<int> errorAction = null, bool forbidInput = false)
        {
            // Callbacks are registered before the send, so a reply that comes back quickly still
            // finds them.
            _eventManager.AddOkCallBack(_reqId, okAction, forbidInput);
            _eventManager.AddErrorCallBack(_reqId, errorAction, forbidInput);
            // The indexer overwrites the entry of a request whose send threw, as its id is used
            // again.
            RequestTimeDic[_reqId] = DateTime.Now;
            FunUtil.SafePostEvent(WinManager.OnNetRequest, forbidInput);
            _protocol.Send(msgTypeId, _reqId, msg);
            _reqId++;
        }

        /// <summary>
        /// Send a message to server and have no response. 
        /// </summary>
        /// <param name="msgTypeId"></param>
        /// <param name="msg"></param>
        public void Notify(CmdWrapper.Types.CmdType msgTypeId, IMessage msg = null)
        {
            // Before any connection exists, a notify is dropped silently. It is sent with sequence
            // number 0, so it registers no callbacks.
            if (_protocol == null)
            {
                return;
            }
            _protocol.Send(msgTypeId, msg);
        }

        /// <summary>
        /// Add OnEvent listener
        /// </summary>
        /// <param name="msgTypeId"></param>
        /// <param name="action"></param>
        public void On(CmdWrapper.Types.CmdType msgTypeId, Action<byte[]> action)
        {
            _eventManager.AddOnEvent(msgTypeId, action);
        }

        /// <summary>
        /// Remove OnEvent listener
        /// </summary>
        /// <param name="msgTypeId"></param>
        public void RemoveOnEvent(CmdWrapper.Types.CmdType msgTypeId)
        {
            _eventManager.RemoveOnEvent(msgTypeId);
        }

        #endregion

        /// <summary>
        /// 逻辑协议级别消息处理
        /// </summary>
        /// <param name="msg"></param>
        internal void ProcessMessage(CmdWrapper msg)
        {
            try
            {
                // A failed result goes to the request's error callback. If there is none, or it is
                // null, the failure is logged and broadcast through NetMsgErrorEvent with the
                // extra result bytes.
                if ( msg.ResultCode != CmdWrapper.Types.ResultCode.Success )
                {

                    if ( !_eventManager.InvokeErrorCallBack(msg.CmdNumber, ( int )msg.ResultCode) )
                    {
                        EDebug.LogError("receive:" + msg.CmdNumber + " : " + msg.CmdType + "  msg.ResultCode:" + msg.ResultCode);

                        Utility.SafePostEvent(NetMsgErrorEvent, msg.ResultCode, msg.ResultCodeExtra.ToByteArray());
                    }                  
                    return;
                }

                // A positive command number marks a reply to a Request. Zero or less marks a
                // server push, routed by command type.
                if ( msg.CmdNumber > 0 )
                {
                    _eventManager.InvokeCallBack(msg.CmdNumber, msg.CmdData.ToByteArray());
                    // Round-trip time is measured only for successful replies. Error replies leave
                    // their timestamp entry in place.
                    if (RequestTimeDic.ContainsKey(msg.CmdNumber))
                    {
                        RequestTotalTime = (int)(DateTime.Now - RequestTimeDic[msg.CmdNumber]).TotalMilliseconds;
                        RequestTimeDic.Remove(msg.CmdNumber);
                    }
                }
                else
                {
                    _eventManager.InvokeOnEvent(msg.CmdType, msg.CmdData.ToByteArray());
                }
            }
            catch (Exception e)
            {
                var errorInfo = e.ToString();
               Utility.ActionOnLateUpdate(null, (o) =>
                {
                    Utility.SafePostEvent(Transporter.FabricLog, "Network", "ProcessMessage", errorInfo);
                });

                EDebug.LogError("ProcessMessage Error : " + e);
            }
        }

        #region Disconnect
        public void Disconnect(bool isServerDisconnect)
        {
            // Later calls return early, so a transport disconnect and a heartbeat timeout do not
            // tear down the connection twice.
            if (_netWorkState == NetWorkState.Disconnected)
            {
                return;
            }
            
            _netWorkState = NetWorkState.Disconnected;


            // A state event is posted when a server is set, except when the server closes a Ticket
            // connection. That case and the None case are silent.
            if ( !isServerDisconnect || CurrentServer != Server.Ticket )
            {
                if ( CurrentServer != Server.None )
                {
                    NetWorkChanged(NetWorkState.Disconnected);
                }
            }



            DisposeHeartbeatAndTimeout();

            DisposeOne();
        }

        private void DisposeHeartbeatAndTimeout()
        {
            if (_heartBeatService != null)
            {
                _heartBeatService.Stop();
                _heartBeatService = null;
            }
            if (_timeoutThread != null)
            {
                // The interrupt makes WaitForConnectOrCancel return true, so the thread exits
                // without reporting a failure.
                _timeoutThread.Interrupt();
                _timeoutThread = null;
            }
        }

        private void DisposeOne()
        {
            // Shares _disposed with DisposeAll. After either one runs, both do nothing until
            // Connect clears the flag.
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            if (_protocol != null)
            {
                _protocol.Close();
            }
            DisposeSocket(_socket);
            _socket = null;
        }

        private void DisposeAll()
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            foreach (var item in _socketsList)
            {
                if (item != null && item.Socket != null)
                {
                    DisposeSocket(item.Socket);
                    item.Socket = null;
                }
            }
        }

        private void DisposeSocket(System.Net.Sockets.Socket socket)
        {
            if (socket != null)
            {
                try
                {
                    socket.Shutdown(SocketShutdown.Both);
                    // Shutdown throws on a socket whose connect is still pending, and Disconnect(true)
                    // can throw on some states; the catch keeps disposal from propagating errors and
                    // still closes the socket.
                    socket.Disconnect(true);
                    socket.Close(1);
                }
                catch (Exception e)
                {
                    EDebug.LogError("DisposeSocket error : " + e.Message);
                    socket.Close();
                }
            }
        }
        #endregion

        #region Network Access
        public void WaitForNetworkToConnect()
        {
            // Only one delayed reconnect can be pending at a time.
            if ( _waitForConnect )
            {
                return;
            }
            _waitForConnect = true;
            NetworkManager.Instance.StartCoroutine(DelayStartConnect());
        }

        private IEnumerator DelayStartConnect()
        {
            // After a fixed 5-second delay, it connects if the network is up. Otherwise it
            // subscribes and connects on the first online notification, then unsubscribes.
            yield return new UnityEngine.WaitForSeconds(5f);
            if (NetworkManager.Instance.IsConnected)
            {
                _waitForConnect = false;
                Connect();
            }
            else
            {
                NetworkManager.NetworkConnectionChange += ListenForNetworkChange;
            }            
        }

        private void ListenForNetworkChange(bool isConnected)
        {
            if (isConnected)
            {
                NetworkManager.NetworkConnectionChange -= ListenForNetworkChange;
                _waitForConnect = false;
                Connect();
            }
        }

        #endregion
    }

}
