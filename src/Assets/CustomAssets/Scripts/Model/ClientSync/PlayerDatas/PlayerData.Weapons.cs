/*
 * Keeps the client-side copy of a player's trap stock and trap build queues, weapons, weapon parts
 * and weapon build queues, outgoing marches, saved map coordinates, and a read-only view of
 * another player's city. Full snapshots replace collections keyed by id, while incremental pushes
 * merge single entries, and most changes then post an event through FunUtil.SafePostEvent for
 * listening views. Queue timings are re-anchored to the shared UpdateTime with EndTime =
 * UpdateTime + TotalTime − PassTime and StartTime = EndTime − TotalTime. Viewing another city
 * fills separate _other* collections, then builds a second PlayerData through the normal setters
 * so the usual city views can render it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using Google.Protobuf.Collections;
using UFramework;
using Org.BouncyCastle.Math;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    /// <summary>
    ///时间单位: 毫秒
    /// </summary>
    public partial class PlayerData
    {
        #region 陷阱

        public void SetTrapData(RepeatedField<TrapInfo> trapList)
        {
            // A null or empty list returns before Clear, so an empty snapshot leaves the current
            // trap stock untouched and posts no event.
            if (trapList==null||trapList.Count==0){return;}
            _trapDic.Clear();
            // ToDictionary throws on a duplicate TrapId, and the field ends up pointing at a new
            // dictionary rather than the one just cleared.
            _trapDic= trapList.ToDictionary(p => p.TrapId,p=>p);
            FunUtil.SafePostEvent(EventHelper.TrapDataUpdateAction);
        }
        public void SetTrapQueueData(RepeatedField<TrapQueueInfo> trapQueueList)
        {
            if (trapQueueList == null || trapQueueList.Count == 0) { return; }
            _trapQueueDic.Clear();
            foreach (var a in trapQueueList)
            {
                // Worked example: UpdateTime 100000, TotalTime 60000, PassTime 15000 gives EndTime
                // 145000 and StartTime 85000, so the queue appears to have started 15000 ms before
                // UpdateTime.
                a.UpdateTime = UpdateTime;
                a.EndTime= UpdateTime+a.TotalTime- a.PassTime;
                a.StartTime = a.EndTime - a.TotalTime;
                // Add throws if two queues share an Id.
                _trapQueueDic.Add(a.Id, a);
            }
            // The payload is null here, unlike UpdateTrapQueueInfo, which passes the changed
            // queue.
            FunUtil.SafePostEvent<TrapQueueInfo>(EventHelper.TrapQueueUpdateAction, null);
            FunUtil.SafePostEvent(EventHelper.RefreshBuildingBaseViewProgressBar);
        }

        public TrapInfo GetTrapInfoByTrapId(int trapId)
        {
            return _trapDic.ContainsKey(trapId) ? _trapDic[trapId] : null;
        }

        /// <summary>
        /// A trapId of 0 sums every entry; any other id matches at most one entry, because keys are
        /// TrapId values. Example: stock {1: 5, 2: 3} gives 8 for id 0, 3 for id 2 and 0 for an
        /// unknown id.
        /// </summary>
        public int GetCurrTrapCount(int trapId)
        {
            int total = 0;
            foreach (var item in _trapDic.Values)
            {
                //0表示全部
                if (trapId == 0)
                {
                    total += item.Count;
                }
                else if (trapId == item.TrapId)
                {
                    total+=item.Count;
                }
            }
            return total;
        }
        
        /// <summary>
        /// 进work界面，显示已有的未领取的建造陷阱队列
        /// </summary>
        /// <param name="queueId"></param>
        /// <returns></returns>
        public TrapQueueInfo GetTrapQueueFromQueueId(long queueId)
        {
            // Returns null when the queue id is not stored.
            if (_trapQueueDic.ContainsKey(queueId))
            {
                return _trapQueueDic[queueId];
            }
            return null;
        }


        /// <summary>
        /// 客户端前置数据
        /// 在点击领取之后，假设服务器没有通知的情况下，在客户端把数据更新，这样玩家在transfer界面可以马上使用
        /// </summary>
        public void AddTrap(int trapId,int count)
        {
            // An existing entry is changed in place, so a TrapInfo previously returned by
            // GetTrapInfoByTrapId shows the new count as well.
            if (_trapDic.ContainsKey(trapId))
            {
                _trapDic[trapId].Count += count;
            }
            else
            {
                var info = new TrapInfo();
                info.TrapId = trapId;
                info.Count = count;
                _trapDic[trapId] = info;
            }
            FunUtil.SafePostEvent(EventHelper.TrapDataUpdateAction);
        }
        /// <summary>
        /// Only traps already in the dictionary are replaced or removed; an unknown TrapId is
        /// ignored, but the update event still posts.
        /// </summary>
        public void UpdateTrapInfo(TrapInfo trapInfo)
        {
            if (_trapDic.ContainsKey(trapInfo.TrapId))
            {
                // A count of zero removes the entry instead of storing an empty one.
                if (trapInfo.Count == 0)
                {
                    _trapDic.Remove(trapInfo.TrapId);
                }
                else
                {
                    _trapDic[trapInfo.TrapId] = trapInfo;
                }
            }
            FunUtil.SafePostEvent(EventHelper.TrapDataUpdateAction);
        }
        /// <summary>
        /// Swaps a locally created queue entry, stored under simulateId, for the queue sent by the
        /// server; if simulateId is not stored, nothing changes.
        /// </summary>
        public void UpdateSimulateTrapQueueInfo(long simulateId, TrapQueueInfo trapQueueInfo)
        {
            if (_trapQueueDic.ContainsKey(simulateId))
            {
                _trapQueueDic.Remove(simulateId);
                // With a null replacement, the simulated entry is only removed, and no event is
                // posted.
                if (trapQueueInfo != null)
                {
                    trapQueueInfo.UpdateTime = UpdateTime;
                    // UpdateTrapQueueInfo returns early for a fully collected queue, so in that
                    // case the simulated entry disappears without a replacement or event.
                    UpdateTrapQueueInfo(trapQueueInfo);
                }
            }
        }
        public void FinishQueueInfo(TrapQueueInfo trapQueueInfo)
        {
            // The host building is set idle only for a queue still in the dictionary, but the
            // remaining traps are credited either way.
            if (_trapQueueDic.ContainsKey(trapQueueInfo.Id))
            {
                SetTrapHostBuildingWorkStatus(trapQueueInfo.HostBuildingUid, false);
                _trapQueueDic.Remove(trapQueueInfo.Id);
            }
            // Credits only what was not yet collected: TotalCount 10 and AlreadyGain 4 add 6
            // traps.
            AddTrap(trapQueueInfo.TrapId, trapQueueInfo.TotalCount - trapQueueInfo.AlreadyGain);
        }

        public void UpdateTrapQueueInfo(TrapQueueInfo trapQueueInfo)
        {
            // A fully collected queue is skipped and is not removed, so an older copy under the
            // same Id stays in the dictionary.
            if (trapQueueInfo == null || trapQueueInfo.AlreadyGain >= trapQueueInfo.TotalCount)
            {
                return;
            }

            // Timings are recalculated from the incoming PassTime against the current UpdateTime,
            // overwriting whatever EndTime the object carried.
            trapQueueInfo.EndTime = UpdateTime + trapQueueInfo.TotalTime - trapQueueInfo.PassTime;
            trapQueueInfo.StartTime = trapQueueInfo.EndTime - trapQueueInfo.TotalTime;

            if (_trapQueueDic.ContainsKey(trapQueueInfo.Id))
            {
                _trapQueueDic[trapQueueInfo.Id] = trapQueueInfo;
            }
            else
            {
                _trapQueueDic.Add(trapQueueInfo.Id, trapQueueInfo);
            }
            // The building counts as working when EndTime ≥ UpdateTime, which holds whenever
            // PassTime ≤ TotalTime. For example, 60000 passed of 60000 still marks it working,
            // while 60001 marks it idle.
            SetTrapHostBuildingWorkStatus(trapQueueInfo.HostBuildingUid, trapQueueInfo.EndTime >= UpdateTime);
            FunUtil.SafePostEvent(EventHelper.TrapQueueUpdateAction, trapQueueInfo);
            FunUtil.SafePostEvent(EventHelper.RefreshBuildingBaseViewProgressBar);
        }
        public void UpdateTrapQueueInfoTime(TrapQueueInfo trapQueueInfo)
        {
            // Unlike UpdateTrapQueueInfo, this keeps the EndTime already set on the object and
            // derives only StartTime from it.
            if (_trapQueueDic.ContainsKey(trapQueueInfo.Id))
            {
                trapQueueInfo.StartTime = trapQueueInfo.EndTime - trapQueueInfo.TotalTime;
                _trapQueueDic[trapQueueInfo.Id] = trapQueueInfo;
            }
            // Both events post even when the Id is not stored and nothing was changed.
            FunUtil.SafePostEvent(EventHelper.TrapQueueUpdateAction, trapQueueInfo);
            FunUtil.SafePostEvent(EventHelper.RefreshBuildingBaseViewProgressBar);
        }
        public void CancelTrapCreateQueue(long queueId)
        {
            // Unknown ids are ignored and post no cancel event; the host building is set idle
            // before the entry is removed, because the lookup needs the entry.
            if (_trapQueueDic.ContainsKey(queueId))
            {
                SetTrapHostBuildingWorkStatus(_trapQueueDic[queueId].HostBuildingUid, false);
                _trapQueueDic.Remove(queueId);
                FunUtil.SafePostEvent<TrapQueueInfo>(EventHelper.TrapQueueCanceledAction, null);
            }
        }
        public TrapQueueInfo GetTrapQueueFromBuildingUid(long buildingUid)
        {
            // Returns the first queue on that building in dictionary enumeration order, or null if
            // none is hosted there.
            foreach (var trapQueueInfo in _trapQueueDic.Values)
            {
                if (trapQueueInfo.HostBuildingUid == buildingUid)
                {
                    return trapQueueInfo;
                }
            }
            return null;
        }
        //////v1.3.2fix 陷进的资源闪烁和显示
        public void SetTrapHostBuildingWorkStatus(long hostBuildingUid,bool isWork)
        {
            // The stored BuildingInfo is not edited directly. A new BuildingInfo is built from it,
            // only IsWork is changed, and the result goes through UpdateBuildingInfo.
            var info = GetBuildingInfoById(hostBuildingUid);
            var copyInfo = new BuildingInfo(info);
            copyInfo.IsWork =isWork;
            UpdateBuildingInfo(copyInfo);
        }
        #endregion

        #region 武器
        /// <summary>
        /// 武器详细信息;
        /// </summary>
        public RepeatedField<WeaponInfo> WeaponInfos { get; private set; }

        /// <summary>
        /// Returns the live dictionary, so callers that modify it change this player's queue state
        /// directly.
        /// </summary>
        public Dictionary<long, WeaponBuildQueue> WeaponBuildQueueDic
        {
            get { return _weaponBuildQueueDic; }
        }
        public Dictionary<long, WeaponPartInfo> WeaponPartsDic
        {
            get { return _weaponPartsDic; }
        }

        /// <summary>
        /// 新武器数量
        /// </summary>
        /// <returns></returns>
        public int GetNewWeaponCount()
        {
            // Counts weapons whose IsNew equals 1, and returns 0 while no weapon list has been
            // received.
            int n = 0;
            if (WeaponInfos != null)
                foreach (var w in WeaponInfos)
                    if (w.IsNew == 1)
                        n++;
            return n;
        }

        public void SetWeaponInfosList(RepeatedField<WeaponInfo> data)
        {
            // A null list keeps the current weapons; an empty list replaces them.
            if (data == null)
            {
                return;
            }

            if (WeaponInfos != null)
            {
                // The previous RepeatedField is emptied before being dropped, so any holder of the
                // old list object sees it empty.
                WeaponInfos.Clear();
            }

            WeaponInfos = data;
        }

        public void SetWeaponPartsData(RepeatedField<WeaponPartInfo> weaponPartsList)
        {
            _weaponPartsDic.Clear();
            // There is no null or empty guard here, unlike the trap setters: an empty list removes
            // every part, and duplicate WeaponPartId values make ToDictionary throw.
            _weaponPartsDic = weaponPartsList.ToDictionary(p => p.WeaponPartId, p => p);
        }

        public void SetWeaponBuildQueueData(RepeatedField<WeaponBuildQueue> buildQueueList)
        {
            // An empty list removes every queue.
            _weaponBuildQueueDic.Clear();
            foreach (var weaponBuildQueue in buildQueueList)
            {
                // Every queue is re-anchored here, whatever its status, while
                // UpdateWeaponBuildQueueInfo re-anchors only queues in Building status.
                weaponBuildQueue.EndTime = UpdateTime + weaponBuildQueue.TotalTime - weaponBuildQueue.PassTime;
                weaponBuildQueue.StartTime = weaponBuildQueue.EndTime - weaponBuildQueue.TotalTime;
                weaponBuildQueue.UpdateTime = UpdateTime;
                _weaponBuildQueueDic.Add(weaponBuildQueue.Id, weaponBuildQueue);
            }
        }

        public void RemoveQueueById(long queueId)
        {
            if (_weaponBuildQueueDic.ContainsKey(queueId))
            {
                var queue = _weaponBuildQueueDic[queueId];
                // The status is set to BuildIdle before removal, so the event payload reaches
                // listeners already marked idle.
                queue.Status = WeaponBuildQueue.Types.WeaponBuildQueueStatus.BuildIdle;
                _weaponBuildQueueDic.Remove(queueId);
                FunUtil.SafePostEvent(EventHelper.WeaponBuildQueueUpdateAction, queue);
            }
        }

        //暂时用于模拟完成制造
        public void UpdateWeaponBuildQueueInfo(long queueId, WeaponBuildQueue queueInfo)
        {
            // Moves the entry from queueId to queueInfo.Id through the single-argument overload;
            // an unknown queueId leaves everything unchanged and posts nothing.
            if (_weaponBuildQueueDic.ContainsKey(queueId))
            {
                _weaponBuildQueueDic.Remove(queueId);
                queueInfo.UpdateTime = UpdateTime;
                UpdateWeaponBuildQueueInfo(queueInfo);
            }
        }

        public void UpdateWeaponBuildQueueInfo(WeaponBuildQueue queueInfo)
        {
            // Only queues in Building status get new timings, and other statuses keep the times
            // they arrived with.
            if (queueInfo.Status == WeaponBuildQueue.Types.WeaponBuildQueueStatus.Building)
            {
                queueInfo.EndTime = UpdateTime + queueInfo.TotalTime - queueInfo.PassTime;
                queueInfo.StartTime = queueInfo.EndTime - queueInfo.TotalTime;
            }

            // Both branches store queueInfo under its Id, replacing an existing entry or adding a
            // new one.
            if (_weaponBuildQueueDic.ContainsKey(queueInfo.Id))
            {
                if (queueInfo.Status == WeaponBuildQueue.Types.WeaponBuildQueueStatus.Building)
                {
                    _weaponBuildQueueDic[queueInfo.Id] = queueInfo;
                }
                else
                {
                    _weaponBuildQueueDic[queueInfo.Id] = queueInfo;
                }
            }
            else
            {
                _weaponBuildQueueDic.Add(queueInfo.Id, queueInfo);
            }

            FunUtil.SafePostEvent(EventHelper.WeaponBuildQueueUpdateAction, queueInfo);
        }

        public WeaponBuildQueue GetWeaponBuildQueueByPositionId(int positionId)
        {
            // Returns the first queue whose PositionIndex matches, or null when no queue occupies
            // that position.
            foreach (var weaponBuildQueue in _weaponBuildQueueDic.Values)
            {
                if (weaponBuildQueue.PositionIndex == positionId)
                {
                    return weaponBuildQueue;
                }
            }

            return null;
        }

        public WeaponPartInfo GetFirstWeaponPartInfo(int weaponPartCfgType, int rare)
        {
            // The part config for the given type and rarity is looked up first, then the first
            // owned part using that config id is returned, or null.
            var partCfg = GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemByTypeAndRare(weaponPartCfgType, rare);
            foreach (var wi in _weaponPartsDic.Values)
            {
                if (wi.WeaponPartConfigId == partCfg.Id)
                {
                    return wi;
                }
            }

            return null;
        }

        public void RemoveWeaponInfo(long weaponId)
        {
            // Removes only the first weapon with this id, and the update event posts whether or
            // not a weapon was found.
            for (int i = 0; i < WeaponInfos.Count; i++)
            {
                if (WeaponInfos[i].WeaponId == weaponId)
                {
                    WeaponInfos.RemoveAt(i);
                    break;
                }
            }

            FunUtil.SafePostEvent(EventHelper.WeaponUpdate);
        }

        public void OnWeaponInfoUpdate(byte[] data)
        {
            // The push is parsed from protobuf bytes before it is merged.
            PushWeaponInfo wi = PushWeaponInfo.Parser.ParseFrom(data);
            if (WeaponInfos == null)
            {
                // On the first push the incoming list is adopted as is, and its weapons are not
                // flagged as new.
                WeaponInfos = wi.WeaponInfos;
            }
            else
            {
                //判断是否有新增武器，如果有就加入到列表中，如果没有就更新现有武器信息
                foreach (var w in wi.WeaponInfos)
                {
                    // GetWeaponInfoByLongId returns null for ids below 1, so such a weapon would
                    // be appended as new.
                    var current = GetWeaponInfoByLongId(w.WeaponId);
                    if (current == null)
                    {
                        // Flagging a weapon as new makes GetNewWeaponCount count it.
                        w.IsNew = 1;
                        WeaponInfos.Add(w);
                    }
                    else
                        UpdateWeaponInfo(w);
                }
            }

            UpdateNewGet();
            FunUtil.SafePostEvent(EventHelper.WeaponUpdate);
        }

        // 不管是已经完工并进入仓库的武器并更新里面某个武器信息，还是在建造中的武器
        public void UpdateWeaponInfo(WeaponInfo wi, bool send = false)
        {
            for (int i = 0; i < WeaponInfos.Count; i++)
            {
                if (WeaponInfos[i].WeaponId == wi.WeaponId)
                {
                    // The matching list element is not replaced; the stored object is updated
                    // through its Parse method.
                    WeaponInfos[i].Parse(wi);
                    break;
                }
            }

            if (send)
            {
                FunUtil.SafePostEvent(EventHelper.WeaponUpdate);
            }
        }

        public void UpdateWeaponInfo(RepeatedField<WeaponInfo> list, bool send = false)
        {
            foreach (var wi in list)
            {
                // Each item is updated without an event, so send on this overload yields at most
                // one WeaponUpdate for the whole list.
                UpdateWeaponInfo(wi);
            }

            if (send)
            {
                FunUtil.SafePostEvent(EventHelper.WeaponUpdate);
            }
        }

        /// <summary>
        /// 获取武器信息
        /// </summary>
        /// <param name="id">-1后可与SceneWeapon的id对应</param>
        /// <returns></returns>
        public WeaponInfo GetWeaponInfoByLongId(long id)
        {
            //根据有效ID范围判断null是因为是获取当前初始ID，选中的ID没有获取到。
            if (id < 1)
            {
                // Ids below 1 return null without searching the list.
                return null;
            }

            if (WeaponInfos != null)
            {
                foreach (var wi in WeaponInfos)
                {
                    if (wi.WeaponId == id)
                    {
                        return wi;
                    }
                }
            }

            return null;
        }

        // 武器 Parts
        public void OnWeaponPartInfoUpdate(byte[] data)
        {
            PushWeaponPartInfo ret = PushWeaponPartInfo.Parser.ParseFrom(data);
            // An empty or missing part list returns without posting WeaponPartUpdate.
            if (ret == null || ret.WeaponPartInfos == null)
                return;
            foreach (var info in ret.WeaponPartInfos)
            {
                if (_weaponPartsDic.ContainsKey(info.WeaponPartId))
                {
                    // A known part is replaced by the incoming object, and its IsNew is left as
                    // the server sent it.
                    _weaponPartsDic[info.WeaponPartId] = info;
                }
                else
                {
                    // Parts not seen before are flagged new before they are stored.
                    info.IsNew = 1;
                    _weaponPartsDic.Add(info.WeaponPartId, info);

                }
            }

            FunUtil.SafePostEvent(EventHelper.WeaponPartUpdate);
        }

        /// <summary>
        /// 获取武器配件拥有数量
        /// </summary>
        /// <returns></returns>
        public int GetWeaponPartCountByCfgId(int wepoanPartCfgId)
        {
            // Sums WeaponPartNum over every entry with this config id. For example, entries
            // holding 3 and 2 of the same config give 5.
            int count = 0;
            foreach (var info in _weaponPartsDic.Values)
            {
                if (info.WeaponPartConfigId == wepoanPartCfgId)
                {
                    count += info.WeaponPartNum;
                }
            }

            return count;
        }

        #endregion

        #region 行军信息

        /// <summary>
        /// 我发出的队伍信息
        /// key为 MarchInfo.Index
        /// </summary>
        public MapField<long, MarchInfo> MarchInfoData { get; private set; }

        public void SetMarchInfoData(MapField<long, MarchInfo> marchInfoData)
        {
            // The old MapField is emptied before being replaced, so holders of the old object see
            // it empty.
            if (MarchInfoData != null)
            {
                MarchInfoData.Clear();
            }

            MarchInfoData = marchInfoData;

            // The payload is a new Dictionary copied from the map, so later changes to
            // MarchInfoData's keys do not alter it, though the MarchInfo objects themselves are
            // shared.
            Dictionary<long, MarchInfo> newMarchInfoData = MarchInfoData.ToDictionary(p => p.Key, p => p.Value);
            FunUtil.SafePostEvent(EventHelper.OnMyMarchListUpdate,newMarchInfoData);
        }

        #endregion


        #region 协调系统

        //设置协调收藏列表数据
        public void SetCollectionCoordData(RepeatedField<CollectionMarkInfo> data)
        {
            if (data == null)
            {
                return;
            }

            // The previous list object is emptied before the field is pointed at the new one.
            CollectionCoordMarkList.Clear();
            CollectionCoordMarkList = data;
        }

        /// <summary>
        /// 移除（删除）坐标记录
        /// </summary>
        /// <param name="data"></param>
        public void RemoveCollectionCoord(CollectionMarkInfo data)
        {
            // Coordinates are matched by PositionId only, and other fields are not compared.
            if (CollectionCoordMarkList.Count <= 0 || data == null)
            {
                return;
            }

            foreach (var item in CollectionCoordMarkList)
            {
                if (item.PositionId == data.PositionId)
                {
                    // Removing inside foreach is only allowed because the method returns right
                    // away; continuing the loop after Remove would throw.
                    CollectionCoordMarkList.Remove(item);
                    return;
                }
            }
        }

        /// <summary>
        /// 检查是否已经收藏了坐标
        /// </summary>
        /// <param name="data"></param>
        public bool CollectionMarkContains(CollectionMarkInfo data)
        {
            // An empty list or null data returns false.
            if (CollectionCoordMarkList.Count <= 0 || data == null)
            {
                return false;
            }

            foreach (var item in CollectionCoordMarkList)
            {
                if (item.PositionId == data.PositionId)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 修改某个收藏的坐标信息
        /// </summary>
        /// <param name="data"></param>
        public void ChangeOneCollectionData(CollectionMarkInfo data)
        {
            if (CollectionCoordMarkList.Count <= 0 || data == null)
            {
                return;
            }

            // Replaces the first entry with the same PositionId; if there is no match, nothing is
            // added.
            for (int i = 0; i < CollectionCoordMarkList.Count; i++)
            {
                var one = CollectionCoordMarkList[i];
                if (one.PositionId == data.PositionId)
                {
                    CollectionCoordMarkList[i] = data;
                    return;
                }
            }
        }

        /// <summary>
        /// 加入新的坐标记录
        /// </summary>
        /// <param name="data"></param>
        public void AddCollectionCoord(CollectionMarkInfo data)
        {
            if (data == null)
            {
                return;
            }

            // Duplicates by PositionId are skipped, so adding an already saved position changes
            // nothing.
            if (!CollectionMarkContains(data))
            {
                CollectionCoordMarkList.Add(data);
            }
        }

        /// <summary>
        /// 获取玩家的坐标
        /// </summary>
        /// <returns></returns>
        public TileCoordinate GetSelfWorldPoint()
        {
            // Returns a new TileCoordinate built from the stored coordinate, not the stored
            // object.
            return new TileCoordinate(_playerinfo.Data.Coord);
        }

        //用于用道具OR成就等信息传送
        public void SetSelfPoint(TileCoordinate selfPoint)
        {
            // Both the stored player info and the Coord property are set, so GetSelfWorldPoint and
            // Coord agree afterwards.
            this._playerinfo.Data.Coord = selfPoint;
            Coord = selfPoint;
        }

        public MarchInfo GetMarchInfoByMarchId(long marchId)
        {
            // Returns null for an unknown march id.
            return MarchInfoData.ContainsKey(marchId) ? MarchInfoData[marchId] : null;
        }

        #endregion

        #region 查看他人Data

        /// <summary>
        /// These accessors return the live collections filled by SetOtherCityData.
        /// </summary>
        public bool IsOtherCityModel
        {
            get { return _isOtherCityModel; }
        }

        public ResWatchOtherCity OtherCityInfo
        {
            get { return _otherCityInfo; }
        }

        public Dictionary<long, BuildingInfo> OtherBuildingInfo
        {
            get { return _otherBuildingInfo; }
        }

        public HashSet<int> OtherUnlockAreaInfo
        {
            get { return _otherUnlockAreaHashSet; }
        }

        public Dictionary<int, UnlockingAreaInfo> OtherUnlockingAreaDic
        {
            get { return _otherUnlockingAreaDic; }
        }

        public Dictionary<int, RoadInfo> OtherRoadInfoDic
        {
            get { return _otherRoadInfoDic; }
        }

        public Dictionary<long, BuildingInfo> OtherPackageDecorationBuildingDic
        {
            get
            {
                // A new dictionary is built on every access, with one config lookup per building.
                // It holds decoration types (Decoration not 0) that are picked up, and skips
                // buildings whose type has no config row.
                Dictionary<long, BuildingInfo> otherPackageDecorationBuildingDic = new Dictionary<long, BuildingInfo>();

                foreach (var item in _otherBuildingInfo)
                {
                    var basic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(item.Value.TypeId);
                    if (basic != null && basic.Decoration != 0 && item.Value.IsPickup)
                    {
                        otherPackageDecorationBuildingDic[item.Key] = item.Value;
                    }
                }

                return otherPackageDecorationBuildingDic;
            }
        }

        public Dictionary<long, BuildingInfo> OtherOnShowDecorationBuildingDic
        {
            get
            {
                // This mirrors the property above but keeps decorations that are not picked up, so
                // no building appears in both results.
                Dictionary<long, BuildingInfo> otherOnShowDecorationBuildingDic = new Dictionary<long, BuildingInfo>();

                foreach (var item in _otherBuildingInfo)
                {
                    var basic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(item.Value.TypeId);
                    if (basic != null && basic.Decoration != 0 && !item.Value.IsPickup)
                    {
                        otherOnShowDecorationBuildingDic[item.Key] = item.Value;
                    }
                }

                return otherOnShowDecorationBuildingDic;
            }
        }

        public Dictionary<long, ArmyQueueInfo> OtherArmyQueueDic
        {
            get { return _otherArmyQueueDic; }
        }

        public PlayerData OtherCityPlayerData
        {
            get { return _otherCityPlayerData; }
        }

        /// <summary>
        /// 查看他人时，临时用来存储玩家名字
        /// </summary>
        public string OtherPlayerName
        {
            get { return _name; }
        }

        public void SetOtherPlayerName(string name)
        {
            _name = name;
        }

        //标识为本人data
        public void SetOtherCityModel(bool isOtherCity)
        {
            // Passing true marks this instance as holding another player's city.
            _isOtherCityModel = isOtherCity;
        }

        public void SetOtherCityData(ResWatchOtherCity otherCityInfo, long updateTime)
        {
            //一些只有ResWatchOtherCity的数据
            _otherCityInfo = otherCityInfo;
            // _otherCityInfo has to be assigned before these calls, because SetOtherCityPlayerData
            // later reads several lists from the field instead of the parameter.
            SetOtherBuildingInfo(_otherCityInfo.BuildingList);
            SetOtherUnlockedInfo(_otherCityInfo.UnlockedAreaList);
            SetOtherUnlockingAreaList(_otherCityInfo.UnlockingAreaList);
            SetOtherRoadData(_otherCityInfo.RoadList);
            SetOtherArmyQueueData(_otherCityInfo.ArmsQueue);
            
            //查看他人城市时，创建一份数据副本：
            SetOtherCityPlayerData(otherCityInfo, updateTime);
            //初始化标识
            _isOtherCityModel = true;
        }

        /// <summary>
        /// 假如可以扩展的地图面积没有达到最大值的时候，返回true. 否则返回false
        /// </summary>
        /// <returns></returns>
        public bool CheckOtherAreaCanUnLock(int areaId)
        {
            // Returns false when the area is already unlocked, is currently unlocking, or
            // CheckOtherAreaIsMaxCount returns true.
            if (_otherUnlockAreaHashSet.Contains(areaId) || _otherUnlockingAreaDic.ContainsKey(areaId) || CheckOtherAreaIsMaxCount())
            {
                return false;
            }

            return true;
        }

        //设置查看他人协议拿回来的建筑信息
        private void SetOtherBuildingInfo(RepeatedField<BuildingInfo> otherBuildingInfos)
        {
            _otherBuildingInfo.Clear();
            foreach (var info in otherBuildingInfos)
            {
                // The indexer is used, so a repeated BuildingId keeps the last entry instead of
                // throwing.
                _otherBuildingInfo[info.BuildingId] = info;
            }
        }

        private void SetOtherUnlockedInfo(RepeatedField<int> otherUnlockedList)
        {
            _otherUnlockAreaHashSet.Clear();
            foreach (var info in otherUnlockedList)
            {
                // HashSet.Add ignores repeated area ids.
                _otherUnlockAreaHashSet.Add(info);
            }
        }

        private void SetOtherUnlockingAreaList(RepeatedField<UnlockingAreaInfo> otherUnlockingAreaList)
        {
            _otherUnlockingAreaDic.Clear();
            foreach (var info in otherUnlockingAreaList)
            {
                //把时区时间抹平，默认为客户端本地时间
                info.EndTime = UpdateTime + info.TotalTime - info.PassTime;
                // The same re-anchoring as the trap queues is used, based on this instance's
                // UpdateTime.
                info.StartTime = info.EndTime - info.TotalTime;
                // Add throws if two entries share an UnlockAreaId.
                _otherUnlockingAreaDic.Add(info.UnlockAreaId, info);
            }
        }

        private void SetOtherRoadData(RepeatedField<RoadInfo> otherRoadInfos)
        {
            _otherRoadInfoDic.Clear();
            foreach (var info in otherRoadInfos)
            {
                // Roads are keyed by the index RoadManager computes, and two roads giving the same
                // index make Add throw.
                _otherRoadInfoDic.Add(RoadManager.GetRoadIndex(info), info);
            }
        }

        private void SetOtherArmyQueueData(RepeatedField<ArmyQueueInfo> armyQueueList)
        {
            _otherArmyQueueDic.Clear();
            foreach (var info in armyQueueList)
            {
                //把时区时间抹平，默认为客户端本地时间
                info.EndTime = UpdateTime + info.TotalTime - info.PassTime;
                info.StartTime = info.EndTime - info.TotalTime;
                // UpdateTime is stored on each queue as well as being used for its timing.
                info.UpdateTime = UpdateTime;
                _otherArmyQueueDic.Add(info.Id, info);
            }
        }

        /// <summary>
        /// 检查扩张面积是否已经达到最大值
        /// </summary>
        /// <returns></returns>
        private bool CheckOtherAreaIsMaxCount()
        {
            // The count is the ordinal of the next area: 5 unlocked plus 1 unlocking gives 7.
            int count = _otherUnlockAreaHashSet.Count + _otherUnlockingAreaDic.Count + 1;
            var areaInfo = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(count);
            // If there is no config row for that ordinal, the method returns false.
            if (areaInfo == null)
            {
                return false;
            }

            // UnlockValue is split on ';' into a building type id and a level; a value without two
            // numeric parts makes the parsing throw.
            var unlockValues = areaInfo.UnlockValue.Split(';');
            int buildingtypeId = int.Parse(unlockValues[0]);
            int myMaxlevel = int.Parse(unlockValues[1]);

            // Trace: for UnlockValue "3;10", a highest level of 8 for type 3 returns false, and 10
            // or more returns true.
            int systemMaxLevel = GetOtherBuildingMaxLevelFromTypeId(buildingtypeId);
            //根据建筑ID判断，达到的最高等级，就可以扩张面积
            if (systemMaxLevel < myMaxlevel)
            {
                return false;
            }

            return true;
        }

        private int GetOtherBuildingMaxLevelFromTypeId(int typeId)
        {
            // Returns 0 when the viewed city has no building of this type.
            int maxLevel = 0;
            foreach (var one in _otherBuildingInfo.Values)
            {
                if (one.TypeId == typeId && one.Level > maxLevel)
                {
                    maxLevel = one.Level;
                }
            }

            return maxLevel;
        }

        /// <summary>
        /// 利用查看他人的数据生成他人的数据副本，使得正常的FightingCity界面能显示出来他人的建筑和信息。
        /// </summary>
        /// <param name="otherCityInfo"></param>
        /// <param name="updateTime"></param>
        private void SetOtherCityPlayerData(ResWatchOtherCity otherCityInfo, long updateTime)
        {
            //创建他人城市的Data
            _otherCityPlayerData = new PlayerData();

            // The new instance is filled through the same setters used for the player's own data.
            // The second argument passed here is false.
            _otherCityPlayerData.SetBuildingData(otherCityInfo.BuildingList, false);
            _otherCityPlayerData.SetRoadData(otherCityInfo.RoadList);
            // _otherCityInfo and otherCityInfo are the same object at this point, because
            // SetOtherCityData assigns the field before calling this method.
            _otherCityPlayerData.SetUnlockAreaList(_otherCityInfo.UnlockedAreaList);
            _otherCityPlayerData.SetUnlockingAreaList(_otherCityInfo.UnlockingAreaList);
            _otherCityPlayerData.SetArmyQueueData(_otherCityInfo.ArmsQueue);
            _otherCityPlayerData.UpdateHospitalArmyQueue(_otherCityInfo.HospitalQueue);
            
            // This runs on the new instance, so the trap queue times are anchored to that
            // instance's UpdateTime rather than this one's.
            _otherCityPlayerData.SetTrapQueueData(_otherCityInfo.TrapQueue);
            
            //这里应该在重新计算时区时间后.
            SetBuildingUpgradePrgress(updateTime);
        }

        #endregion
    }
}
