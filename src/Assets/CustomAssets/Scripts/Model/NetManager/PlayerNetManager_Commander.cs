/*
 * Relays commander upgrade pushes. Once RegistCommanderMsg hooks the handler, each push is parsed
 * and its upgrade list is posted as CommanderUpgradeAction for listeners. No player data is
 * changed here.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    #region 指挥官系统的网络处理

    /// <summary>
    /// 指挥官网络处理
    /// </summary>
    public partial class PlayerNetManager
    {
        /// <summary>
        /// 消息注册
        /// </summary>
        private static void RegistCommanderMsg()
        {
            //【server -> client】【PushCommanderUpgradeInfo】 推送升级信息
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushCommanderUpgradeInfo, ReceivePushCommanderUpgradeInfo);
        }



        /// <summary>
        /// 推送升级信息
        /// </summary>
        /// <param name="data"></param>
        private static void ReceivePushCommanderUpgradeInfo(byte[] data)
        {
            PushCommanderUpgradeInfo push = PushCommanderUpgradeInfo.Parser.ParseFrom(data);
            // Empty upgrade lists are dropped, so listeners only receive a non-empty list.
            if (push != null && push.UpgradeInfos.Count > 0)
            {
                //广播
                FunUtil.SafePostEvent(EventHelper.CommanderUpgradeAction, push.UpgradeInfos);
            }
        }
    }
    #endregion
}
