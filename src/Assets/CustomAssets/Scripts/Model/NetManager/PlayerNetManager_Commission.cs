/*
 * Handles commission task networking. The two task pushes go straight to handlers on
 * PlayerModel.PlayerData. Refresh and reward requests pass their raw reply to a callback supplied
 * by the caller. Starting a task uses StartCommissionTaskCallBack, which writes the returned task
 * info into the player data, and speeding a task up uses SpeedCommissionTaskCallBack. None of the
 * requests change local state before the server replies.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    #region 委派系统的网络处理

    /// <summary>
    /// 委派网络处理
    /// </summary>
    public partial class PlayerNetManager
    {
        /// <summary>
        /// 消息注册
        /// </summary>
        private static void RegistCommissionMsg()
        {
            //====================================【Server -> Client】
            //【PushCommissionTaskInfo】 发布委派任务
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushCommissionTaskInfo, PlayerModel.PlayerData.PushCommissionTaskInfoUpdate);
            //【PushCommissionTaskRelatedInfo】 推送委派任务相关信息
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushCommissionTaskRelatedInfo, PlayerModel.PlayerData.PushCommissionTaskRelatedInfoUpdate);
        }

        #region 发送

        #region 刷新委派
        /// <summary>
        /// 发送刷新请求
        /// </summary>
        /// <param name="id"></param>
        public static void RefreshCommissionTask(long id, int type, Action<byte[]> okAction)
        {
            // id is sent as EntityId and type as RefreshType, without checks.
            ReqRefreshCommissionTask req = new ReqRefreshCommissionTask();
            req.EntityId = id;
            req.RefreshType = type;
            // The reply is not parsed here, so okAction must read it and update any local task
            // data.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqRefreshCommissionTask, req, okAction);
        }
        #endregion

        #region 领取 委派任务奖励请求
        /// <summary>
        /// 领取委派任务奖励请求
        /// </summary>
        /// <param name="id"></param>
        public static void ReceiveCommissionTaskReward(long id, Action<byte[]> okAction)
        {
            // Reward data is not stored here. okAction receives the raw reply and must parse and
            // apply it.
            ReqReceiveCommissionTaskReward req = new ReqReceiveCommissionTaskReward();
            req.EntityId = id;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqReceiveCommissionTaskReward, req, okAction);
        }
        #endregion

        #region 请求出征
        /// <summary>
        /// 请求出征
        /// </summary>
        /// <param name="id"></param>
        public static void StartCommissionTask(long id , List<long> heroId)
        {
            ReqStartCommissionTask req = new ReqStartCommissionTask();
            req.EntityId = id;
            // All given hero ids are appended in list order. An empty list sends a request with no
            // heroes.
            req.HeroEntityId.AddRange(heroId);
            // Local task state changes only when the reply arrives, through
            // StartCommissionTaskCallBack.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqStartCommissionTask, req, StartCommissionTaskCallBack);
        }
        #endregion

        #region 请求加速完成
        /// <summary>
        /// 加速完成
        /// </summary>
        /// <param name="id"></param>
        public static void SpeedCommissionTask(int id)
        {
            ReqSpeedCommissionTask req = new ReqSpeedCommissionTask();
            req.EntityId = id;
            // Sent with a fixed callback rather than one supplied by the caller.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqSpeedCommissionTask, req, SpeedCommissionTaskCallBack);
        }

        #endregion

        #endregion

        #region 接收与回调
        /// <summary>
        /// 出征回调
        /// </summary>
        /// <param name="data"></param>
        private static void StartCommissionTaskCallBack(byte[] data)
        {
            EDebug.Log("StartCommissionTaskCallBack success");
            //修改PlayerData
            ResStartCommissionTask res = ResStartCommissionTask.Parser.ParseFrom(data);
            // The task info from the reply, not the hero list that was sent, is what gets stored
            // locally.
            PlayerModel.PlayerData.UpdateCommisionTaskInfo(res.CommissionInfo, null, true);
        }

        /// <summary>
        /// 加速回调
        /// </summary>
        /// <param name="data"></param>
        private static void SpeedCommissionTaskCallBack(byte[] data)
        {
            ResSpeedCommissionTask res = ResSpeedCommissionTask.Parser.ParseFrom(data);
        }
        #endregion

        #endregion
    }
}
