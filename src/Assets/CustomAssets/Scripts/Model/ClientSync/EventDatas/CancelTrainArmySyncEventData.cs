/*
 * Cancels a soldier training queue, either from a received notice or as a generated action.
 * Validity rests on the base checks plus ArmyManager.CheckCancelQueueCondition, and DirectUpdate
 * hands the notice to ArmyManager.CancelTrainQueue. GetUserAction cancels the first queue in
 * ArmyQueueDic whose cancel validates, applying it locally before returning the serialized notice.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    /// <summary>
    /// /取消制作士兵
    /// </summary>
    public class CancelTrainArmySyncEventData : UserActionSyncEventData
    {
        /// <summary>
        /// The received notice; its QueueId is matched against the keys of the player's
        /// ArmyQueueDic.
        /// </summary>
        public NotifyArmsQueueCancel NotifyArmsQueueCancel;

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
            if (ArmyManager.CheckCancelQueueCondition(playerData, NotifyArmsQueueCancel) != CmdWrapper.Types.ResultCode.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取用户操作
        /// </summary>
        /// <returns>插入的用户操作CmdWrapper</returns>
        public override CmdWrapper GetUserAction(PlayerDatas.PlayerData playerData)
        {
            foreach (KeyValuePair<long, ArmyQueueInfo> keyValue in playerData.ArmyQueueDic)
            {
                // Each candidate carries only the queue's dictionary key as QueueId, plus the
                // player's current UpdateTime.
                NotifyArmsQueueCancel notify = new NotifyArmsQueueCancel() { QueueId = keyValue.Key };
                CancelTrainArmySyncEventData eventData = new CancelTrainArmySyncEventData() { NotifyArmsQueueCancel = notify, UpdateTime = playerData.UpdateTime };
                if (eventData.IsEventValid(playerData))
                {
                    // The cancel is applied to the local data before the command is returned, so
                    // the local state already includes it.
                    PlayerState.UpdateState(playerData, eventData, playerData.UpdateTime);
                    CmdWrapper result = new CmdWrapper() { CmdType = CmdWrapper.Types.CmdType.NotifyArmsQueueCancel, CmdData = notify.ToByteString() };
                    Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
                    Console.WriteLine(notify);
                    return result;
                }
            }

            // Null when the player has no queues or when none of them can be cancelled.
            return null;
        }

        /// <summary>
        /// 当事件成立时直接根据数据更新本地数据
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        protected override void DirectUpdate(PlayerDatas.PlayerData playerData)
        {
            ArmyManager.CancelTrainQueue(playerData, NotifyArmsQueueCancel);
        }
    }
}
