/*
 * Connects to a ticket server and asks it which game server to use, then hands that game server's
 * ports to NetHelper. Connect marks PomeloClient's current server as Ticket and opens the socket.
 * Init must already have subscribed NetWorkStateChanged, because that handler sends the login
 * request once the state becomes Connected. LoginCallback parses the reply. It saves the game
 * server id and host in PlayerPrefs, updates the static ServerState fields and raises
 * OnChangeServerState. Only when the state is Normal does it close the ticket connection and
 * connect to the game server. PomeloClient.Instance.CurrentServer is the shared flag that decides
 * whether network events belong to this flow.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model._3rd;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using UnityEngine;
using CommonUtils = Assets.CustomAssets.Scripts.Foundation.Utils.CommonUtils;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.Model.Account
{
    public class TicketServerLogin : NoObjSingleton<TicketServerLogin>
    {
        /// <summary>
        /// Written only by LoginCallback on a successful reply, whatever the reported state is.
        /// </summary>
        public static Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ServerState ServerState;

        public static string ServerStateDescription;

        /// <summary>
        /// 改变服务器状态时
        /// </summary>
        public static Action<Com.Albetro.Cod.Protocol.ResGetLoginServerInfo> OnChangeServerState;

        /// <summary>
        /// Used as the only port when the build is not marked as release.
        /// </summary>
        public static  int ServerPort = 80;
        /// <summary>
        /// True only after the setter stored a value that differs from the cached host; the getter
        /// then returns the override instead of re-reading UnityNet.
        /// </summary>
        private static bool _setServerHost;
        private static string _serverHost;
        /// <summary>
        /// In a release build the getter always returns UnityNet's ticket URL and ignores any
        /// override. Otherwise it returns the override, or caches the UnityNet URL. Assigning a
        /// value equal to the cached host is ignored and leaves the override flag unset. For
        /// example, if the getter cached host A, setting A again keeps later reads following
        /// UnityNet.
        /// </summary>
        public static string ServerHost
        {
            get
            {
                var host = Singleton<UnityNet>.Instance.TicketServerUrl();
                if(SystemGlobalSettings.IsRelease.HasValue)
                {
                    if (SystemGlobalSettings.IsRelease.Value)
                    {
                        return host;
                    }
                }
                if(_setServerHost)
                {
                    return _serverHost;
                }
                _serverHost = host;
                return _serverHost;
            }set
            {
                if(_serverHost == value)
                    return;
                _setServerHost = true;
                _serverHost = value;
            }
        }

        /// <summary>
        /// Release builds try three fixed ports; when IsRelease is null or false only ServerPort is
        /// used. A new array is built on every read.
        /// </summary>
        private static int[] ReleaseServerPorts
        {
            get
            {
                if (SystemGlobalSettings.IsRelease.HasValue)
                {
                    if (SystemGlobalSettings.IsRelease.Value)
                    {
                        return new int[] { 80, 8088, 9933 };
                    }             
                }
                return new int[] {ServerPort};
            }
        }

        /// <summary>
        /// 连接服务器
        /// </summary>
        public void Connect()
        {
            CommonUtils.AddBILog("NetServer", "ActionType:ConnectTicketServerStart", true, true);
            // Set before connecting so NetWorkStateChanged treats the coming state changes as
            // belonging to the ticket server.
            PomeloClient.Instance.CurrentServer = PomeloClient.Server.Ticket;
            PomeloClient.Instance.InitClient(ServerHost, ReleaseServerPorts);
            PomeloClient.Instance.Connect();   
            UnityEngine.Debug.Log("Ticket Server Host : " + ServerHost);
        }

        #region Init

        /// <summary>
        /// Hooks the static network-state event that drives the login request after Connect
        /// succeeds.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            PomeloClient.NetWorkStateChangedEvent += NetWorkStateChanged;
        }
        

        private static void NetWorkStateChanged(NetWorkState state)
        {
            // The handler is static and sees events for every server kind; anything not tagged
            // Ticket is ignored.
            if (PomeloClient.Instance.CurrentServer == PomeloClient.Server.Ticket)
            {
                EDebug.Log("NetWorkStateChanged : Ticket : " + state);
                if (state == NetWorkState.Connected)
                {
                    CommonUtils.AddBILog("NetServer", "ActionType:ConnectTicketServerEnd", true, true);
                    LoginTicketServer();
                }
                else if (state == NetWorkState.Disconnected || state == NetWorkState.Timeout || state == NetWorkState.Error || state == NetWorkState.SocketError)
                {
                    // Every failure state goes to PomeloClient's wait-and-reconnect path; other
                    // states, such as an in-progress one, are ignored here.
                    PomeloClient.Instance.WaitForNetworkToConnect();
                }
            }
        }

        private static void LoginTicketServer()
        {
            // The request carries device and app identity; OsLang is always sent as "en".
            var req = new Com.Albetro.Cod.Protocol.ReqGetLoginServerInfo
            {
                DeviceId = CommonUtils.GetUUID(),
                AdvertisingId = CommonUtils.GetGAID(),
                DeviceModel = SystemInfo.deviceModel,
                Os = GameMain.Platform,
                OsVersion = SystemInfo.operatingSystem,
                OsLang = "en",
                App = Application.identifier,
                AppVersion = Application.version,
            };

            // Platform and PlatformUserId are sent only if an earlier login stored them; otherwise
            // they keep their protobuf defaults.
            if (PlayerPrefs.HasKey("PlayerLoginPlatform"))
            {
                var type = PlayerPrefs.GetInt("PlayerLoginPlatform");
                req.Platform = (Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType)type;
            }
            if (PlayerPrefs.HasKey("PlatformUserId"))
            {
                var userId = PlayerPrefs.GetString("PlatformUserId");
                req.PlatformUserId = userId;
            }

            CommonUtils.AddBILog("NetServer", "ActionType:ConnectStart", true, true);          
            // LoginCallback receives the raw response bytes for this command.
            PomeloClient.Instance.Login(Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.ReqGetLoginServerInfo, req, LoginCallback);
        }


        private static void LoginCallback(byte[] obj)
        {
            var resp = Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Parser.ParseFrom(obj);
            // A non-success result code changes nothing: no prefs, no state and no event.
            if (resp.ResultCode == Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ResultCode.Success)
            {
                // Saved before the event fires, so listeners can already read the chosen server
                // from PlayerPrefs.
                PlayerPrefs.SetInt("LastGameServerId", resp.ServerId);
                PlayerPrefs.SetString("LastGameServerHostName", resp.ServerHost);
                PlayerPrefs.Save();
                Singleton<ElvaUtil>.Instance.PostInitSetting(resp.ServerId.ToString());
                ServerState = resp.ServerState;
                ServerStateDescription = resp.ServerStateDescription;
                Utility.SafePostEvent(OnChangeServerState, resp);
                // Only the Normal state moves on to the game server; other states are reported
                // through the event and then stop here.
                if (resp.ServerState == Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ServerState.Normal)
                {
                    // The three ports from the reply are handed to NetHelper in this order.
                    var portList = new int[] { resp.ServerPort, resp.ServerPort1, resp.ServerPort2 };

                    CommonUtils.AddBILog("NetServer", "ActionType:ConnectEnd", true, true);
                    // Cleared before Disconnect so that any Disconnected change this causes is
                    // ignored by NetWorkStateChanged instead of starting the ticket reconnect
                    // wait.
                    PomeloClient.Instance.CurrentServer = PomeloClient.Server.None;
                    PomeloClient.Instance.Disconnect(isServerDisconnect: false);
                    NoObjSingleton<NetHelper.NetHelper>.Instance.Connect(portList);
                }
            }              
        }
        #endregion
    }
}
