/*
 * Keeps the player's client-side copy of area unlocks, army counts, army training queues,
 * black-market offers and buildings, filled from server pushes and from local changes. Push
 * handlers parse protobuf bytes and rebuild or merge the private dictionaries. Timed entries
 * (queues, upgrades) have their end and start times converted from the server's total and passed
 * times against the player's UpdateTime. Each change is announced through FunUtil.SafePostEvent so
 * views can refresh. Queries scan these dictionaries together with the GdsManager config tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Com.Albetro.Cod.Protocol;
using UFramework;

using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    /// <summary>
    ///     玩家数据
    /// </summary>
    public partial class PlayerData
    {

        #region 解锁背景相关

        /// <summary>
        /// 所有未解锁的背景区域
        /// </summary>
        public HashSet<int> LockAreaHashSet
        {
            // A new set is built on each read from every area id in the unlock table, less those
            // already unlocked or still unlocking, so changes to it don't reach player state.
            get
            {
                Dictionary<int, AreaUnlcok>.KeyCollection allIdList = GdsManager.Instance.GetGds<GdsAreaUnlcok>().GetAllItem().Keys;
                HashSet<int> allLockAreaList = new HashSet<int>();
                foreach (int element in allIdList)
                {
                    if (!UnlockAreaHashSet.Contains(element) && !UnlockingAreaDic.ContainsKey(element))
                    {
                        allLockAreaList.Add(element);
                    }
                }
                return allLockAreaList;
            }
        }
        /// <summary>
        /// 获取当前区域解锁需要的解锁条件
        /// </summary>
        /// <param name="reqUnlockTypeId"> -1 == 可解锁 </param>
        /// <param name="reqUnlockLevel"> -1 == 可解锁 </param>
        public void GetAreaCountCondition(out int reqUnlockTypeId, out int reqUnlockLevel)
        {
            // The next area to unlock is the number already unlocked plus one, and that number is
            // the key into the area-count table.
            int curCount = GetCurUnlockAreaCount() + 1;
            AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(curCount);
            reqUnlockLevel = -1;
            reqUnlockTypeId = -1;
            if (areaCount != null)
            {
                // UnlockValue is parsed as "typeId;level". An entry with fewer than two parts, or
                // no table row, leaves both outputs at -1, which callers read as no requirement.
                string[] condi = areaCount.UnlockValue.Split(';');
                if (condi.Length < 2)
                {
                    return;
                }
                reqUnlockTypeId = int.Parse(condi[0]);
                reqUnlockLevel = int.Parse(condi[1]);
            }
        }
        #endregion

        #region 军队
        public Dictionary<int, ArmyInfo> ArmyDic
        {
            get { return _armyDic; }
        }

        public Dictionary<long, ArmyQueueInfo> ArmyQueueDic
        {
            get { return _armyQueueDic; }
        }

        /// <summary>
        /// Handles the full army push: both the army dictionary and the queue dictionary are
        /// rebuilt from this one message.
        /// </summary>
        public void OnReceivePushArms(byte[] data)
        {
            PushArms pushArms = PushArms.Parser.ParseFrom(data);
            if (pushArms == null)
            {
                return;
            }
            SetArmyData(pushArms.ArmyInfo);
            SetArmyQueueData(pushArms.ArmyQueueInfo);
        }

        private void SetArmyData(RepeatedField<ArmyInfo> armyList)
        {
            // The old dictionary is cleared before the null check, so a null list empties the army
            // data without posting any event.
            _armyDic.Clear();
            if (armyList == null)
            {
                return;
            }

            // ToDictionary builds a new dictionary instance, so listeners get the new object
            // through InitArmyListAction. ToDictionary throws if two entries share an ArmyId.
            _armyDic = armyList.ToDictionary(p => p.ArmyId, p => p);

            //触发事件
            FunUtil.SafePostEvent(EventHelper.InitArmyListAction, _armyDic);
            FunUtil.SafePostEvent(EventHelper.ArmyDataUpdateAction);
        }

        private void SetArmyQueueData(RepeatedField<ArmyQueueInfo> armyQueueList)
        {
            _armyQueueDic.Clear();
            if (armyQueueList == null)
            {
                return;
            }
            foreach (var armyQueueInfo in armyQueueList)
            {
                // Converts the server's relative progress into absolute times on the local clock.
                // Example: UpdateTime 1000, TotalTime 600, PassTime 200 gives EndTime 1400 and
                // StartTime 800.
                armyQueueInfo.EndTime = UpdateTime + armyQueueInfo.TotalTime - armyQueueInfo.PassTime;
                armyQueueInfo.StartTime = armyQueueInfo.EndTime - armyQueueInfo.TotalTime;
                // The queue also stores the UpdateTime its times were computed from.
                // UpdateArmyQueueInfo does not set this field.
                armyQueueInfo.UpdateTime = UpdateTime;
                UpdateArmyQueueDic(armyQueueInfo);
            }
            // Posted after all queues are added, and only when the list isn't null.
            FunUtil.SafePostEvent(EventHelper.InitArmyQueueListAction, _armyQueueDic);
        }
        /// <summary>
        /// 维护军队字典
        /// </summary>
        private void UpdateArmyQueueDic(ArmyQueueInfo armyQueue)
        {
            if (armyQueue == null)
            {
                return;
            }
            // Adds the entry or replaces it by Id, so a later entry with the same Id overwrites an
            // earlier one.
            if (!_armyQueueDic.ContainsKey(armyQueue.Id))
            {
                _armyQueueDic.Add(armyQueue.Id, armyQueue);
            }
            else
            {
                _armyQueueDic[armyQueue.Id] = armyQueue;
            }
        }

        private void RemoveFromArmyQueueDic(long id)
        {
            if (_armyQueueDic.ContainsKey(id))
            {
                _armyQueueDic.Remove(id);
            }
        }

        /// <summary>
        /// 是否存在某类兵种
        /// </summary>
        /// <param name="armyTypeId"></param>
        /// <returns></returns>
        public bool HasArmyByType(int armyTypeId)
        {
            // Looks up each held army id in the arms table and compares the table's Type. Only
            // presence matters, so an entry whose Count has fallen to zero still counts as held.
            foreach (KeyValuePair<int, ArmyInfo> pair in ArmyDic)
            {
                ArmsData armyData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(pair.Key);
                if (armyData != null && armyData.Type == armyTypeId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取armyInfo
        /// </summary>
        /// <param name="armyid"></param>
        public ArmyInfo GetArmyInfoByArmsId(int armyid)
        {
            if (_armyDic.ContainsKey(armyid))
            {
                return _armyDic[armyid];
            }
            return null;
        }

        /// <summary>
        /// 新增军队
        /// </summary>
        /// <param name="armyId"></param>
        /// <param name="count"></param>
        public void AddArmy(int armyId, int count)
        {
            if (_armyDic.ContainsKey(armyId))
            {
                // An existing entry is changed in place, so any holder of that ArmyInfo object
                // sees the new count.
                _armyDic[armyId].Count += count;
            }
            else
            {
                ArmyInfo armyInfo = new ArmyInfo();
                armyInfo.ArmyId = armyId;
                armyInfo.Count = count;
                UpdateArmyDic(armyInfo);
            }
            FunUtil.SafePostEvent(EventHelper.ArmyDataUpdateAction);
        }

        /// <summary>
        /// 更新士兵数量
        /// </summary>
        /// <param name="armyInfo"></param>
        public void UpdateArmyInfo(ArmyInfo armyInfo)
        {
            if (armyInfo == null)
            {
                return;
            }

            // Replaces the whole entry for this ArmyId rather than adding to its count.
            UpdateArmyDic(armyInfo);
            FunUtil.SafePostEvent(EventHelper.ArmyDataUpdateAction);
        }

        private void UpdateArmyDic(ArmyInfo armyInfo)
        {
            if (armyInfo == null)
            {
                return;
            }

            // The indexer adds or overwrites, so one ArmyId always maps to a single entry.
            _armyDic[armyInfo.ArmyId] = armyInfo;
        }

        /// <summary>
        /// 更新士兵数量
        /// </summary>
        /// <param name="armyInfos"></param>
        public void UpdateArmyInfo(RepeatedField<ArmyInfo> armyInfos)
        {
            if (armyInfos == null)
            {
                return;
            }

            // Entries missing from the list are kept. Only the listed ids are replaced, and one
            // event is posted for the whole batch.
            for (int i = 0; i < armyInfos.Count; i++)
            {
                UpdateArmyDic(armyInfos[i]);
            }

            FunUtil.SafePostEvent(EventHelper.ArmyDataUpdateAction);
        }

        /// <summary>
        /// 更新军队训练队列
        /// </summary>
        /// <param name="armyQueueInfo"></param>
        public void UpdateArmyQueueInfo(ArmyQueueInfo armyQueueInfo)
        {
            if (armyQueueInfo == null)
            {
                return;
            }

            // Uses the same time conversion as SetArmyQueueData, against the current UpdateTime.
            armyQueueInfo.EndTime = UpdateTime + armyQueueInfo.TotalTime - armyQueueInfo.PassTime;
            armyQueueInfo.StartTime = armyQueueInfo.EndTime - armyQueueInfo.TotalTime;

            if (_armyQueueDic.ContainsKey(armyQueueInfo.Id))
            {
                // A known queue that has gained its full TotalCount is finished. It is removed
                // before the follow-up lookups, so they only see the building's remaining queues.
                if (armyQueueInfo.AlreadyGain >= armyQueueInfo.TotalCount)
                {
                    //完成
                    RemoveFromArmyQueueDic(armyQueueInfo.Id);

                    FunUtil.SafePostEvent(EventHelper.ArmyQueueFinishedAction, armyQueueInfo);

                    // The list is sorted by ascending EndTime. The loop breaks after one pass, so
                    // only the earliest-ending remaining queue has its status updated.
                    List<ArmyQueueInfo> list = GetArmyQueueListFromBuildingUid(armyQueueInfo.HostBuildingUid);
                    foreach(var armyQueue in list)
                    {
                        //更新下一个队列的状态
                        ArmyManager.UpdateArmyQueueStatus(this, armyQueue);
                        break;
                    }

                    // With no queues left on the host building, the building is marked as not
                    // working.
                    if(list.Count == 0)
                    {
                        ArmyManager.SetHostBuildingWorkStatus(this, armyQueueInfo.HostBuildingUid, false);
                    }
                }
                else
                {
                    UpdateArmyQueueDic(armyQueueInfo);
                    FunUtil.SafePostEvent(EventHelper.ArmyQueueStatusChangedAction, armyQueueInfo);
                }
            }
            else
            {
                // A queue first seen already complete is ignored and posts no event.
                if (armyQueueInfo.AlreadyGain >= armyQueueInfo.TotalCount)
                {
                    return;
                }
                //加入队列
                UpdateArmyQueueDic(armyQueueInfo);
                FunUtil.SafePostEvent(EventHelper.ArmyQueueAddedAction, armyQueueInfo);
                FunUtil.SafePostEvent(EventHelper.RefreshBuildingBaseViewProgressBar);
            }
        }

        /// <summary>
        /// 删除军队队列
        /// </summary>
        /// <param name="hostBuildingUid"></param>
        public void RemoveAllArmyQueueByBuildingId(long hostBuildingUid)
        {
            List<long> removeIdList = new List<long>();
            // Ids are collected first because removing from a dictionary while enumerating its
            // Values throws InvalidOperationException. No event is posted for these removals.
            foreach (var armyQueue in _armyQueueDic.Values)
            {
                if (armyQueue.HostBuildingUid == hostBuildingUid)
                {
                    removeIdList.Add(armyQueue.Id);
                }
            }

            for (int i = 0; i < removeIdList.Count; i++)
            {
                RemoveFromArmyQueueDic(removeIdList[i]);
            }
        }

        /// <summary>
        /// 移除军队队列
        /// </summary>
        /// <param name="queueId"></param>
        public void RemoveArmyQueueInfo(long queueId)
        {
            if (_armyQueueDic.ContainsKey(queueId))
            {
                ArmyQueueInfo info = _armyQueueDic[queueId];
                // Marks the queue as complete at the current time before removing it, so
                // ArmyQueueFinishedAction listeners receive a finished entry.
                info.EndTime = UpdateTime;
                info.PassTime = info.TotalTime;
                RemoveFromArmyQueueDic(queueId);
                FunUtil.SafePostEvent(EventHelper.ArmyQueueFinishedAction, info);
            }
        }

        public int GetCurTrainQueueCountFromBuildingUid(long buildingUid)
        {
            return _armyQueueDic.Values.Count(armyQueueInfo => armyQueueInfo.HostBuildingUid == buildingUid);
        }

        public ArmyQueueInfo GetArmyQueueFromBuildingUid(long buildingUid)
        {
            // Returns whichever matching queue the dictionary yields first, with no ordering by
            // time. Use GetArmyQueueListFromBuildingUid for time order.
            foreach (var armyQueueInfo in _armyQueueDic.Values)
            {
                if (armyQueueInfo.HostBuildingUid == buildingUid)
                {
                    return armyQueueInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// 查询正在生产的兵种队列
        /// </summary>
        /// <param name="buildingUid"></param>
        /// <returns></returns>
        public ArmyQueueInfo GetTrainingArmyQueueByBuildingUid(long buildingUid)
        {
            foreach (var armyQueueInfo in _armyQueueDic.Values)
            {
                // A queue counts as training only while its EndTime is still after UpdateTime. A
                // queue whose time has elapsed but that hasn't been collected is skipped.
                if (armyQueueInfo.HostBuildingUid == buildingUid && armyQueueInfo.EndTime > UpdateTime)
                {
                    return armyQueueInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取当前的训练队列
        /// </summary>
        /// <param name="at"></param>
        /// <returns></returns>
        public List<ArmyQueueInfo> GetArmyQueueListByArmyType(ArmyType at)
        {
            List<ArmyQueueInfo> list = new List<ArmyQueueInfo>();
            foreach (var armyQueueInfo in _armyQueueDic.Values)
            {
                if (armyQueueInfo.ArmyType == (int)at)
                {
                    list.Add(armyQueueInfo);
                }
            }
            return list;
        }

        public int GetCanGainCountByArmyType(ArmyType at)
        {
            int count = 0;
            foreach (var armyQueueInfo in _armyQueueDic.Values)
            {
                if (armyQueueInfo.ArmyType == (int)at)
                {
                    // Counts units neither left to train nor already collected. Example:
                    // TotalCount 10, LeftCount 4, AlreadyGain 3 adds 3 to the sum.
                    count += (armyQueueInfo.TotalCount - (armyQueueInfo.LeftCount + armyQueueInfo.AlreadyGain));
                }
            }
            return count;
        }

        /// <summary>
        /// 获取当前Building的训练队列
        /// </summary>
        /// <param name="buildingUid"></param>
        /// <returns></returns>
        public List<ArmyQueueInfo> GetArmyQueueListFromBuildingUid(long buildingUid)
        {
            List<ArmyQueueInfo> list = new List<ArmyQueueInfo>();
            foreach (var armyQueueInfo in _armyQueueDic.Values)
            {
                if (armyQueueInfo.HostBuildingUid == buildingUid)
                {
                    list.Add(armyQueueInfo);
                }
            }

            // Sorts by ascending EndTime, so index 0 finishes first. List.Sort isn't stable, so
            // queues with equal EndTime may come in either order.
            list.Sort(
                delegate (ArmyQueueInfo x, ArmyQueueInfo y)
                {
                    if (x.EndTime > y.EndTime)
                    {
                        return 1;
                    }
                    else if (x.EndTime < y.EndTime)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            );
            return list;
        }

        public ArmyQueueInfo GetArmyQueueByQueueId(long queueId)
        {
            if (_armyQueueDic.ContainsKey(queueId))
            {
                return _armyQueueDic[queueId];
            }
            return null;
        }

        public bool IsArmyQueueCanCancel(long queueId)
        {
            if (_armyQueueDic.ContainsKey(queueId))
            {
                // Cancelling is allowed only while the queue's EndTime is after UpdateTime.
                return _armyQueueDic[queueId].EndTime > UpdateTime;
            }
            return false;
        }

        /// <summary>
        /// 取消军队队列
        /// </summary>
        /// <param name="queueId"></param>
        public void CancelArmyTrainQueue(long queueId)
        {
            if (_armyQueueDic.ContainsKey(queueId))
            {
                RemoveFromArmyQueueDic(queueId);
                // The cancel event carries no queue, so listeners must re-read the dictionary.
                FunUtil.SafePostEvent(EventHelper.ArmyQueueCanceledAction);
            }
        }
        /// <summary>
        /// 执行解散兵的操作
        /// </summary>
        /// <param name="armyId"></param>
        /// <param name="count"></param>
        public void DoSoldierDismiss(int armyId, int count)
        {
            if(ArmyDic.ContainsKey(armyId))
            {
                // Subtracts the given count from the held entry. The update event below is posted
                // even when armyId isn't held.
                ArmyDic[armyId].Count -= count;
            }
            FunUtil.SafePostEvent(EventHelper.ArmyDataUpdateAction);
        }
        #endregion
        #region 黑市
        /// <summary>
        /// 黑市信息
        /// </summary>
        /// <value>The black market info.</value>
        public PlayerBlackMarketInfo BlackMarketInfo
        {
            get;
            private set;
        }

        /// <summary>
        /// Sets the player black market info.
        /// </summary>
        /// <param name="data">Data.</param>
        public void SetPlayerBlackMarketInfo(PlayerBlackMarketInfo data)
        {
            if (data == null)
            {
                return;
            }

            BlackMarketInfo = data;
            // A null item in the event stands for a whole-info refresh. UpdateBlackMarketItemInfo
            // posts the single changed item instead.
            FunUtil.SafePostEvent<BlackMarketItemInfo>(EventHelper.BlackMarketUpdateAction, null);
        }

        /// <summary>
        /// Updates the black market item info.
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="id">Identifier.</param>
        public void UpdateBlackMarketItemInfo(BlackMarketItemType type, long id)
        {
            if(BlackMarketInfo == null)
            {
                return;
            }
            // Only ItemReduceType is handled. Other types change nothing and post no event.
            if (type == BlackMarketItemType.ItemReduceType)
            {
                if (BlackMarketInfo.ItemInfos == null)
                {
                    return;
                }

                foreach (var info in BlackMarketInfo.ItemInfos)
                {
                    if (info.Id == id)
                    {
                        // Only the first item with a matching Id is decremented, because of the
                        // break.
                        info.ExchangNum--;
                        FunUtil.SafePostEvent<BlackMarketItemInfo>(EventHelper.BlackMarketUpdateAction, info);
                        break;
                    }
                }
            }
        }
        #endregion
        #region 建筑物

        public Dictionary<long, BuildingInfo> BuildingDic
        {
            get { return _buildingDic; }
        }

        public Dictionary<long, OutBuildingInfo> OutBuildingDic
        {
            get { return _outBuildingDic; }
        }

        private int GetNewOutBuildingCount()
        {
            int newBuildingCount = 0;
            if(OutBuildingDic != null)
            {
                foreach(var buildingInfo in OutBuildingDic.Values)
                {
                    // Only an IsNew value of exactly 1 counts as new.
                    if(buildingInfo.IsNew == 1)
                    {
                        newBuildingCount++;
                    }
                }
            }
            return newBuildingCount;
        }

        /// <summary>
        /// 获取已收起的建筑
        /// </summary>
        /// <value>The building info dic.</value>
        public Dictionary<long, BuildingInfo> PackageDecorationBuildingDic
        {
            get 
            {
                Dictionary<long, BuildingInfo> infoDic = new Dictionary<long, BuildingInfo>();
                foreach (var item in _buildingDic)
                {
                    // The config row is only checked for null. Every picked-up building whose type
                    // has a row is included, with no check of its Decoration flag.
                    BuildingBasic building = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(item.Value.TypeId);
                    if (building != null)
                    {
                        if (item.Value.IsPickup)
                        {
                            infoDic[item.Key] = item.Value;
                        }
                    }
                }
                return infoDic;
            }
        }

		/// <summary>
		/// 正在显示的装饰物
		/// </summary>
		public Dictionary<long, BuildingInfo> OnShowDecorationBuildingDic {
			get 
            {
                Dictionary<long, BuildingInfo> infoDic = new Dictionary<long, BuildingInfo>();
                foreach (var item in _buildingDic)
                {
                    BuildingBasic building = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(item.Value.TypeId);
                    // Non-zero Decoration marks a decoration, and IsPickup false means it is
                    // placed on the map.
                    if (building != null && building.Decoration != 0)//装饰物
                    {
                        //显示中
                        if (!item.Value.IsPickup)
                        {
                            infoDic[item.Key] = item.Value;
                        }
                    }
                }
                return infoDic;
			}
		}

        /// <summary>
        /// 获取正在升级的建筑
        /// </summary>
        /// <returns>The building info from upgrade flage.</returns>
        public List<BuildingInfo> UpgradingBuildingInfoList
        {
            get
            {
                List<BuildingInfo> infoList = new List<BuildingInfo>();
                foreach (var buildingInfo in _buildingDic.Values)
                {
                    if (buildingInfo.IsUpgrade)
                    {
                        infoList.Add(buildingInfo);
                    }
                }
                return infoList;
            }
        }

        /// <summary>
        /// 更新金币/石油数量
        /// </summary>
        public void UpdateResource(long updateTime)
        {
            foreach (var buildingInfo in _buildingDic.Values)
            {
                // The message is parsed fresh from the stored bytes and written back when it changes.
                BuildingResourceOutputMsg buildMsg =
                    BuildingResourceOutputMsg.Parser.ParseFrom(buildingInfo.BuildingFunction);
                if (buildMsg != null)
                {
                    // Whole seconds elapsed times the hourly rate, divided by 3600. Example:
                    // 7,200,000 elapsed at ValuePerHour 100 gives 7200 s × 100 / 3600 = 200. The
                    // result is capped at ResourceValueMax below.
                    int addValue = (int)(updateTime - buildMsg.ResourceUpdateTime) / 1000 * buildMsg.ValuePerHour / 3600;
                    // ResourceUpdateTime is only moved forward when at least one unit is earned.
                    // Shorter intervals keep adding up from the old timestamp until they produce a
                    // whole unit.
                    if (addValue > 0)
                    {
                        buildMsg.ResourceValue += addValue;
                        buildMsg.ResourceValue = Math.Min(buildMsg.ResourceValue, buildMsg.ResourceValueMax);
                        buildMsg.ResourceUpdateTime = updateTime;
                        // The changed message is stored back as bytes, because BuildingFunction
                        // holds the serialized form rather than a live object.
                        buildingInfo.BuildingFunction = buildMsg.ToByteString();
                    }
                }
            }
        }

        public void OnBuildingInfoUpdate(byte[] data)
        {
            PushBuildingInfo pushBuildingInfo = PushBuildingInfo.Parser.ParseFrom(data);
            if (pushBuildingInfo != null && pushBuildingInfo.BuildingInfo != null)
            {
                BuildingInfo buildingInfo = pushBuildingInfo.BuildingInfo;
                // Times are recomputed only for upgrading buildings. Other buildings keep the
                // EndTime and StartTime sent with them.
                if (buildingInfo.IsUpgrade == true)
                {
                    buildingInfo.EndTime = UpdateTime + buildingInfo.TotalTime - buildingInfo.PassTime;
                    buildingInfo.StartTime = buildingInfo.EndTime - buildingInfo.TotalTime;
                }

                // Runs before UpdateBuildingDic. A new id clears any other building at the same
                // spot, and the level comparison needs the old entry still in place.
                if (!_buildingDic.ContainsKey(buildingInfo.BuildingId))
                {
                    HandleFakeBuilding(buildingInfo);
                }
                else if (_buildingDic[buildingInfo.BuildingId].Level < buildingInfo.Level)
                {
                    // Unlock tips are shown only when a known building's level goes up.
                    CheckUnlockTips(buildingInfo);
                }
                UpdateBuildingDic(buildingInfo);

                FunUtil.SafePostEvent(EventHelper.BuildingInfoPushUpdateAction, buildingInfo);
            }

        }

        public void OnBuildingBuffUpdate(byte[] data)
        {
        }

        private void HandleFakeBuilding(BuildingInfo buildingInfo)
        {
            long maxDollars = 0;
            // Matches on X and Z only, and only when neither building is picked up. When several
            // match, the last one the dictionary yields is removed.
            foreach (var buildingData in _buildingDic)
            {
                //位置相同,地块没被解锁
                if (buildingData.Value.Position.X == buildingInfo.Position.X
                    && buildingData.Value.Position.Z == buildingInfo.Position.Z
                    && buildingData.Value.IsPickup ==false && buildingInfo.IsPickup ==false)
                {
                    maxDollars = buildingData.Key;
                }
            }
            // A key of 0 is read as no match, so a building stored under id 0 is never removed
            // here.
            if (maxDollars != 0)
            {
                //地块被解锁，清掉相应的建筑
                RemoveFromBuildingDic(maxDollars);
            }
        }

        public void CheckUnlockTips(BuildingInfo buildingInfo)
        {
            if (buildingInfo == null)
            {
                return;
            }

            BuildingLevel buildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(buildingInfo.TypeId, buildingInfo.Level);
            // UnlockType 0 or below means this level unlocks nothing.
            if (buildingLevel != null && buildingLevel.UnlockType > 0)
            {
                List<UnlockTipInfo> showTips = new List<UnlockTipInfo>();
                // UnlockIds is parsed as "id;level|id;level". Segments with an empty id are
                // skipped, and a segment with no level part leaves the tip's Level unset.
                string[] unlockStrs = buildingLevel.UnlockIds.Split('|');
                foreach (var unlockStr in unlockStrs)
                {
                    string[] unlocks = unlockStr.Split(';');
                    if (!string.IsNullOrEmpty(unlocks[0]))
                    {
                        UnlockTipInfo tip = new UnlockTipInfo
                        {
                            UnlockTipType = (UnlockTipType)buildingLevel.UnlockType,
                            UnlockId = int.Parse(unlocks[0]),
                        };
                        if (unlocks.Length>1)
                        {
                            tip.Level = int.Parse(unlocks[1]);
                        }
                        showTips.Add(tip);
                    }
                }
                if (showTips.Count > 0)
                {
                    // Tips are posted as one list, and only when at least one tip was parsed.
                    FunUtil.SafePostEvent(EventHelper.UnlockTipAction, showTips);
                }
            }
        }

        public void OnBuildingListUpdate(byte[] data)
        {
            PushBuildingList pushBuildingList = PushBuildingList.Parser.ParseFrom(data);
            if (pushBuildingList != null)
            {
                // isLogin is left false, so a list push merges into the existing buildings instead
                // of replacing them.
                SetBuildingData(pushBuildingList.BuildingList);
            }
        }

        public void SetBuildingData(RepeatedField<BuildingInfo> buildingList, bool isLogin = false)
        {
            // Only a login clears the dictionary first. Other calls add or overwrite by BuildingId
            // and keep buildings missing from the list.
            if (isLogin)
            {
                _buildingDic.Clear();
            }
            if (buildingList == null)
            {
                return;
            }
            for (int i = 0; i < buildingList.Count; i++)
            {
                BuildingInfo buildingInfo = buildingList[i];
                // Unlike OnBuildingInfoUpdate, times are recomputed for every building in the
                // list, whether or not it is upgrading.
                buildingInfo.EndTime = UpdateTime + buildingInfo.TotalTime - buildingInfo.PassTime;
                buildingInfo.StartTime = buildingInfo.EndTime - buildingInfo.TotalTime;
                if (!_buildingDic.ContainsKey(buildingInfo.BuildingId))
                {
                    HandleFakeBuilding(buildingInfo);
                }
                UpdateBuildingDic(buildingInfo);
            }
            // Posted only when the list isn't null, and it passes the whole merged dictionary.
            FunUtil.SafePostEvent(EventHelper.InitBuildingListAction, _buildingDic);
        }

        public void SetOutBuildingData(RepeatedField<OutBuildingInfo> outBuildingList)
        {
            _outBuildingDic.Clear();
            if (outBuildingList == null)
            {
                return;
            }
            // Replaces the dictionary with a new instance keyed by UId. ToDictionary throws on a
            // duplicate UId.
            _outBuildingDic = outBuildingList.ToDictionary(p => p.UId, p => p);
            FunUtil.SafePostEvent(EventHelper.InitOutBuildingListAction, _outBuildingDic);
        }

        public int GetBuildingMaxLevelFromTypeId(int typeId)
        {
            // A type the player doesn't own yields level 0.
            BuildingInfo bi = GetMaxLevelBuildingInfoByType(typeId);
            if (bi == null)
            {
                return 0;
            }
            return bi.Level;
        }

        public int GetBuildingLevelByTypeId(int typeId)
        {
            int level = 0;
            // Returns the level of whichever building of this type the dictionary yields first, so
            // with several buildings it may differ from GetBuildingMaxLevelFromTypeId.
            foreach (var info in _buildingDic.Values)
            {
                if (info.TypeId == typeId)
                {
                    level = info.Level;
                    break;
                }
            }
            return level;
        }

        /// <summary>
        /// 当前building数量
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public int GetBuildingCountByTypeId(int typeId)
        {
            return _buildingDic.Values.Count(buildingInfo => buildingInfo.TypeId == typeId);
        }

        /// <summary>
        /// 获取该类型的Building
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public BuildingInfo GetBuildingInfoByTypeId(int typeId)
        {
            return _buildingDic.Values.FirstOrDefault(buildingInfo => buildingInfo.TypeId == typeId);
        }

        /// <summary>
        /// 获取当前最大拥有量
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public int GetBuildingCurMaxCountByTypeId(int typeId)
        {
            // Without a limit table for the type, the player may own one building of it.
            int canHaveThisbuildCount = 1;
            Dictionary<int, BuildingLimit> dic = GdsManager.Instance.GetGds<GdsBuildingLimit>().GetLimitDicByTypeId(typeId);
            if (dic == null)
            {
                return canHaveThisbuildCount;
            }
            //数量动态增加
            foreach (var pair in dic)
            {
                // FrontBuildingIds is parsed as "typeId;level|typeId;level". Segments with fewer
                // than two parts are skipped, and every remaining prerequisite must be met by the
                // max level owned.
                string[] conditionOfCount = pair.Value.FrontBuildingIds.Split('|');
                bool bUnlocked = true;
                for (int i = 0; i < conditionOfCount.Length; i++)
                {
                    string[] preBuildingCondition = conditionOfCount[i].Split(';');
                    if (preBuildingCondition.Length < 2)
                    {
                        continue;
                    }
                    int preBuildingTypeId = int.Parse(preBuildingCondition[0]);
                    int preBuildingLevel = int.Parse(preBuildingCondition[1]);
                    int curMaxLevel = GetBuildingMaxLevelFromTypeId(preBuildingTypeId);
                    if (curMaxLevel < preBuildingLevel)
                    {
                        bUnlocked = false;
                        break;
                    }
                }
                // Tiers are read in dictionary order, and the first unmet tier stops the scan.
                // Example: tiers with counts 2 then 3, where only the first tier's prerequisites
                // are met, give 2.
                if (!bUnlocked)
                {
                    break;
                }
                canHaveThisbuildCount = pair.Value.Count;
            }
            return canHaveThisbuildCount;
        }

        /// <summary>
        /// 获取建筑物拥有数量下的限制条件与下个状态的数量
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="currentCount"></param>
        /// <returns></returns>
        public KeyValuePair<Dictionary<int, int>, int> GetBuildingLimitInfoByTypeId(int typeId, int currentCount)
        {
            // The default pair, with a null dictionary and count 0, is returned when there's no
            // limit table or no tier's Count is above currentCount.
            KeyValuePair<Dictionary<int, int>, int> limitInfoPair = new KeyValuePair<Dictionary<int, int>, int>();
            Dictionary<int, BuildingLimit> dic = GdsManager.Instance.GetGds<GdsBuildingLimit>().GetLimitDicByTypeId(typeId);
            if (dic == null)
            {
                return limitInfoPair;
            }
            foreach (var buildLimit in dic.Values)
            {
                Dictionary<int, int> limitInfoDic = new Dictionary<int, int>();
                string[] conditionOfCount = buildLimit.FrontBuildingIds.Split('|');
                // Picks the first tier, in dictionary order, that allows more than currentCount,
                // and reports its Count with the prerequisites not yet met.
                if (currentCount < buildLimit.Count)
                {
                    for (int i = 0; i < conditionOfCount.Length; i++)
                    {
                        string[] preBuildingCondition = conditionOfCount[i].Split(';');
                        if (preBuildingCondition.Length < 2)
                        {
                            continue;
                        }
                        int preBuildingTypeId = int.Parse(preBuildingCondition[0]);
                        int preBuildingLevel = int.Parse(preBuildingCondition[1]);
                        int curMaxLevel = GetBuildingMaxLevelFromTypeId(preBuildingTypeId);
                        if (curMaxLevel < preBuildingLevel)
                        {
                            // Maps each unmet prerequisite type to its required level. Add throws
                            // if one tier lists the same type twice and neither is met.
                            limitInfoDic.Add(preBuildingTypeId, preBuildingLevel);
                        }
                    }
                    limitInfoPair = new KeyValuePair<Dictionary<int, int>, int>(limitInfoDic, buildLimit.Count);
                    break;
                }
            }
            return limitInfoPair;
        }

        /// <summary>
        /// 维护建筑物字典
        /// </summary>
        private void UpdateBuildingDic(BuildingInfo info)
        {
            if (info == null)
            {
                return;
            }
            // Adds the entry or replaces it by BuildingId, so the stored BuildingInfo is always
            // the latest object passed in.
            if (_buildingDic.ContainsKey(info.BuildingId))
            {
                _buildingDic[info.BuildingId] = info;
            }
            else
            {
                _buildingDic.Add(info.BuildingId, info);
            }
        }

        private void RemoveFromBuildingDic(long id)
        {
            if (_buildingDic.ContainsKey(id))
            {
                _buildingDic.Remove(id);
            }
        }

        private void RemoveFromOutBuildingDic(long id)
        {
            if (_outBuildingDic.ContainsKey(id))
            {
                _outBuildingDic.Remove(id);
            }
        }

        #endregion
    }

}
