/*
 * Keeps the player's client-side copy of buildings, outbuildings and campaign progress, and
 * answers queries over it. UpdateBuildingInfo compares each incoming server BuildingInfo with the
 * copy already held in _buildingDic to decide which building event to post, removes a building it
 * replaces at the same tile, and then stores the new record. Outbuilding items are counted in
 * _outBuildingDic by UId: fitting one into a building slot deducts a unit, and removing one can
 * refund material. Resource, depot, hospital and buff totals are built from building-level config
 * rows plus effect percentages expressed in parts of 10000. Campaign queries combine the player's
 * CampaignProto list with checkpoint and star-reward config to count stars and claimable reward
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf.Collections;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    public partial class PlayerData
    {
        #region Building
        /// <summary>
        /// Upserts one outbuilding record by UId, so a later record with the same UId replaces the
        /// earlier one instead of throwing on a duplicate key.
        /// </summary>
        private void UpdateOutBuildingDic(OutBuildingInfo info)
        {
            if (info == null)
            {
                return;
            }
            //外建列表
            if (_outBuildingDic.ContainsKey(info.UId))
            {
                _outBuildingDic[info.UId] = info;
            }
            else
            {
                _outBuildingDic.Add(info.UId, info);
            }
        }

        /// <summary>
        /// Picks at most one event from the ordered chain new, place, pickup, move, or
        /// upgrade/level/work state. It also checks outbuilding slot changes and only then stores
        /// the record, because every comparison needs the old copy still in _buildingDic.
        /// </summary>
        public void UpdateBuildingInfo(BuildingInfo buildingInfo)
        {
            if (buildingInfo == null)
            {
                return;
            }

            //变建提前
            long BuildBeReplaceId = 0;
            bool isNeed = false;
            // Turns the server's elapsed time into absolute times on the client clock. For
            // example, UpdateTime 1000, TotalTime 600 and PassTime 200 give EndTime 1400 and
            // StartTime 800.
            if (buildingInfo.IsUpgrade)
            {
                buildingInfo.EndTime = UpdateTime + buildingInfo.TotalTime - buildingInfo.PassTime;
                buildingInfo.StartTime = buildingInfo.EndTime - buildingInfo.TotalTime;
            }
            // A BuildingId not yet held means a new building: if it is upgrading, it has just
            // started construction; otherwise it arrives already finished.
            if (!_buildingDic.ContainsKey(buildingInfo.BuildingId))//原先队列不存在,则事件为开始建造
            {
                if (buildingInfo.IsUpgrade)
                {
                    EventHelper.BuildingBeginBuildAction.SafePostEvent(buildingInfo);
                }
                else
                {
                    EventHelper.BuildingFinishBuildAction.SafePostEvent(buildingInfo);
                }
                // Only new buildings are checked for replacing an existing one at the same tile.
                isNeed = true;
            }
            else//已存在相同的建筑队列，什么变化
            {
                BuildingInfo oldBuilding = _buildingDic[buildingInfo.BuildingId];
                // Pickup and place take priority over movement, so a building that is picked up
                // and moved at the same time only posts the pickup event.
                if (oldBuilding.IsPickup && !buildingInfo.IsPickup) //以前是捡起，当前不是捡起
                {
                    EventHelper.DecorationBuildingPlaceAction.SafePostEvent(buildingInfo);
                }
                else if (!oldBuilding.IsPickup && buildingInfo.IsPickup) //以前没捡起当前捡起
                {
                    // Sets the flag on the old record before posting the event, so listeners that
                    // read the stored copy already see it as picked up.
                    oldBuilding.IsPickup = true;
                    EventHelper.DecorationBuildingPickupAction.SafePostEvent(buildingInfo);
                }
                else if (oldBuilding.Position.X != buildingInfo.Position.X || oldBuilding.Position.Z != buildingInfo.Position.Z ||
                    oldBuilding.Direction != buildingInfo.Direction)                        // 位置变化
                {
                    EventHelper.BuildingFinishMoveAction.SafePostEvent(buildingInfo);
                }
                else          //建筑队列数据已经存在
                {
                    if (buildingInfo.IsUpgrade)
                    {
                        // Speed-up is detected only when the recomputed EndTime moves earlier than
                        // the stored one. A later or equal EndTime during an ongoing upgrade posts
                        // nothing.
                        if (!oldBuilding.IsUpgrade)    //开始升级
                        {
                            EventHelper.BuildingBeginUpgradeAction.SafePostEvent(buildingInfo);
                        }
                        else if (buildingInfo.EndTime < oldBuilding.EndTime)  //加速时间和endtime发生变化
                        {
                            EventHelper.BuildingSpeedUpAction.SafePostEvent(buildingInfo);
                        }
                    }
                    else                                                    //isUpgrade等于false
                    {
                        // A level change with IsUpgrade false means the work has finished.
                        // Reaching level 1 counts as finishing construction, and any higher level
                        // counts as finishing an upgrade.
                        if (oldBuilding.Level != buildingInfo.Level)        //建造和升级完成
                        {
                            if (buildingInfo.Level == 1)
                            {
                                EventHelper.BuildingFinishBuildAction.SafePostEvent(buildingInfo);
                            }
                            else
                            {
                                EventHelper.BuildingFinishUpgradeAction.SafePostEvent(buildingInfo);
                            }
                        }

                        // BuildingWorkingAction is posted on every update while IsWork is true,
                        // not just when working starts. The end event needs the old copy to have
                        // been working.
                        if (buildingInfo.IsWork)
                        {
                            EventHelper.BuildingWorkingAction.SafePostEvent(buildingInfo);
                        }
                        else if (!buildingInfo.IsWork && oldBuilding.IsWork)   //取消工作
                        {
                            EventHelper.BuildingWorkingEndAction.SafePostEvent(buildingInfo);
                        }
                    }
                }
            }

            //变建提前状态
            if (isNeed)
            {
                // This runs before the new record is stored and only for an unknown BuildingId, so
                // the incoming building cannot match itself. If several stored buildings share its
                // X/Z, the last one iterated is the one removed.
                foreach (var building in _buildingDic)
                {
                    if (building.Value.Position.X == buildingInfo.Position.X &&
                        building.Value.Position.Z == buildingInfo.Position.Z && !building.Value.IsPickup && !buildingInfo.IsPickup)
                    {
                        BuildBeReplaceId = building.Key;
                    }
                }
                // An id of 0 means no building was found at that tile. The removal happens after
                // the loop, so the dictionary is not changed while it is being enumerated.
                if (BuildBeReplaceId != 0)
                {
                RemoveFromBuildingDic(BuildBeReplaceId);
                }
            }
            //变建提前状态 end

            //外形建筑 begin
            if (_buildingDic.ContainsKey(buildingInfo.BuildingId))
            {
                BuildingInfo OldbuildingInfo = _buildingDic[buildingInfo.BuildingId];
                // Comparing slot counts first treats a grown map as an insert and a shrunk map as
                // a removal, whatever the slot values are.
                if (buildingInfo.OutBuildings.Count > OldbuildingInfo.OutBuildings.Count)
                {
                    EventHelper.OutBuildingInsetAction.SafePostEvent(buildingInfo);
                }
                else if (buildingInfo.OutBuildings.Count < OldbuildingInfo.OutBuildings.Count)
                {
                    EventHelper.OutBuildingRemoveAction.SafePostEvent(buildingInfo);
                }
                else
                {
                    // When both maps have the same count, slots are read by key 1 to Count. Each
                    // slot that differs posts its own event, so one update can raise several
                    // events.
                    for (int i = 0; i < buildingInfo.OutBuildings.Count; i++)
                    {
                        if (buildingInfo.OutBuildings[i + 1] != OldbuildingInfo.OutBuildings[i + 1])
                        {
                            // A slot whose old value was 0 has just been filled, a slot whose new
                            // value is 0 has just been emptied, and any other difference means one
                            // outbuilding was swapped for another.
                            if (OldbuildingInfo.OutBuildings[i + 1] == 0)
                            {
                                EventHelper.OutBuildingInsetAction.SafePostEvent(buildingInfo);
                               
                            }
                            else if (buildingInfo.OutBuildings[i + 1] == 0)
                            {
                              
                                EventHelper.OutBuildingRemoveAction.SafePostEvent(buildingInfo);
                            }
                            else
                            {
                                EventHelper.OutBuildingChangeAction.SafePostEvent(buildingInfo);
                            }
                        }
                    }
                }
            }
            //外形建筑 end


            UpdateBuildingDic(buildingInfo);
        }

        /// <summary>
        /// 通过建造ID获取建造信息
        /// </summary>
        public BuildingInfo GetBuildingInfoById(long buildingId)
        {
            // Returns null for an unknown id. Callers in this class null-check the result before
            // using it.
            if (_buildingDic.ContainsKey(buildingId))
            {
                return _buildingDic[buildingId];
            }
            return null;
        }

        /// <summary>
        /// 通过建造ID获取typeID
        /// </summary>
        public int GetTypeIdByBuildingId(long buildingId)
        {
            // Returns -1 for an unknown id, so callers can tell it apart from a real type id.
            if (_buildingDic.ContainsKey(buildingId))
            {
                return _buildingDic[buildingId].TypeId;
            }
            return -1;
        }

        /// <summary>
        /// 判断某个外形建筑槽位是否有外形建筑
        /// </summary>
        public bool HasOutBuildingInSlot(long buildingUid, int indexId)
        {
            BuildingInfo buildingInfo = GetBuildingInfoById(buildingUid);
            if (buildingInfo == null)
            {
                return false;
            }
            // Slot keys start at 1, as RemoveOutBuilding and InsetOutBuilding reject an index
            // below 1. A value of 0 marks an empty slot.
            MapField<int, int> outBuilding = buildingInfo.OutBuildings;

            if (!outBuilding.ContainsKey(indexId))
            {
                return false;
            }

            // A slot that is missing and a slot holding 0 both count as empty.
            return outBuilding[indexId] != 0;
        }

        public int GetBuildingResourceOutputPerHourByType(ResourceType type)
        {
            int output = 0;

            // Every building's BuildingFunction bytes are parsed as a resource-output message.
            // ValuePerHour is summed across all buildings whose parsed ResourceType matches.
            foreach (var info in _buildingDic.Values)
            {
                var functionMsg = BuildingResourceOutputMsg.Parser.ParseFrom(info.BuildingFunction);
                if (functionMsg != null && functionMsg.ResourceType == type)
                {
                    output += functionMsg.ValuePerHour;
                }
            }

            return output;
        }

        /// <summary>
        /// Adds up the per-level base safe amount of every depot, then applies the player's percent
        /// and flat bonuses for that resource's safe-storage effect.
        /// </summary>
        public long GetMaxDepotSafeResouceByType(ResourceType type)
        {
            long value = 0;
            long percent = 0;
            long extraValue = 0;

            foreach (var info in _buildingDic.Values)
            {
                if (info.TypeId == (int)BuildingType.Depot)
                {
                    var res = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(info.TypeId, info.Level);
                    if (res == null)
                    {
                        continue;
                    }

                    var buffType = EffectType.EtUnuse;
                    // Only the four listed resource types have a safe-storage effect. Any other
                    // type leaves EtUnuse, contributes nothing, and the result is 0.
                    switch (type)
                    {
                        case ResourceType.Can:
                            buffType = EffectType.EtSafeCan;
                            break;
                        case ResourceType.Oil:
                            buffType = EffectType.EtSafeOil;
                            break;
                        case ResourceType.Steel:
                            buffType = EffectType.EtSafeSteel;
                            break;
                        case ResourceType.Tombarthite:
                            buffType = EffectType.EtSafeTombarthite;
                            break;
                    }

                    if (buffType != EffectType.EtUnuse)
                    {
                        percent = GetEffectPercentByCalculation((int)buffType);
                        extraValue = GetEffectValueByCalculation((int)buffType);
                        var list = res.BasicEffect.GetIntListFromString();
                        // BasicEffect is read as a list of int pairs. Dividing the first number by
                        // 100 gives the effect type, and the second number is added. Seeding
                        // Aggregate with value carries the sum across depots.
                        value = list.Where(buff => (buff[0] / 100) == (int)buffType).Aggregate(value, (current, buff) => current + buff[1]);
                    }
                   
                }
            }

            // percent is in parts of 10000. For example, value 5000, percent 2000 and extraValue
            // 300 give 5000 × 1.2 + 300 = 6300, which is then truncated to long.
            return (long)(value * (1.0f + percent / 10000.0f) + extraValue);
        }

        private BuildingInfo GetMaxLevelBuildingInfoByType(BuildingType buildType)
        {
            return GetMaxLevelBuildingInfoByType((int)buildType);
        }

        /// <summary>
        /// Returns the first building of the type with the highest level, since ties do not replace
        /// it. Returns null when the player has no building of that type.
        /// </summary>
        public BuildingInfo GetMaxLevelBuildingInfoByType(int buildType)
        {
            int maxLevel = int.MinValue;
            BuildingInfo info = null;

            foreach (var building in _buildingDic.Values)
            {
                if (building.TypeId == buildType && building.Level > maxLevel)
                {
                    maxLevel = building.Level;
                    info = building;
                }
            }
            return info;
        }

        /// <summary>
        /// Returns a new list each call, which is empty when no building has that type.
        /// </summary>
        public List<BuildingInfo> GetAllBuildingByType(BuildingType buildType)
        {
            List<BuildingInfo> list = new List<BuildingInfo>();
            foreach (var building in _buildingDic.Values)
            {
                if (building.TypeId == (int)buildType)
                {
                    list.Add(building);
                }
            }
            return list;
        }

        /// <summary>
        /// Sums one effect's base value over every building of a type, using the level config row
        /// for each building.
        /// </summary>
        public int GetBuildingBaseEffectByType(BuildingType buildType, EffectType type)
        {
            int value = 0;
            List<BuildingInfo> list = GetAllBuildingByType(buildType);
            foreach (var info in list)
            {
                var res = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(info.TypeId, info.Level);

                if (res == null)
                {
                    continue;
                }
                Dictionary<int, int> buffMap = BuildingManager.GetBuildingBasicEffectMap(res, false);

                foreach (var keyValue in buffMap)
                {
                    var basicType = keyValue.Key;
                    var basicValue = keyValue.Value;
                    if (basicType == (int)type)
                    {
                        // When the building's worker effect data has a percent entry for this
                        // effect, that value replaces the config's base value instead of being
                        // added to it.
                        if (info.WorkerEffectData != null && info.WorkerEffectData.EffectPercentMap.ContainsKey(basicType))
                        {
                            basicValue = info.WorkerEffectData.EffectPercentMap[basicType];
                        }
                        value += basicValue;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Applies the summed module percentages to the base effect total. For example, base 2000
        /// with per 1500 gives 2000 × 0.15 = 300, so the total is 2300.
        /// </summary>
        public long GetBuildingBufTotalByType(BuildingType buildType, ResourceType type, EffectType eType)
        {
            //获取总基值
            int value = GetBuildingBaseEffectByType(buildType, eType);

            //计算各模块加成
            long vipPer = GetPerEffectPercent(EffectModulesType.EmtVip, eType);
            long sciencePer = GetPerEffectPercent(EffectModulesType.EmtScience, eType);
            long generPer = GetPerEffectPercent(EffectModulesType.EmtGeneralTalent, eType);
            long builderPer = 0;
            // The city-hall and worker terms are always looked up with EtYield, whatever eType is
            // passed, while the other modules use eType.
            long cityHallPer = GetPerEffectPercent(EffectModulesType.EmtCityHallHeroBuf, EffectType.EtYield);
            long playerBuffPer = GetPerEffectPercent(EffectModulesType.EmtPlayerBuff, eType);
            long workerPerByJade = GetWorkerEffectValue(EffectType.EtYield);
            long satelliteBuffPer = GetPerEffectPercent(EffectModulesType.EmtSatellite, eType);
            long per = vipPer + sciencePer + generPer + builderPer + cityHallPer + playerBuffPer
                      + workerPerByJade + satelliteBuffPer;

            long perValue = (long)((per / 10000.0f) * value);

            long totalValue = perValue + value;
            
            return totalValue;
        }

        /// <summary>
        /// Adds the wounded-capacity base values from every healing building's level row, then
        /// applies the player's percent and flat capacity bonuses in the same way as the depot
        /// calculation.
        /// </summary>
        public long GetHospitalCapacity()
        {
            long value = 0;

            foreach (var info in _buildingDic.Values)
            {
                if (info.TypeId == (int)BuildingType.Heal)
                {
                    var res = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(info.TypeId, info.Level);
                    if (res == null)
                    {
                        continue;
                    }
                    var map = res.BasicEffect.GetMapFromString();
                    foreach (var mapValue in map)
                    {
                        // Effect keys hold the effect type in the hundreds and above, so dividing
                        // by 100 matches every key in that effect's block.
                        if (mapValue.Key / 100 == (int)EffectType.EtWoundedCapacity)
                        {
                            value += mapValue.Value;
                        }
                    }
                }
            }

            long per = GetEffectPercentByCalculation((int)EffectType.EtWoundedCapacity);
            long basicValue = GetEffectValueByCalculation((int)EffectType.EtWoundedCapacity);

            // For example, value 1000, per 500 and basicValue 200 give 1000 × 1.05 + 200 = 1250.
            return (long)(value * (1.0f + per / 10000.0f) + basicValue);
        }

        /// <summary>
        /// 检查某种道具效果是否正在生效
        /// </summary>
        /// <param name="itemId">道具ID</param>
        public bool CheckUsingItemBuff(int itemId, long BuildId)
        {
            // Resolves the item to its buff through Param1, then checks whether that buff's effect
            // type has a non-zero entry on the given building.
            var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(itemId);
            if (item == null)
            {
                return false;
            }

            var buff = GdsManager.Instance.GetGds<GdsBuff>().GetItemById(item.Param1);
            if (buff == null)
            {
                return false;
            }
            BuildingInfo buildingInfo = GetBuildingInfoById(BuildId);

            if (buildingInfo == null)
            {
                return false;
            }

            // Dividing EffectFunctionId by 100 gives the effect type, matching the keys of the
            // building's effect maps.
            var buffType = buff.EffectFunctionId / 100;

            // The flat map is checked first, and only when it has no entry is the percent map
            // consulted.
            if (buildingInfo.BuffEffectData.EffectMap.ContainsKey(buffType))
            {
                return buildingInfo.BuffEffectData.EffectMap[buffType] != 0;
            }

            if (buildingInfo.BuffEffectData.EffectPercentMap.ContainsKey(buffType))
            {
                return buildingInfo.BuffEffectData.EffectPercentMap[buffType] != 0;
            }

            return false;
        }

        public bool CheckHasSecondBuildQueue()
        {
            // A second build queue is available either through the EtSecondBuilding effect or
            // through the purchased flag set by the push handler below.
            bool battleshipOpened = GetEffectBoolByCalculation((int)EffectType.EtSecondBuilding);
            return battleshipOpened || HadSecondBuildQueue;
        }

        public int BuildBaseFreeTime
        {
            get
            {
                // When IsFakeFreeTime is set, the free build time reads as 0, whatever the
                // player's effects are.
                if (IsFakeFreeTime)
                {
                    return 0;
                }
                int value = (int)GetEffectValueByCalculation((int)EffectType.EtFreeBuildingTime);
                return value;
            }
        }

        /// <summary>
        /// 服务器推送充值2队列
        /// </summary>
        public void OnPushRechargeSecondBuildQueue(byte[] data)
        {
            // Stores the server's recharge count and queue ownership flag as they are.
            // CheckHasSecondBuildQueue reads the flag.
            PushRechargeSecondBuildQueue push = PushRechargeSecondBuildQueue.Parser.ParseFrom(data);
            if (push == null)
            {
                return;
            }
            RechargeNum = push.RechargeNum;
            HadSecondBuildQueue = push.HadSecondBuildQueue;
        }
        #endregion

        #region OutBuilding

        public void OnOutBuildingInfoUpdate(byte[] data)
        {
            PushOutBuildingInfo push = PushOutBuildingInfo.Parser.ParseFrom(data);
            if (push == null || push.OutBuildingInfo == null)
            {
                return;
            }

            // An outbuilding UId that has not been held before is flagged as new before it is
            // stored, so UpdateNewGet can take it into account.
            if (!_outBuildingDic.ContainsKey(push.OutBuildingInfo.UId))
            {
                push.OutBuildingInfo.IsNew = 1;
            }

            UpdateOutBuildingInfo(push.OutBuildingInfo);
            UpdateNewGet();
        }

        public OutBuildingInfo GetOutBuildingInfoByUid(long outBuildingUid)
        {
            if (_outBuildingDic.ContainsKey(outBuildingUid))
            {
                return _outBuildingDic[outBuildingUid];
            }
            return null;
        }

        /// <summary>
        /// Returns the first record with that config id in dictionary enumeration order, or null
        /// when there is none.
        /// </summary>
        public OutBuildingInfo GetOutBuildingInfoByCfgId(int outBuildingCfgId)
        {
            foreach (var keyValue in _outBuildingDic)
            {
                if (keyValue.Value.ConfigId == outBuildingCfgId)
                {
                    return keyValue.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// When several records share the config id, the count of the last one enumerated is
        /// returned, not the sum of all of them.
        /// </summary>
        public int GetOutBuildingCountByCfgId(int outBuildingCfgId)
        {
            int count = 0;
            foreach (var keyValue in _outBuildingDic)
            {
                if (keyValue.Value.ConfigId == outBuildingCfgId)
                {
                    count = keyValue.Value.Count;
                }
            }
            return count;
        }

        public int GetOutBuildingCountByUid(long outBuildingUid)
        {
            int count = 0;
            if (_outBuildingDic.ContainsKey(outBuildingUid))
            {
                count = _outBuildingDic[outBuildingUid].Count;
            }
            return count;
        }

        /// <summary>
        /// Removes first, then inserts. If the insert fails, for example because the new UId has no
        /// stock, the slot stays emptied and null is returned.
        /// </summary>
        public BuildingInfo ChangeOutBuilding(long buildingUid, int indexId, long newOutBuildingUid, long itemUid)
        {
            RemoveOutBuilding(buildingUid, indexId, itemUid);
            BuildingInfo info = InsetOutBuilding(buildingUid, indexId, newOutBuildingUid);
            return info;
        }

        /// <summary>
        /// Empties the slot and, when itemUid is 0, refunds the removed outbuilding's material.
        /// Indexes below 1 and unknown buildings return null and change nothing.
        /// </summary>
        public BuildingInfo RemoveOutBuilding(long buildingUid, int indexId, long itemUid)
        {
            if (indexId < 1)
            {
                return null;
            }
            var info = GetBuildingInfoById(buildingUid);
            if (info == null)
            {
                return null;
            }
            int outBuildingCfgId = -1;
            if (info.OutBuildings != null)
            {
                if (info.OutBuildings.ContainsKey(indexId))
                {
                    outBuildingCfgId = info.OutBuildings[indexId];
                }
                // The slot is written as 0 even if the key was absent, which adds an empty slot to
                // the map.
                info.OutBuildings[indexId] = 0;
            }
            // An absent slot leaves the config id at -1, so the refund only happens if config data
            // has an entry for that id.
            if (itemUid == 0)
            {
            ReturnOutBuildingMaterial(outBuildingCfgId);
            }
            
            return info;
        }

        /// <summary>
        /// Takes one unit of the outbuilding out of stock and writes its config id into the slot.
        /// Returns null when the index is below 1 or no unit can be deducted.
        /// </summary>
        public BuildingInfo InsetOutBuilding(long buildingUid, int indexId, long outBuildingUid)
        {
            if (indexId < 1)
            {
                return null;
            }

            int outBuildingCfgId;
            if (!SubOutBuilding(out outBuildingCfgId, outBuildingUid))
            {
                return null;
            }

            var info = GetBuildingInfoById(buildingUid);
            // Stock has already been deducted at this point, even if the building turns out to be
            // unknown.
            if (info != null && info.OutBuildings != null)
            {
                info.OutBuildings[indexId] = outBuildingCfgId;
            }
            return info;
        }

        /// <summary>
        /// 扣除个数外形建筑
        /// </summary>
        private bool SubOutBuilding(out int insetOutBuildingCfgId, long outBuildingUid, int subCount = 1)
        {
            // Set before any early return, as the out parameter requires. A failed call leaves it
            // at 0, which is the empty-slot value.
            insetOutBuildingCfgId = 0;

            if (subCount <= 0)
            {
                return false;
            }

            if (!_outBuildingDic.ContainsKey(outBuildingUid))
            {
                return false;
            }

            var info = _outBuildingDic[outBuildingUid];
            // Deducting more than is held fails without changing anything. For example, with Count
            // 2 and subCount 1, Count becomes 1 and the record stays; with Count 1, it drops to 0
            // and the record is removed.
            if (info.Count < subCount)
            {
                return false;
            }

            info.Count -= subCount;
            insetOutBuildingCfgId = info.ConfigId;
            if (info.Count <= 0)
            {
                RemoveFromOutBuildingDic(outBuildingUid);
            }

            return true;
        }

        private void ReturnOutBuildingMaterial(int outBuildingCfgId)
        { 
            // Only outbuildings found in config refund material. Unknown ids, including -1, add
            // nothing.
            var outBuilding = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(outBuildingCfgId);
            if (outBuilding == null)
            {
                return;
            }
            AddResource(ResourceType.Material, outBuilding.MaterialGain);
        }

        public void UpdateOutBuildingInfo(OutBuildingInfo outBuildingInfo)
        {
            if (outBuildingInfo == null)
            {
                return;
            }

            // A Count of 0 means the server has deleted this outbuilding. The record under its UId
            // ends up removed, even though UpdateOutBuildingDic re-adds it briefly just before.
            if (outBuildingInfo.Count == 0)//当外建删除时
            {
                // Looks for a record stored under key 0 with the same config id, and removes that
                // placeholder before applying the server's record.
                if (_outBuildingDic.ContainsKey(0))
                {
                    long index = -1;
                    foreach (var keyValue in _outBuildingDic)
                    {
                        if (keyValue.Value.ConfigId == outBuildingInfo.ConfigId && keyValue.Key == 0)
                        {
                            index = keyValue.Value.UId;
                        }
                    }

                    if (index != -1)
                    {
                        RemoveFromOutBuildingDic(0);
                    }
                    UpdateOutBuildingDic(outBuildingInfo);
                }
                RemoveFromOutBuildingDic(outBuildingInfo.UId);

            }
            else
            {
                if (_outBuildingDic.ContainsKey(0))
                {
                    long index = -1;
                    foreach (var keyValue in _outBuildingDic)
                    {
                        if (keyValue.Value.ConfigId == outBuildingInfo.ConfigId && keyValue.Key == 0)
                        {
                            index = keyValue.Value.UId;
                        }
                    }

                    if (index != -1)
                    {
                        RemoveFromOutBuildingDic(0);
                    }
                }

                // For a non-zero count, the server's record replaces or adds the entry by UId,
                // after any matching key-0 record has been dropped.
                UpdateOutBuildingDic(outBuildingInfo);
            }
         

            // Posted for both deletions and updates, carrying the incoming record.
            EventHelper.OutBuildingUpdateAction.SafePostEvent(outBuildingInfo);
        }
        #endregion

        #region Campaign
        /// <summary>
        /// 当前将要挑战的关卡Id
        /// </summary>
        public int ChallengeCampaignId { get; set; }

        /// <summary>
        /// Keeps only the latest result per campaign config id. A repeated push overwrites the
        /// earlier one.
        /// </summary>
        public void AddCampaignReward(PushCampaignInfo campaign)
        {
            if (campaign == null)
            {
                return;
            }
            if (_campaignMap.ContainsKey(campaign.CampaignConfigId))
            {
                _campaignMap[campaign.CampaignConfigId] = campaign;
            }
            else
            {
                _campaignMap.Add(campaign.CampaignConfigId, campaign);
            }
        }

        public bool IsInCampaign()
        {
            // Both a non-zero target checkpoint and a campaign battle formation are needed. Either
            // alone does not count as being in a campaign.
            return (ChallengeCampaignId != 0) && BattleFormationType == FormationType.Campaign;
        }

        public PushCampaignInfo GetCampaignResultInfo(int campaignId)
        {
            PushCampaignInfo info = null;
            if (_campaignMap.ContainsKey(campaignId))
            {
                info = _campaignMap[campaignId];
            }
            return info;
        }

        public CampaignProto GetCampaignInfoById(int checkPointId)
        {
            CampaignProto info = null;

            // GetCampaigns returns a fresh empty list when the player has no campaign list, so
            // these scans simply find nothing rather than failing.
            var campaigns = GetCampaigns();
            for (int i = 0; i < campaigns.Count; i++)
            {
                CampaignProto v = campaigns[i];
                if (v.CampaignId == checkPointId)
                {
                    info = v;
                    break;
                }
            }
            return info;
        }

        public void AddCampaignInfo(CampaignProto cp)
        {
            // When the player's campaign list is null, the proto is not stored anywhere.
            if (_playerinfo.Campaigns != null)
            {
                _playerinfo.Campaigns.Add(cp);
            }
        }

        public int GetStarByIdAndChapter(int checkPointId, int chapterId)
        {
            // Returns 0 when the player has no record for that checkpoint in that chapter.
            int star = 0;
            var campaigns = GetCampaigns();
            for (int i = 0; i < campaigns.Count; i++)
            {
                CampaignProto v = campaigns[i];
                if (v.CampaignId == checkPointId && v.ChapterId == chapterId)
                {
                    star = v.Star;
                    break;
                }
            }
            return star;
        }

        public int GetStarTotalByIdAndChapter(int chapterId, int difficulty)
        {
            int star = 0;
            // Every checkpoint config row in the chapter and difficulty adds the player's stars
            // for it. Rows the player has not cleared add 0.
            var checkpointDict = GdsManager.Instance.GetGds<GdsCheckpoint>().GetAllItem();
            foreach (var keyValue in checkpointDict)
            {
                var v = keyValue.Value;
                if (v.Chapter == chapterId && v.Difficulty == difficulty)
                {
                    star += GetStarByIdAndChapter(v.Id, v.Chapter);
                }
            }
            return star;
        }

        /// <summary>
        /// Takes Star3 from the first matching star-reward row. That is the highest threshold
        /// checked by GetBoxState. Returns 0 when no row matches.
        /// </summary>
        public int GetMaxStarByIdAndDifficulty(int chapterId, int difficulty)
        {
            int star = 0;
            var rewardDict = GdsManager.Instance.GetGds<GdsStarReward>().GetAllItem();
            foreach (var keyValue in rewardDict)
            {
                var v = keyValue.Value;
                if (v.Chapter == chapterId && v.Difficulty == difficulty)
                {
                    star = v.Star3;
                    break;
                }
            }
            return star;
        }

        public StarReward GetStarRewardByIdAndDifficulty(int chapterId, int difficulty)
        {
            var rewardDict = GdsManager.Instance.GetGds<GdsStarReward>().GetAllItem();
            foreach (var keyValue in rewardDict)
            {
                var v = keyValue.Value;
                if (v.Chapter == chapterId && v.Difficulty == difficulty)
                {
                    return v;
                }
            }
            return null;
        }

        public CampaignRecProto GetCampaignRectByIdAndDifficulty(int chapterId, int difficulty)
        {
            CampaignRecProto info = null;
            var rect = GetCapmaignRecs();
            for (int i = 0; i < rect.Count; i++)
            {
                CampaignRecProto v = rect[i];
                if (v.ChapterId == chapterId && v.Difficulty == difficulty)
                {
                    info = v;
                    break;
                }
            }
            return info;
        }

        /// <summary>
        /// A chapterId of 0 counts claimable boxes across every configured chapter for difficulties
        /// 1, 2 and 3. In that case the difficulty argument is ignored.
        /// </summary>
        public int GetCampaignRewardBoxNum(int chapterId = 0, int difficulty = 0)
        {
            int num = 0;
            if (chapterId == 0)
            {
                var chapterMap = GdsManager.Instance.GetGds<GdsChapter>().GetAllItem();
                for (int j = 1; j < 4; j++)
                {
                    foreach (var keyValue in chapterMap)
                    {
                        var value = keyValue.Value;

                        num += GetBoxNum(value.Id, j);
                    }
                }
            }
            else
            {
                num = GetBoxNum(chapterId, difficulty);
            }
            return num;
        }

        public int GetBoxNum(int chapterId, int difficulty)
        {
            int num = 0;
            var chapter = GdsManager.Instance.GetGds<GdsChapter>().GetItemById(chapterId);
            if (chapter != null)
            {
                // Each of the three thresholds in the row is one box, so a chapter and difficulty
                // yields 0 to 3 claimable boxes.
                StarReward starReward = GetStarReward(chapter.Id, difficulty);
                if (starReward != null)
                {
                    var state = GetBoxState(starReward.Star1, chapterId, difficulty);
                    if (state == 1)
                    {
                        num++;
                    }
                    state = GetBoxState(starReward.Star2, chapterId, difficulty);
                    if (state == 1)
                    {
                        num++;
                    }
                    state = GetBoxState(starReward.Star3, chapterId, difficulty);
                    if (state == 1)
                    {
                        num++;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Unlike GetStarRewardByIdAndDifficulty, this keeps scanning and returns the last matching
        /// row.
        /// </summary>
        public StarReward GetStarReward(int chapterId, int difficulty)
        {
            StarReward starReward = null;
            var rewarsDic = GdsManager.Instance.GetGds<GdsStarReward>().GetAllItem();
            foreach (var keyValue in rewarsDic)
            {
                var value = keyValue.Value;
                if (chapterId == value.Chapter && difficulty == value.Difficulty)
                {
                    starReward = value;
                }
            }

            return starReward;
        }

        /// <summary>
        /// 0:未达到 1:可领取 2:已领取
        /// </summary>
        public int GetBoxState(int star, int chapterId, int difficulty)
        {
            // Expects a star-reward row to exist for the chapter and difficulty, because its
            // fields are read directly.
            int state = 0;
            var starReward = GetStarReward(chapterId, difficulty);
            var rect = GetCampaignRectByIdAndDifficulty(starReward.Chapter, starReward.Difficulty);
            int stars = GetStarTotalByIdAndChapter(chapterId, difficulty);
            // star is matched against the thresholds from Star3 down. The box is claimable once
            // the chapter's star total reaches the threshold it equals. For example, with
            // thresholds 5, 10 and 15 and a total of 12, star 10 gives 1 and star 15 gives 0.
            if (stars >= starReward.Star3 && star == starReward.Star3)
            {
                state = 1;
            }
            else if (stars >= starReward.Star2 && star == starReward.Star2)
            {
                state = 1;
            }
            else if (stars >= starReward.Star1 && star == starReward.Star1)
            {
                state = 1;
            }

            // A threshold already listed in the record's Receives overrides the earlier result
            // with 2, whether or not it was reachable.
            int count = 0;
            if (rect != null)
            {
                count = rect.Receives.Count;
            }
            for (int i = 0; i < count; i++)
            {
                if (rect != null && rect.Receives[i] == star)
                {
                    state = 2;
                    break;
                }
            }

            return state;
        }

        /// <summary>
        /// The empty list returned on null is not stored, so additions to it are lost.
        /// </summary>
        private RepeatedField<CampaignProto> GetCampaigns()
        {
            if (_playerinfo.Campaigns == null)
            {
                return new RepeatedField<CampaignProto>();
            }

            return _playerinfo.Campaigns;
        }
        #endregion

    }
}
