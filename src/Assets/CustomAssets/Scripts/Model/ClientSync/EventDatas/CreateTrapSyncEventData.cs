/*
 * Starts making traps from a create request. Validity needs the base checks and a Success result
 * from TrapManager.CheckCreateCondition. The update passes the request to TrapManager.CreateTrap.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    /// <summary>
    /// /制作陷阱2
    /// </summary>
    public class CreateTrapSyncEventData : UserActionSyncEventData
    {
        public ReqCreateTrap ReqCreateTrap;

        /// <summary>
        ///  判断该事件是否成立
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        /// <returns>成立true/不成立false</returns>
        public override bool IsEventValid(PlayerDatas.PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
            {
                return false;
            }
            CmdWrapper.Types.ResultCode rs = TrapManager.CheckCreateCondition(playerData, ReqCreateTrap);
            if (rs != CmdWrapper.Types.ResultCode.Success)
            {
                // A failing result is also posted as SyncErrorEvent with the name of the result
                // code, so listeners learn why the event was rejected.
                FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, rs.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// 当事件成立时直接根据数据更新本地数据
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        protected override void DirectUpdate(PlayerDatas.PlayerData playerData)
        {
            TrapManager.CreateTrap(playerData, ReqCreateTrap);
        }
    }
}
