/*
 * Client sync event that speeds up an area unlock. Validation delegates to
 * AreaManager.CheckUnlockingAreaSpeedUp and DirectUpdate applies the speed-up through
 * AreaManager.SpeedUpUnlockingArea. GetUserAction builds a candidate for the unlocking areas that
 * still have time left. It tries the player's building speed item first and falls back to gold.
 * The first candidate that validates is applied to local state through PlayerState.UpdateState,
 * then returned as a serialized CmdWrapper, so at most one area is sped up per call.
 */
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Google.Protobuf;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
	public class AreaUnlockSpeedUpSyncEventData : UserActionSyncEventData
	{
        public NotifyUnlockAreaSpeedup NotifyUnlockAreaSpeedup;

		public override bool IsEventValid(PlayerData playerData)
		{
			if(!base.IsEventValid(playerData))
				return false;
            // Unlike the other events, a failure here returns false without posting a sync error.
            CmdWrapper.Types.ResultCode resultCode = AreaManager.CheckUnlockingAreaSpeedUp(playerData, this.NotifyUnlockAreaSpeedup);
            if (resultCode != CmdWrapper.Types.ResultCode.Success)
            {
                return false;
            }
			return true;
		}

		public override CmdWrapper GetUserAction(PlayerData playerData)
		{
			if (playerData.UnlockingAreaDic.Count > 0)
            {
                // The speed item is looked up once and reused for every area in the loop.
                ProtoItem semiProtoItem = playerData.GetPropSpeedItemByType(SpeedItemType.Building);
				foreach (var unlockingAreaPair in playerData.UnlockingAreaDic)
                {
                    // The time difference is integer-divided by 1000. For example, 12500 gives 12,
                    // while 800 gives 0 and the area is skipped.
                    long surplusTime = (int)(unlockingAreaPair.Value.EndTime - playerData.UpdateTime) / 1000;
                    if (surplusTime <= 0)
                        continue;
                    NotifyUnlockAreaSpeedup upgradeBuildingSpeedUpC2S = new NotifyUnlockAreaSpeedup();
                    upgradeBuildingSpeedUpC2S.UnlockAreaId = unlockingAreaPair.Key;
                    if (semiProtoItem != null)
                    {
                        Item itemData = GdsManager.Instance.GetGds<GdsItem>().GetItemById(semiProtoItem.ItemId);
                        // Rounds up to whole items. For example, 125 seconds left with Param3 of
                        // 60 gives 2 with remainder 5, so 3 items.
                        int surplusRequiredConsume = (int)(surplusTime / itemData.Param3);
                        if (surplusTime % itemData.Param3 != 0)
                        {
                            surplusRequiredConsume += 1;
                        }
                        upgradeBuildingSpeedUpC2S.CostType = NotifyUnlockAreaSpeedup.Types.CostType.TypeItem;
                        // ItemId takes the inventory entry's Id, not its config ItemId. Num is
                        // capped at the count held, so fewer items may be sent than the time
                        // needs.
                        upgradeBuildingSpeedUpC2S.ItemId = semiProtoItem.Id;
                        upgradeBuildingSpeedUpC2S.Num = Math.Min(semiProtoItem.Count, surplusRequiredConsume);
                        AreaUnlockSpeedUpSyncEventData areaUnlockSpeedUpSyncEventData =
                            new AreaUnlockSpeedUpSyncEventData
                            {
                                NotifyUnlockAreaSpeedup = upgradeBuildingSpeedUpC2S,
                                UpdateTime = playerData.UpdateTime,
                            };
                        if (areaUnlockSpeedUpSyncEventData.IsEventValid(playerData))
                        {
                            // Local state is updated before the command is returned, so the caller
                            // sees the speed-up already applied.
                            PlayerState.UpdateState(playerData, areaUnlockSpeedUpSyncEventData, playerData.UpdateTime);
                            var cmd = new CmdWrapper
                            {
                                CmdType = CmdWrapper.Types.CmdType.NotifyUnlockAreaSpeedup,
                                CmdData = upgradeBuildingSpeedUpC2S.ToByteString()
                            };
                            Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
                            Console.WriteLine(upgradeBuildingSpeedUpC2S);
                            return cmd;
                        }
                    }
                    // Reached when there is no item or the item request fails validation; the same
                    // message is reused as a gold payment with Num set to the gold price.
                    upgradeBuildingSpeedUpC2S.CostType = NotifyUnlockAreaSpeedup.Types.CostType.TypeGold;
                    // Gold is tried only if CODPoint covers the full price for the remaining time.
                    int surplusRequiredGold = playerData.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, (int)surplusTime);
                    if (playerData.CODPoint >= surplusRequiredGold)
                    {
                        upgradeBuildingSpeedUpC2S.Num = surplusRequiredGold;
                        AreaUnlockSpeedUpSyncEventData areaUnlockSpeedUpSyncEventData =
                            new AreaUnlockSpeedUpSyncEventData
                            {
                                NotifyUnlockAreaSpeedup = upgradeBuildingSpeedUpC2S,
                                UpdateTime = playerData.UpdateTime
                            };
                        if (areaUnlockSpeedUpSyncEventData.IsEventValid(playerData))
                        {
                            PlayerState.UpdateState(playerData, areaUnlockSpeedUpSyncEventData, playerData.UpdateTime);
                            var cmd = new CmdWrapper
                            {
                                CmdType = CmdWrapper.Types.CmdType.NotifyUnlockAreaSpeedup,
                                CmdData = upgradeBuildingSpeedUpC2S.ToByteString()
                            };
                            Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
                            Console.WriteLine(upgradeBuildingSpeedUpC2S);
                            return cmd;
                        }
                    }
                }
            }

            // Reached when no area is unlocking, none has time left, or neither payment validated.
            return null;
		}

		protected override void DirectUpdate(PlayerData playerData)
		{
            AreaManager.SpeedUpUnlockingArea(playerData, this.NotifyUnlockAreaSpeedup);
        }
	}
}
