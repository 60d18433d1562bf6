/*
 * Syncs recharge compensation. The server push and the reply to ReqPlayerCompensation both carry a
 * PlayerCompensation record, and both handlers pass it to SetPlayerCompensationInfo, so whichever
 * arrives last sets the local state. The claim request has no fields and changes nothing locally
 * until the reply comes back.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    public partial class PlayerNetManager
    {
        /// <summary>
        /// 消息注册
        /// </summary>
        private static void RegistCompensationMsg()
        {
            //------------------------------------------------------
            //【server -> client】【PushPlayerCompensation】  推送充值补偿信息
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushPlayerCompensation, OnReceiveCompensationInfo);
            //--------------------------------------------------------
        }

        //接收推送信息
        private static void OnReceiveCompensationInfo(byte[] data)
        {
            PushPlayerCompensation push = PushPlayerCompensation.Parser.ParseFrom(data);
            //更新数据
            PlayerModel.PlayerData.SetPlayerCompensationInfo(push.PlayerCompensation);
        }


        //请求接收补偿
        public static void RequestReceiveCompensation()
        {
            //更新数据  发送请求
            ReqPlayerCompensation req = new ReqPlayerCompensation();

            // Nothing is updated before the reply arrives, so until then the stored compensation
            // is the one from the last push.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqPlayerCompensation,req, ResponseForReceiveCompensation) ;
        }

        //响应
        private static void ResponseForReceiveCompensation(byte[] data)
        {
            // The reply's record overwrites the one from the last push, the same way
            // OnReceiveCompensationInfo does.
            ResPlayerCompensation res = ResPlayerCompensation.Parser.ParseFrom(data);
            //更新数据
            PlayerModel.PlayerData.SetPlayerCompensationInfo(res.PlayerCompensation);
        }
    }
}
