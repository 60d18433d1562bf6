/*
 * Handles city wall defence networking. The two defence pushes are routed straight to handlers on
 * PlayerModel.PlayerData. Adding defence and putting out a fire each build a sync event, check it
 * with IsEventValid, apply it locally through PlayerState.UpdateState and then send a request. The
 * reply is parsed as PushCityWallDefenseInfo and overwrites the local defence info, so the
 * server's figures replace the optimistic local result before the matching event is posted.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    #region 城墙系统的网络处理

    /// <summary>
    /// 城墙网络处理
    /// </summary>
    public partial class PlayerNetManager
    {
        /// <summary>
        /// 消息注册
        /// </summary>
        private static void RegistCityWallMsg()
        {
            //【server -> client】【PushCityWallDefenseInfo】 推送城防信息   
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushCityWallDefenseInfo, PlayerModel.PlayerData.OnReceivePushCityWallDefenseInfo);
            //【server -> client】【PushResetCityWallDefenseInfo】推送重置城防信息 

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushResetCityWallDefenseInfo, PlayerModel.PlayerData.OnReceivePushResetCityWallDefenseInfo);
        }

        /// <summary>
        /// 添加防御度
        /// </summary>
        public static void RequestAddDefenseVal()
        {
            // The request message has no fields set. What changes is decided by the event applied
            // locally and by the server's reply.
            long eventUpdateTime = Utility.GetServerTime();
            AddDefenseValSyncEventData eventData =
                new AddDefenseValSyncEventData()
                {
                    reqAddDefenseVal = new ReqAddDefenseVal(),
                    UpdateTime = eventUpdateTime
                };

            // A failed check stops before any local change or network request.
            if (!eventData.IsEventValid(PlayerModel.PlayerData)) return;
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, eventUpdateTime);
            // This is a request with a reply, unlike the one-way building notifies.
            // OnAddDefenseValOk uses the reply to overwrite the locally applied result.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAddDefenseVal, eventData.reqAddDefenseVal, OnAddDefenseValOk);
        }


        /// <summary>
        /// 灭火
        /// </summary>
        public static void RequestPutOutFire(float value)
        {
            // value is stored only on the event data, as val, for the local update. The
            // ReqPutOutFire sent to the server has no fields set here.
            long eventUpdateTime = Utility.GetServerTime();
            PutOutFireSyncEventData eventData =
                new PutOutFireSyncEventData()
                {
                    reqPutOutFire = new ReqPutOutFire(),
                    UpdateTime = eventUpdateTime,
                    val = value
                };

            // An invalid event stops here, with no local change and no request.
            if (!eventData.IsEventValid(PlayerModel.PlayerData)) return;
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, eventUpdateTime);
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqPutOutFire, eventData.reqPutOutFire, OnPutOutFireOk);
        }


        //请求添加防御度回调
        private static void OnAddDefenseValOk(byte[] obj)
        {
            // The reply is parsed as a PushCityWallDefenseInfo, and its defence info replaces the
            // local one wholesale.
            PushCityWallDefenseInfo push = PushCityWallDefenseInfo.Parser.ParseFrom(obj);
            PlayerModel.PlayerData.SetCityWallDefenseInfo(push.CityWallDefenseInfo);

            //事件
            FunUtil.SafePostEvent(EventHelper.OnCityWallAddDefense);

            EDebug.Log("AddDefenseValOk");
        }

        //灭火成功回调
        private static void OnPutOutFireOk(byte[] obj)
        {
            // Same reconciliation as OnAddDefenseValOk, but it posts the fire-specific event.
            PushCityWallDefenseInfo push = PushCityWallDefenseInfo.Parser.ParseFrom(obj);
            PlayerModel.PlayerData.SetCityWallDefenseInfo(push.CityWallDefenseInfo);
            //事件
            FunUtil.SafePostEvent(EventHelper.OnCityWallPutOutFire);
            EDebug.Log("PutOutFireOk");
        }
    }
    #endregion
}
