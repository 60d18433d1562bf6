/*
 * Drives the client's connection to the game server and its login there. Connect stores the ports,
 * notes a start time and hands the last saved host name and the ports to the shared PomeloClient.
 * The client's state-change event, subscribed in Init, then routes the result: Connected sends the
 * login request, a socket error clears the saved server info and starts over through the ticket
 * server, and a disconnect, error or timeout waits for the network. On the login reply, the
 * callback applies switch data and may raise an update prompt and stop. Otherwise it sets player
 * data, saves flags, starts the heartbeat, requests city wall defense info and sends analytics
 * events.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Model._3rd;
using Assets.CustomAssets.Scripts.Model.Account;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Notification;
using Assets.CustomAssets.Scripts.Model.Player;
namespace Assets.CustomAssets.Scripts.Model.NetHelper
{
    /// <summary>
    /// 与服务器交互的类
    /// </summary>
    public class NetHelper : NoObjSingleton<NetHelper>
    {
        /// <summary>
        /// Receives true for a forced update, after which login handling stops, or false for an
        /// optional one, together with the update URL and description.
        /// </summary>
        public static Action<bool, string, string> UpdateAppEvent;
        public static Action LoginSuccessEvent;
        /// <summary>
        /// When true, a successful connection sends no login request, because LoginGameServer
        /// returns at once.
        /// </summary>
        public static bool ForceLogout;
        /// <summary>
        /// Read and cleared once in SetPlayerDatas, which then calls PlayerModel.Reset before the
        /// new login data is applied.
        /// </summary>
        public static bool NeedResetPlayerData;

        /// <summary>
        /// Posted with the player info from the login reply, after SetPlayerDatas has run.
        /// </summary>
        public static Action<ResPlayerInfo> InitPlayerDataAction = null;
        /// <summary>
        /// Real-time timestamp set in Connect, so that NetWorkStateChanged can log the connect
        /// duration in seconds.
        /// </summary>
        private float time;
        //与pome连接的端口
        private int[] GameServerPorts;
        protected override void Init()
        {
            base.Init();
            time = 0;
            PomeloClient.NetWorkStateChangedEvent += NetWorkStateChanged;
        }
        /// <summary>
        /// State changes are ignored unless the current server is Game. GameLogin is set to false
        /// on every handled change and only becomes true again in LoginCallback.
        /// </summary>
        private void NetWorkStateChanged(NetWorkState state)
        {
            if (NoObjSingleton<PomeloClient>.Instance.CurrentServer != PomeloClient.Server.Game)
            {
                return;
            }
            EDebug.Log("NetWorkStateChanged : Game : " + state);
            NoObjSingleton<PomeloClient>.Instance.GameLogin = false;
            if (state == NetWorkState.Connected)
            {
                CommonUtils.AddBILog("NetServer", "ActionType:ConnectGameServerEnd");
                float connectTime = Time.realtimeSinceStartup - time;
                EDebug.Log("Connect Time : " + connectTime);
                //记录连接成功的端口
                PlayerPrefs.SetInt("LastGameServerPort", NoObjSingleton<PomeloClient>.Instance.Port);
                LoginGameServer();
            }
            else if (state == NetWorkState.SocketError)
            {
                // The saved host, id and port are dropped so that the next connection does not
                // reuse them, and login restarts through the ticket server.
                ClearLocalServerInfo();
                NoObjSingleton<TicketServerLogin>.Instance.Connect();
            }
            else if (state == NetWorkState.Disconnected || state == NetWorkState.Error || state == NetWorkState.Timeout)
            {
                NoObjSingleton<PomeloClient>.Instance.WaitForNetworkToConnect();
            }
        }

        /// <summary>
        /// CurrentServer must be set to Game before Connect, otherwise NetWorkStateChanged would
        /// ignore the state changes this connection produces.
        /// </summary>
        public void Connect(int[] socketPorts)
        {
            GameServerPorts = socketPorts;
            time = Time.realtimeSinceStartup;
            CommonUtils.AddBILog("NetServer", "ActionType:ConnectGameServerStart");
            string hostName = PlayerPrefs.GetString("LastGameServerHostName");
            NoObjSingleton<PomeloClient>.Instance.CurrentServer = PomeloClient.Server.Game;
            NoObjSingleton<PomeloClient>.Instance.InitClient(hostName, GameServerPorts);
            NoObjSingleton<PomeloClient>.Instance.Connect();
        }

        /// <summary>
        /// Builds a ReqLogin from device, OS and app details, adds any saved platform account, then
        /// sends it with LoginCallback as the reply handler.
        /// </summary>
        private void LoginGameServer()
        {
            if (ForceLogout)
            {
                return;
            }

            ReqLogin req = new ReqLogin();

            req.DeviceId = CommonUtils.GetUUID();
            req.AdvertisingId = CommonUtils.GetGAID();
            req.DeviceModel = SystemInfo.deviceModel;
            req.Os = GameMain.Platform;
            req.OsVersion = SystemInfo.operatingSystem;
            req.OsLang = CODUtil.GetOsLanguage();
            req.App = Application.identifier;
            req.AppVersion = Application.version;

            // An is_restart_player value of 1 is used up here: it is reset to 0 and no platform
            // account goes into this request. Otherwise the account is sent only when both values
            // are set; for example, type 2 with a non-empty id sets Platform to (PlatformType)2
            // and that id.
            int is_restart_player = PlayerPrefs.GetInt("is_restart_player");
            int platformType = PlayerPrefs.GetInt("PlayerLoginPlatform");
            string playerId = PlayerPrefs.GetString("PlatformUserId");
            if (is_restart_player == 1)
            {
                PlayerPrefs.SetInt("is_restart_player", 0);
            }
            else if (platformType != 0 && !string.IsNullOrEmpty(playerId))
            {
                req.Platform = (ReqLogin.Types.PlatformType)platformType;
                req.PlatformUserId = playerId;
            }
            //清除游戏的平台登录信息， 该逻辑要放到 CommonUtils.GetGAID() 之后， 清除Facebook的时候 会有内部的延时
            Singleton<PlatformLoginController>.Instance.ClearLoginPlatformInfo(Foundation.PlatformLogin.PlatformType.Unused);
            CommonUtils.AddBILog("NetServer", "ActionType:LoginStart");
            NoObjSingleton<PomeloClient>.Instance.Login(CmdType.ReqLogin, req, LoginCallback);
        }

        /// <summary>
        /// Joins the switch map into comma-separated key:value pairs, for example {3:true, 7:false}
        /// gives "3:True,7:False"; the index check keeps a trailing comma off the last pair.
        /// </summary>
        void ABTestLog(MapField<int, bool> data)
        {
            string codSwitchString = string.Empty;
            int index = 0;
            foreach (KeyValuePair<int, bool> item in data)
            {
                codSwitchString += item.Key+":"+ item.Value;
                if (index<data.Count-1)
                {
                    codSwitchString += ",";
                }
                index++;
            }
            CommonUtils.AddBILog("CodSwitch", "ActionType:ABTest;Fun:" + codSwitchString);
        }
        /// <summary>
        /// Runs once the server answers the login, so GameLogin is set and the login timeout check
        /// is turned off before the reply is parsed.
        /// </summary>
        private void LoginCallback(byte[] obj)
        {
            CommonUtils.AddBILog("NetServer", "ActionType:LoginEnd");

            NoObjSingleton<PomeloClient>.Instance.GameLogin = true;

            Utility.SafePostEvent(EventHelper.LoginTimeOutCheck, false);
            ResLogin resLogin = ResLogin.Parser.ParseFrom(obj);
            //CodSwitch
            CodSwitchManager.UpdateCodSwitchMap(resLogin.CodSwitchs);
            ABTestLog(resLogin.CodSwitchs);
            
            // A forced update returns before player data, the heartbeat or LoginSuccessEvent,
            // whereas NeedUpdate only raises the prompt and then carries on.
            if (resLogin.UpdateStatus == ResLogin.Types.UpdateStatus.ForceUpdate)
            {
                Utility.SafePostEvent(UpdateAppEvent, true, resLogin.AppUpdateUrl, resLogin.UpdateStatusDescription);
                return;
            }
            if (resLogin.UpdateStatus == ResLogin.Types.UpdateStatus.NeedUpdate)
            {
                Utility.SafePostEvent(UpdateAppEvent, false, resLogin.AppUpdateUrl, resLogin.UpdateStatusDescription);
            }
            CommonUtils.AddBILog("NetServer", "ActionType:InitDatasStart");
            SetPlayerDatas(resLogin);

            PlayerPrefs.SetString("LastLoginUserId", resLogin.PlayerId.ToString());
            EDebug.Log("ResLogin PlayerId :" + resLogin.PlayerId + " PlayerName: " + resLogin.PlayerName);

            Fabric.Crashlytics.Crashlytics.SetUserName(resLogin.PlayerName);
            Fabric.Crashlytics.Crashlytics.SetUserIdentifier(resLogin.PlayerId.ToString());

            //解析 Player 相关数据
            Utility.SafePostEvent(InitPlayerDataAction,resLogin.PlayerInfo);

            //黑名单城市移民
            PlayerPrefs.SetInt("CityBeenMoved", resLogin.IsMoved ? 1 : 0);

            // The player counts as new if the server marks a registration or the player data still
            // needs the movie shown; IsNewPlayerFlag is rewritten only when its value changes.
            bool isRegister = resLogin.IsRegister || PlayerModel.PlayerData.NeedShowMovie();
            if (isRegister)
            {
                AppsFlyerUtil.trackEvent("af_complete_registration");
            }
            int isNewPlayerFlag = PlayerPrefs.GetInt("IsNewPlayerFlag", 0);
            int newFlagInt = isRegister ? 1 : 0;
            if (newFlagInt != isNewPlayerFlag)
            {
                PlayerPrefs.SetInt("IsNewPlayerFlag", newFlagInt);
            }
            EDebug.Log("[gk] IsNewPlayerFlag:" + newFlagInt + ";oldint:" + isNewPlayerFlag);
            NoObjSingleton<PomeloClient>.Instance.StartHeartBeatService();
            Utility.SafePostEvent(LoginSuccessEvent);
            // Sent after LoginSuccessEvent, and the reply bytes are parsed as
            // PushCityWallDefenseInfo before being stored in player data.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdType.ReqSyncCityWallDefenseInfo, new ReqSyncCityWallDefenseInfo(), (byte[] info) => {
                PushCityWallDefenseInfo resCityWallDefense = PushCityWallDefenseInfo.Parser.ParseFrom(info);
                PlayerModel.PlayerData.SetCityWallDefenseInfo(resCityWallDefense.CityWallDefenseInfo);
            });
            NotificationController.Instance.SynPushToken();
            CommonUtils.FBLogLoginEvent(resLogin.PlayerInfo.Data.RegisterTime);
            AppsFlyerUtil.trackEventLogin(resLogin.PlayerInfo.Data.RegisterTime);
            CommonUtils.AddBILog("NetServer", "ActionType:InitDatasEnd");
            CommonUtils.SendAdjustLog("login", string.Empty, string.Empty);
        }

        /// <summary>
        /// Server time is set first, so that PlayerState.UpdateState gets the new server time.
        /// IsPlayerDataReady is set before any reset requested through NeedResetPlayerData.
        /// </summary>
        private void SetPlayerDatas(ResLogin resLogin)
        {
            //设置服务器时间
            Utility.SetSeverTime(resLogin.Time);

            // 设置PlayLoader的Done参数
            PlayerModel.IsPlayerDataReady = true;
            if (NeedResetPlayerData)
            {
                NeedResetPlayerData = false;
                PlayerModel.Reset();
            }

            //设置玩家个人状态信息
            PlayerState.UpdateState(PlayerModel.PlayerData, null, Utility.GetServerTime());
            //设置绑定平台账户信息
            PlayerModel.PlayerData.SetBindAccountInfo(resLogin.BindInfos);
            //服务器名字
            PlayerModel.PlayerData.SetServerName(resLogin.ServerName);
        }

        /// <summary>
        /// Removes the saved game server id, host name and port, skipping any key that is not
        /// present, so the next Connect reads no saved host name.
        /// </summary>
        public static void ClearLocalServerInfo()
        {
            if (PlayerPrefs.HasKey("LastGameServerId"))
            {
                PlayerPrefs.DeleteKey("LastGameServerId");
            }

            if (PlayerPrefs.HasKey("LastGameServerHostName"))
            {
                PlayerPrefs.DeleteKey("LastGameServerHostName");
            }

            if (PlayerPrefs.HasKey("LastGameServerPort"))
            {
                PlayerPrefs.DeleteKey("LastGameServerPort");
            }
        }
    }
}
