/*
 * Checks and applies client-side weapon-building actions for a player. The Check methods return
 * result codes from the player's queue, inventory and config. CreateWeapon adds a queue entry, and
 * CreateWeaponSpeed advances an existing one by paying gold or using items. CreateWeaponSpeed
 * indexes the queue and uses the looked-up item without checks, so the matching Check method must
 * succeed first. GetCanSynthesisCountByCfgId recursively counts how many weapon parts could be
 * made from lower-rarity parts.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    public static class EquipSyncManager
    {
        #region 武器建造
        /// <summary>
        /// 检查武器建造条件
        /// </summary>
        /// <returns></returns>
        public static CmdWrapper.Types.ResultCode CheckWeaponBuildConditions(PlayerData playerData, ReqWeaponCreate weaponCreate)
        {
            //队列数量
            int buildingLevel = playerData.GetBuildingLevelByTypeId(408);
            // The queue limit is a basic-effect value of building 408 at its current level. The
            // queue is full once the entry count reaches that limit.
            int weaponMaxQueueNum = BuildingManager.GetBuildingBasicEffectValue(playerData, EffectType.EtWeaponbuildNum, 408, buildingLevel);
            int curQueueNum = playerData.WeaponBuildQueueDic.Values.Count;
            if (curQueueNum >= weaponMaxQueueNum)
            {
                return CmdWrapper.Types.ResultCode.EnableQueueNotEnough;
            }

            WeaponBasic weapon = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(weaponCreate.WeaponConfigId);

            // A MakeUseId of zero or less means no item is required. Otherwise at least one of
            // that item must be held.
            if (weapon.MakeUseId > 0 && playerData.GetItemNumByCgfId(weapon.MakeUseId) < 1)
            {
                return CmdWrapper.Types.ResultCode.WeaponBuildNotEnoughBook;
            }

            if (weapon.MakeUseValue > playerData.MaterialWeapon)
            {
                return CmdWrapper.Types.ResultCode.WeaponBuildNotEnoughMaterial;
            }

            // The target position must not be used by any queue entry, whatever the entry's
            // status.
            foreach (var item in playerData.WeaponBuildQueueDic.Values)
            {
                if (item.PositionIndex == weaponCreate.PositionId)
                {
                    return CmdWrapper.Types.ResultCode.WeaponBuildPositionError;
                }
            }

            return CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// 加速武器建造
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="weaponCreateSpeed"></param>
        /// <returns></returns>
        public static CmdWrapper.Types.ResultCode CheckWeaponBuildSpeedupConditions(PlayerData playerData, ReqWeaponCreateSpeed weaponCreateSpeed)
        {
            if (!playerData.WeaponBuildQueueDic.ContainsKey(weaponCreateSpeed.QueueId))
            {
                return CmdWrapper.Types.ResultCode.WeaponBuildSpeedNot;
            }

            var item = playerData.WeaponBuildQueueDic[weaponCreateSpeed.QueueId];
            SpeedInfo speedInfo = weaponCreateSpeed.Speed;

            switch (speedInfo.CostType)
            {
                case SpeedCostType.SpeedTypeFree:    //免费
                    break;
                case SpeedCostType.SpeedTypeResource:    //资源
                    if (speedInfo.Resource.Type == ResourceType.Gold)    //金币
                    {
                        // The remaining time is in milliseconds and is divided down to whole
                        // seconds before conversion. For example, 90500 ms is charged as 90
                        // seconds. Resource types other than gold pass without a check.
                        long costTime = item.EndTime - playerData.UpdateTime;
                        int costGoldValue = playerData.TimeExchangeToGold(ExchangeType.ExchangeWeaponBuildTime, (int)(costTime / 1000));
                        if (playerData.CODPoint < costGoldValue)
                        {
                            return CmdWrapper.Types.ResultCode.RechargeNotEnouth;
                        }
                    }
                    break;
                case SpeedCostType.SpeedTypeItem:    //物品
                    {
                        // The item is found by its unique id, and the held count must cover the
                        // requested count.
                        ProtoItem protoitem = playerData.GetProtoItemByUId(speedInfo.Item.Id);
                        if (protoitem == null)
                        {
                            return CmdWrapper.Types.ResultCode.ItemNotEnough;
                        }

                        if (protoitem.Count < speedInfo.Item.Count)
                        {
                            return CmdWrapper.Types.ResultCode.ItemNotEnough;
                        }

                        Item gdsitem = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(speedInfo.Item.ItemId);

                        string behavior = gdsitem.Behavior;
                        //行为判断
                        if (behavior != ItemBehavior.SpeedItem.ToString())
                        {
                            return CmdWrapper.Types.ResultCode.ItemNotEnough;
                        }
                        //加速级别包含武器
                        SpeedItemType speedItemType = (SpeedItemType)gdsitem.Param1;
                        // Only speed items whose kind is Weapon or All are accepted.
                        if (speedItemType != SpeedItemType.Weapon && speedItemType != SpeedItemType.All)
                        {
                            return CmdWrapper.Types.ResultCode.ItemNotEnough;
                        }
                    }
                    break;
            }

            return CmdWrapper.Types.ResultCode.Success;
        }

        #endregion

        /// <summary>
        /// 创建武器
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="weaponCreate"></param>
        public static void CreateWeapon(PlayerData playerData, ReqWeaponCreate weaponCreate)
        {
            WeaponBasic weapon = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(weaponCreate.WeaponConfigId);
            // The Id comes from the request's SimulateId. PassTime starts at 0 and TotalTime is
            // the configured make time.
            WeaponBuildQueue weaponBuildQueue = new WeaponBuildQueue();
            weaponBuildQueue.Id = weaponCreate.SimulateId;
            weaponBuildQueue.WeaponConfigId = weaponCreate.WeaponConfigId;
            weaponBuildQueue.PositionIndex = weaponCreate.PositionId;
            weaponBuildQueue.Status = WeaponBuildQueue.Types.WeaponBuildQueueStatus.Building;
            weaponBuildQueue.TotalTime = weapon.MakeTime;
            weaponBuildQueue.PassTime = 0;
            playerData.UpdateWeaponBuildQueueInfo(weaponBuildQueue);
        }

        /// <summary>
        /// 武器建造加速
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="weaponCreateSpeed"></param>
        public static void CreateWeaponSpeed(PlayerData playerData, ReqWeaponCreateSpeed weaponCreateSpeed)
        {
            var item = playerData.WeaponBuildQueueDic[weaponCreateSpeed.QueueId];
            SpeedInfo speedInfo = weaponCreateSpeed.Speed;

            // The remaining time in milliseconds, cast to int and used by the gold and percentage
            // branches.
            int usetime = (int)(item.EndTime - playerData.UpdateTime);
            long diffValue = 0;
            switch (speedInfo.CostType)
            {
                case SpeedCostType.SpeedTypeFree:    //免费
                    // A free speed-up completes the entry at once by setting PassTime to
                    // TotalTime.
                    diffValue = item.TotalTime;
                    item.PassTime = diffValue;
                    item.Status = WeaponBuildQueue.Types.WeaponBuildQueueStatus.BuildComplete;
                    break;
                case SpeedCostType.SpeedTypeResource:    //资源
                    if (speedInfo.Resource.Type == ResourceType.Gold)    //金币
                    {
                        // The gold cost is recomputed the same way as in the check, then deducted
                        // before completion.
                        int costGoldValue = playerData.TimeExchangeToGold(ExchangeType.ExchangeWeaponBuildTime, usetime / 1000);
                        playerData.CostCodPoint(costGoldValue);

                        diffValue = item.TotalTime;
                        item.PassTime = diffValue;
                        item.Status = WeaponBuildQueue.Types.WeaponBuildQueueStatus.BuildComplete;
                    }
                    break;
                case SpeedCostType.SpeedTypeItem:    //物品
                    {
                        ProtoItem protoitem = playerData.GetProtoItemByUId(speedInfo.Item.Id);
                        Item gdsitem = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(protoitem.ItemId);
                        string behavior = gdsitem.Behavior;
                        //行为判断
                        if (behavior != ItemBehavior.SpeedItem.ToString())
                        {
                            // Returning early skips both the item deduction and the final queue
                            // update.
                            return;
                        }
                        //加速级别包含武器
                        SpeedItemType speedItemType = (SpeedItemType)gdsitem.Param1;
                        if (speedItemType != SpeedItemType.Weapon && speedItemType != SpeedItemType.All)
                        {
                            return;
                        }

                        if (gdsitem.Param2 == 1)    //瞬时加速
                        {
                            // A Param2 of 1 gives a flat skip: Param3 seconds per item. For
                            // example, 3 items with Param3 300 give 900000 ms.
                            diffValue = speedInfo.Item.Count * gdsitem.Param3 * 1000;

                        }
                        else if (gdsitem.Param2 == 2)  //百分比加速
                        {
                            // A Param2 of 2 compounds a percentage cut of the remaining time. For
                            // example, with 100000 ms left, Param3 10 and 2 items, the skip is
                            // 100000*(1-0.9^2) = 19000 ms. Any other Param2 leaves the skip at 0,
                            // but the items are still consumed.
                            diffValue = (int)(usetime * (1 - System.Math.Pow((1 - gdsitem.Param3 / 100.0f), speedInfo.Item.Count)));
                        }
                        playerData.CostItem(protoitem.ItemId, speedInfo.Item.Count);
                        // PassTime is increased rather than set, and the status is not changed in
                        // this branch.
                        item.PassTime += diffValue;
                    }
                    break;
            }

            // Every path that reaches this line writes the entry back, including free and gold
            // completions.
            playerData.UpdateWeaponBuildQueueInfo(item);
        }

        public static int GetCanSynthesisCountByCfgId(PlayerData playerData, int partConfigId)
        {
            // A part needs PartsNeedNum parts of the same type at one rarity lower. The count of
            // those is the owned number plus the number that can be made from the rarity below,
            // and integer division floors the result. For example, needing 3 with 4 owned and 2
            // makeable gives 2. The recursion stops when there is no lower rarity or PartsNeedNum
            // is not positive.
            WeaponParts parts = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemById(partConfigId);
            if (parts.PartsNeedNum > 0)
            {
                WeaponParts compatingParts = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemByTypeAndRare(parts.Type, parts.Rare - 1);
                if (compatingParts != null)
                {
                    var num = playerData.GetWeaponPartCountByCfgId(compatingParts.Id) + GetCanSynthesisCountByCfgId(playerData, compatingParts.Id);
                    return num / parts.PartsNeedNum;
                }
            }
            return 0;
        }
    }
}
