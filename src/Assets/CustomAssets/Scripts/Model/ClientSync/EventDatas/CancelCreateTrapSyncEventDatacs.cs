/*
 * Cancels a trap-making queue. The event is valid only when the base checks pass and
 * TrapManager.CheckCancelQueueCondition returns Success for the received notice.
 * TrapManager.CancelCreateTrapQueue then applies the cancellation to the local player data.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    /// <summary>
    /// /取消制作陷阱1
    /// </summary>
    public class CancelCreateTrapSyncEventDatacs : UserActionSyncEventData
    {
        /// <summary>
        /// The received cancel notice; both validation and the update hand it whole to TrapManager.
        /// </summary>
        public NotifyTrapQueueCancel NotifyTrapQueueCancel;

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
            if (TrapManager.CheckCancelQueueCondition(playerData, NotifyTrapQueueCancel) != CmdWrapper.Types.ResultCode.Success)
            {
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
            TrapManager.CancelCreateTrapQueue(playerData, NotifyTrapQueueCancel);
        }
    }
}
