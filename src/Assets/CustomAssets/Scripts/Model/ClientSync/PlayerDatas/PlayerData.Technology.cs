/*
 * Keeps part of the client-side player state and the rules that read it: spending resources with
 * protected reserves and a diamond-then-gold fallback, a road cache keyed by road index, satellite
 * records, the technology tree, research queues, tasks and trap queues. Server push handlers parse
 * protobuf bytes, replace or merge the cached data, and then post events through
 * FunUtil.SafePostEvent, so listeners refresh after the state has changed. Tech tree lookups by
 * type, position, row and total level are built lazily from GdsManager tables on first use and
 * reused afterwards. Research queue times become absolute StartTime and EndTime against UpdateTime
 * when queues are stored. Most queue queries compare EndTime with UpdateTime to tell running
 * queues from finished ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    public partial class PlayerData
    {
        /// <summary>
        /// Deducts count of one resource from the matching entry in the player's resource list and
        /// returns whether it succeeded. A negative count is treated as 0, and a type missing from
        /// the list returns false. When the type has a protected reserve and the ordinary amount
        /// falls short, the ordinary amount is zeroed and the shortfall is taken from the protected
        /// type by a recursive call. Example: 100 Steel, cost 150 and 80 ProtectSteel give a
        /// shortfall of 50, so Steel becomes 0 and 50 ProtectSteel is spent. With only 40
        /// ProtectSteel it returns false and nothing changes.
        /// </summary>
        public bool CostResource(ResourceType resourceType, long count)
        {
            if (count <= 0)
                count = 0;
            foreach (ResourceMsg item in _playerinfo.Data.Resources)
            {
                if (item.Type == resourceType)
                {
                    if (CheckHasProtectResource(resourceType))//有保护资源
                    {
                        if (item.Count < count)
                        {
                            // Maps each base type to its protected counterpart; a type outside
                            // these four keeps ProtectCan.
                            ResourceType protectResourceType = ResourceType.ProtectCan;
                            if (resourceType == ResourceType.Can)
                                protectResourceType = ResourceType.ProtectCan;
                            if (resourceType == ResourceType.Steel)
                                protectResourceType = ResourceType.ProtectSteel;
                            if (resourceType == ResourceType.Oil)
                                protectResourceType = ResourceType.ProtectOil;
                            if (resourceType == ResourceType.Tombarthite)
                                protectResourceType = ResourceType.ProtectTombarthite;
                            // The reserve size is looked up by the base type, while the deduction
                            // below targets the protected type.
                            long protectResource = GetProtectResourceByResouceType(resourceType);
                            long costResource = count - item.Count;

                            // Refuses before touching any count, so a failed spend leaves both
                            // pools unchanged.
                            if (protectResource < costResource)
                            {
                                return false;
                            }
                            else
                            {
                                item.Count = 0;
                                // The recursive call spends from the protected entry and posts its
                                // own update event if it finds that entry.
                                CostResource(protectResourceType, (int)costResource);
                            }
                        }
                        else
                        {
                            item.Count -= count;
                        }
                    }
                    else
                    {
                        if (item.Count < count)
                        {
                            return false;
                        }
                        item.Count -= count;
                    }
                    
                    // Posted only on success and after the count has changed, so listeners read
                    // the new value.
                    FunUtil.SafePostEvent(EventHelper.ResourceUpdate, PushResourceType.Common);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Spends diamonds first and covers any remainder with gold, all or nothing. Example: a
        /// cost of 150 with 100 diamonds and 80 gold takes all 100 diamonds and 50 gold. A cost of
        /// 200 leaves a remainder of 100, which is more than the 80 gold, so it returns false and
        /// spends nothing.
        /// </summary>
        public bool CostCodPoint(long count)
        {
            var goldCount = GetResourceByResourceType(ResourceType.Gold);
            var diamondCount = GetResourceByResourceType(ResourceType.Diamond);
            long left = 0;
            if (count > diamondCount)
            {
                left = count - diamondCount;
                if (left > goldCount)
                {
                    return false;
                }
                else
                {
                    CostResource(ResourceType.Diamond, diamondCount);
                    CostResource(ResourceType.Gold, left);
                    return true;
                }
            }
            else
            {
                // Diamonds alone cover the cost here, so gold is untouched.
                return CostResource(ResourceType.Diamond, count);
            }
        }

        public bool CheckResource(ResourceType resourceType, int count)
        {
            // Only compares the amount; nothing is deducted.
            return GetResourceByResourceType(resourceType) >= count; 
        }

        /// <summary>
        /// Road cache keyed by RoadManager.GetRoadIndex. Every writer below derives keys the same
        /// way, so lookups by index and by coordinate agree.
        /// </summary>
        public Dictionary<int, RoadInfo> RoadInfoDic
        {
            get { return _roadInfoDic; }
        }

        /// <summary>
        /// 道路更新
        /// </summary>
        /// <param name="data"></param>
        public void OnRoadInfoUpdate(byte[] data)
        {
            // The push replaces the entire cache rather than merging into it, so roads absent from
            // the push are dropped.
            var roadList = PushRoadList.Parser.ParseFrom(data);
            if (roadList == null)
            {
                return;
            }

            _roadInfoDic.Clear();
            foreach (var item in roadList.RoadList)
            {
                // Dictionary.Add throws if two roads in one push map to the same index.
                _roadInfoDic.Add(RoadManager.GetRoadIndex(item), item);
            }

            FunUtil.SafePostEvent(EventHelper.RoadInfoDicPushUpdateAction, RoadInfoDic);
        }

        /// <summary>
        /// Does the same replacement as the push handler but posts no event, so listeners are not
        /// told of this load.
        /// </summary>
        public void SetRoadData(RepeatedField<RoadInfo> roadInfos)
        {
            _roadInfoDic.Clear();
            foreach (RoadInfo item in roadInfos)
            {
                _roadInfoDic.Add(RoadManager.GetRoadIndex(item), item);
            }
        }

        /// <summary>
        /// Returns null for an index with no road.
        /// </summary>
        public RoadInfo GetRoadData(int index)
        {
            if (_roadInfoDic.ContainsKey(index))
            {
                return _roadInfoDic[index];
            }
            return null;
        }

        /// <summary>
        /// Adds a road for each coordinate not yet in the cache, built by roadCreater. Coordinates
        /// already present are skipped, and roadCreater is not called for them.
        /// </summary>
        public void AddRoadByCoord(RepeatedField<TileCoordinate> tileCoordinates, Func<TileCoordinate, RoadInfo> roadCreater)
        {
            foreach (TileCoordinate coord in tileCoordinates)
            {
                int myTileIndex = RoadManager.GetRoadIndex(coord);
                if (!RoadInfoDic.ContainsKey(myTileIndex))
                {
                    RoadInfo roadInfo = roadCreater(coord);
                    // The presence check keys on the coordinate, but the insert keys on the
                    // created RoadInfo. Both must yield the same index, or Add can throw on a key
                    // that already exists.
                    _roadInfoDic.Add(RoadManager.GetRoadIndex(roadInfo), roadInfo);
                }
            }

            // Posted even when no road was added.
            FunUtil.SafePostEvent(EventHelper.RoadBuildAction, RoadInfoDic);
        }

        /// <summary>
        /// Removes roads at the given coordinates; coordinates with no road are ignored.
        /// </summary>
        public void RemoveRoadByCoord(RepeatedField<TileCoordinate> tileCoordinates)
        {
            foreach (TileCoordinate coord in tileCoordinates)
            {
                int myTileIndex = RoadManager.GetRoadIndex(coord);
                if (RoadInfoDic.ContainsKey(myTileIndex))
                {
                    _roadInfoDic.Remove(RoadManager.GetRoadIndex(coord));
                }
            }

            // Posted even when nothing was removed.
            FunUtil.SafePostEvent(EventHelper.RoadDestroyAction, RoadInfoDic);
        }


        /// <summary>
        /// Exposes the live collection, so callers see later in-place changes.
        /// </summary>
        public RepeatedField<SatelliteInfo> SatelliteInfos
        {
            get { return _satelliteInfos; }
        }

        /// <summary>
        /// 初始化卫星信息
        /// </summary>
        /// <param name="data"></param>
        public void InitSatelliteInfo(RepeatedField<SatelliteInfo> data)
        {
            // A null argument leaves the current list in place.
            if (data != null)
            {
                if (_satelliteInfos != null)
                {
                    // Empties the old collection before replacing it, so anyone still holding a
                    // reference to it sees it empty.
                    _satelliteInfos.Clear();
                }
                _satelliteInfos = data;
            }
        }

        /// <summary>
        /// Linear scan for the first satellite with this instance Id; returns null when none
        /// matches.
        /// </summary>
        public SatelliteInfo GetSatelliteInfoById(long id)
        {
            SatelliteInfo tempSatellite = null;
            for (int i = 0; i < _satelliteInfos.Count; i++)
            {
                if (_satelliteInfos[i] != null && _satelliteInfos[i].Id == id)
                {
                    tempSatellite = _satelliteInfos[i];
                    break;
                }
            }
            return tempSatellite;
        }

        /// <summary>
        /// Same scan as GetSatelliteInfoById but matches ConfigId. When several satellites share a
        /// config, the earliest in the list is returned.
        /// </summary>
        public SatelliteInfo GetSatelliteInfoByConfigId(long id)
        {
            SatelliteInfo tempSatellite = null;

            for (int i = 0; i < _satelliteInfos.Count; i++)
            {
                if (_satelliteInfos[i] != null && _satelliteInfos[i].ConfigId == id)
                {
                    tempSatellite = _satelliteInfos[i];
                    return tempSatellite;
                }
            }

            return tempSatellite;
        }

        /// <summary>
        /// 修改卫星信息
        /// </summary>
        /// <param name="satelliteInfo">单个卫星信息</param>
        /// <param name="updateType">修改类型 0：修改单个卫星信息 1：增加单个卫星信息 2：修改所有卫星IsShow</param>
        public void UpdateSatelliteInfo(SatelliteInfo satelliteInfo, int updateType = 0)
        {
            if (satelliteInfo == null)
            {
                return;
            }

            // Appends without checking for an existing Id, so repeated adds create duplicates.
            if (updateType == 1)
            {
                _satelliteInfos.Add(satelliteInfo);
                return;
            }

            // Clears IsShow on every satellite, then falls through to the replacement below, so
            // the passed satellite keeps whatever IsShow it carries.
            if (updateType == 2)
            {
                //修改所有卫星IsShow 为 false
                foreach (var item in _satelliteInfos)
                {
                    item.IsShow = false;
                }
            }

            // Replaces the first entry with the same Id; an unknown Id changes nothing. Any
            // updateType other than 1 or 2 takes only this path.
            for (int i = 0; i < _satelliteInfos.Count; i++)
            {
                SatelliteInfo tempItem = _satelliteInfos[i];
                if (tempItem != null && tempItem.Id == satelliteInfo.Id)
                {
                    _satelliteInfos[i] = satelliteInfo;
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the queue table from a server list, turning each queue's elapsed time into
        /// absolute start and end times against UpdateTime. Example: UpdateTime 1000, PassTime 30
        /// and TotalTime 100 give StartTime 970 and EndTime 1070.
        /// </summary>
        public void SetTechQueues(RepeatedField<TechnologyQueueInfo> queueData)
        {
            TechQueues.Clear();
            foreach (TechnologyQueueInfo item in queueData)
            {
                //计算开始及结束时间
                item.StartTime = UpdateTime - item.PassTime;
                item.EndTime = UpdateTime - item.PassTime + item.TotalTime;

                // A repeated Id keeps the later entry.
                if (TechQueues.ContainsKey(item.Id))
                {
                    TechQueues[item.Id] = item;
                }
                else
                {
                    TechQueues.Add(item.Id, item);

                }
            }
        }

        /// <summary>
        /// Lazily builds TechBasicMap (type, then position, to tech) and TechMaxRow (largest X per
        /// type) from the tech basic table. It does nothing once the map holds any type. X serves
        /// as the row throughout these methods.
        /// </summary>
        public void InitTechBasic()
        {
            if (TechBasicMap.Count <= 0)
            {
                Dictionary<int, TechBasic> allBasic = GdsManager.Instance.GetGds<GdsTechBasic>().GetAllItem();
                foreach (KeyValuePair<int, TechBasic> item in allBasic)
                {

                    TechBasic basic = item.Value;
                    int typeId = basic.TypeId;
                    // Position is parsed as X;Y. A malformed string makes int.Parse or the index
                    // access throw.
                    String[] p = basic.Position.Split(';');
                    int X = int.Parse(p[0]);
                    int Y = int.Parse(p[1]);
                    //初始化科技类型数据
                    if (!TechBasicMap.ContainsKey(typeId))
                    {
                        Dictionary<TileCoordinate, TechBasic> dic = new Dictionary<TileCoordinate, TechBasic>();
                        TechBasicMap.Add(typeId, dic);
                    }

                    // Dictionary.Add throws if two techs of one type share a position.
                    TechBasicMap[typeId].Add(new TileCoordinate(X, Y), basic);
                    
                    //初始化最大行数
                    if (!TechMaxRow.ContainsKey(typeId))
                    {
                        // Example: a type with positions 1;2 and 3;1 ends with max row 3.
                        TechMaxRow.Add(typeId, X);
                    } else if (X > TechMaxRow[typeId])
                    {
                        TechMaxRow[typeId] = X;
                    }

                }
            }
        }

        //根据类型获得当类所有科技数据
        public List<TechBasic> GetTechBasicListByType(int type)
        {
            // Triggers the lazy load, so callers need not call InitTechBasic first.
            if (TechBasicMap.Count <= 0)
            {
                InitTechBasic();
            }

            // Returns a new list, empty for an unknown type, so callers can modify it without
            // touching the map.
            List<TechBasic> list = new List<TechBasic>();
            if (TechBasicMap.ContainsKey(type))
            {
                list.AddRange(TechBasicMap[type].Values);
            }
            return list;
        }

        /// <summary>
        /// Filters by the X part of the position, which acts as the row. The order follows
        /// dictionary enumeration.
        /// </summary>
        public List<TechBasic> GetTechBasicListByTypeAndRow(int type, int row)
        {
            if (TechBasicMap.Count <= 0)
            {
                InitTechBasic();
            }

            List<TechBasic> list = new List<TechBasic>();
            if (TechBasicMap.ContainsKey(type))
            {   
                Dictionary<TileCoordinate, TechBasic> segData = TechBasicMap[type];
                foreach (KeyValuePair<TileCoordinate, TechBasic> item in segData)
                {
                    if (item.Key.X == row)
                    {
                        list.Add(item.Value);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// True when every tech in the row has a level above 0. A row with no techs counts as
        /// unlocked.
        /// </summary>
        public bool CheckRowUnLock(int type, int row)
        {
            bool result = true;
            List<TechBasic> list = GetTechBasicListByTypeAndRow(type, row);
            foreach (TechBasic item in list)
            {
                if (!CheckTechUnLock(item))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// A tech counts as unlocked once the player holds level 1 or higher; null counts as
        /// locked.
        /// </summary>
        public bool CheckTechUnLock(TechBasic techBacic)
        {
            bool result = true;
            if (techBacic == null)
            {
                result = false;
            }
            else 
            {
                int level = GetScienceInfoLvById(techBacic.Id);
                if (level <= 0)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Looks up with a newly built coordinate, so it relies on TileCoordinate comparing by X
        /// and Y as a dictionary key. Unlike the list getters, it does not trigger the lazy load,
        /// so it returns null until TechBasicMap has been built.
        /// </summary>
        public TechBasic GetTechBasicByPosition(int typeId, int X, int Y)
        {
            
            TechBasic techBasic = null;
            TileCoordinate position = new TileCoordinate(X,Y);
            if (TechBasicMap.ContainsKey(typeId) && TechBasicMap[typeId].ContainsKey(position))
            {
                techBasic = TechBasicMap[typeId][position];
            }

            return techBasic;
        }

        /// <summary>
        /// Returns the player's level for a tech, or 0 when the technology info, its map or the
        /// entry is absent. Other methods read 0 as not researched.
        /// </summary>
        public int GetScienceInfoLvById(int techId)
        {
            int result = 0;
            if (_playerinfo.TechnologyInfo != null &&
                _playerinfo.TechnologyInfo.TechLevelMap != null &&
               _playerinfo.TechnologyInfo.TechLevelMap.ContainsKey(techId))
            {
                result = _playerinfo.TechnologyInfo.TechLevelMap[techId];
            }
            return result;
        }

        /// <summary>
        /// Finds an unfinished queue (EndTime after UpdateTime) whose tech belongs to the given
        /// type. When several match, the first in dictionary order wins. Queues whose tech is
        /// missing from the config table are skipped.
        /// </summary>
        public TechnologyQueueInfo GetScienceQueueByType(int type)
        {
            TechnologyQueueInfo result = null;

            foreach (KeyValuePair<long, TechnologyQueueInfo> item in TechQueues)
            {
                if (item.Value != null)
                {
                    TechBasic basic = GdsManager.Instance.GetGds<GdsTechBasic>().GetItemById(item.Value.TechId);
                    if (basic != null && basic.TypeId == type && item.Value.EndTime > UpdateTime)
                    {
                        result = item.Value;
                        break;
                    }
                }
            }
            return result;
        }

        //获得科技队列
        public List<TechnologyQueueInfo> GetScienceQueue()
        {
            // Keeps only queues still running. Finished ones stay in TechQueues until
            // ClearTechEndQueue or RemoveTechQueue drops them.
            List<TechnologyQueueInfo> result = new List<TechnologyQueueInfo>();

            foreach (TechnologyQueueInfo item in TechQueues.Values)
            {   
                //判断是否有效
                if (item.EndTime > UpdateTime)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        public void UpdateScienceInfo(TechnologyInfo techInfo)
        {
            // Replaces the whole technology info, so levels set through UpdateScienceTechById on
            // the old object are not carried over.
            _playerinfo.TechnologyInfo = techInfo;
        }
        /// <summary>
        /// 获得最大等级
        /// </summary>
        /// <param name="techId">科技id</param>
        /// <returns></returns>
        public int GetMaxScienceLevel(int techId)
        {
            // Starts at 1, so a tech with no level rows still reports a maximum of 1. Scans the
            // whole level table on every call.
            int result = 1;
            var levelBasic = GdsManager.Instance.GetGds<GdsTechLevel>().GetAllItem();
            foreach (var item in levelBasic)
            {
                if (item.Value.TechId == techId && item.Value.Level > result)
                {
                    result = item.Value.Level;
                }
            }
            return result;
        }
        /// <summary>
        /// 获得指定等级科技信息
        /// </summary>
        /// <param name="techId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public TechLevel GetScienceTechLevel(int techId, int level)
        {
            // Returns the first row matching both tech and level, or null. CheckCanSearchScience
            // looks up the player's current level here, including 0 for an unresearched tech.
            TechLevel result = null;

            var levelBasic = GdsManager.Instance.GetGds<GdsTechLevel>().GetAllItem();
            foreach (var item in levelBasic)
            {
                if (item.Value.TechId == techId && item.Value.Level == level)
                {
                    result = item.Value;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same start and end time derivation as SetTechQueues for a single queue; an
        /// existing Id is overwritten.
        /// </summary>
        public void AddTechQueue(TechnologyQueueInfo queue)
        {
            //计算开始及结束时间
            queue.StartTime = UpdateTime - queue.PassTime;
            queue.EndTime = UpdateTime - queue.PassTime + queue.TotalTime;
            if (TechQueues.ContainsKey(queue.Id))
            {
                TechQueues[queue.Id] = queue;
            }
            else
            {
                TechQueues.Add(queue.Id, queue);
            }          
        }

        /// <summary>
        /// Unknown ids are ignored.
        /// </summary>
        public void RemoveTechQueue(long qid)
        {
            if (TechQueues.ContainsKey(qid))
            {
                TechQueues.Remove(qid);
            }   
        }

        /// <summary>
        /// Does not break, so if several running queues share the tech, the last one in enumeration
        /// order is returned. Finished queues are ignored.
        /// </summary>
        public TechnologyQueueInfo GetTechQueue(int techId)
        {
            TechnologyQueueInfo result = null;
            foreach (KeyValuePair<long, TechnologyQueueInfo> item in TechQueues)
            {
                if (item.Value.TechId == techId && item.Value.EndTime > UpdateTime)
                {
                    result = item.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Includes finished queues, unlike GetTechQueue, and keeps the last match.
        /// </summary>
        public TechnologyQueueInfo GetTechQueueById(long id)
        {
            TechnologyQueueInfo result = null;
            foreach (KeyValuePair<long, TechnologyQueueInfo> item in TechQueues)
            {
                if (item.Value.Id == id)
                {
                    result = item.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// 清空结束队列
        /// </summary>
        public void ClearTechEndQueue()
        {
            // Keys are collected first and removed afterwards, because removing from a Dictionary
            // while enumerating it throws.
            List<long> removeList = new List<long>();
            foreach (KeyValuePair<long, TechnologyQueueInfo> item in TechQueues)
            {
                // The strict less-than keeps a queue whose EndTime equals UpdateTime, although the
                // getters, which need EndTime greater than UpdateTime, already treat it as
                // finished.
                if (item.Value.EndTime < UpdateTime)
                {
                    removeList.Add(item.Key);
                }
            }
            foreach (var removeKey in removeList)
            {
                TechQueues.Remove(removeKey);
            }
        }
        /// <summary>
        /// 检查是否可以发起科研
        /// </summary>
        /// <returns></returns>
        public bool CheckCanSearchScience(int techId)
        {
            // Reads the config row for the player's current level, and its Next id decides the
            // path. With a next row, the building and tech prerequisites stored on the current row
            // must hold. Without one, research is refused once the level reaches
            // GetMaxScienceLevel.
            bool result = true;

            //检查等级
            int techLevel = GetScienceInfoLvById(techId);
            //获得本级科技数据
            TechLevel curTechLevel = GetScienceTechLevel(techId, techLevel);
            if (curTechLevel == null)
            {
                return false;
            }
            //检查是否达到最大等级
            var nextTechLevel = GdsManager.Instance.GetGds<GdsTechLevel>().GetItemById(curTechLevel.Next);
            if (nextTechLevel != null)
            {
                //检查建筑条件
                if (result && !string.IsNullOrEmpty(curTechLevel.BuildingCondition))
                {
                    string[] conds = curTechLevel.BuildingCondition.Split(';');
                    // BuildingCondition has the form buildingType;level, and any other part count
                    // skips the check. Example: 5;3 fails when that building is at level 2.
                    if (conds.Length == 2)
                    {
                        int buildingTypeId = int.Parse(conds[0]);
                        int lvNeed = int.Parse(conds[1]);
                        int lvHave = GetBuildingLevelByTypeId(buildingTypeId);
                        if (lvHave < lvNeed)
                        {
                            result = false;
                        }
                    }
                }
                //检查科技条件
                if (result && !string.IsNullOrEmpty(curTechLevel.TechCondition))
                {
                    // TechCondition lists TechLevel row ids separated by semicolons. Each requires
                    // the player's level in that row's tech to reach the row's Level. Ids with no
                    // row are ignored, and non-numeric parts make int.Parse throw.
                    string[] conds = curTechLevel.TechCondition.Split(';');
                    for (int i = 0; i < conds.Length; i++)
                    {
                        int techLevelCondId = int.Parse(conds[i]);
                        TechLevel techLevelCond = GdsManager.Instance.GetGds<GdsTechLevel>().GetItemById(techLevelCondId);
                        if (techLevelCond != null)
                        {
                            int lvHave = GetScienceInfoLvById(techLevelCond.TechId);
                            if (techLevelCond.Level > lvHave)
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // With no next row, a level below the configured maximum still returns true.
                if (techLevel >= GetMaxScienceLevel(techId))
                {
                    result = false;
                }

            }
            return result;

        }

        /// <summary>
        /// Returns, per resource, how much more is needed for the next research step. It reads
        /// ResCost of the current level row as type;amount entries joined by a bar. Example:
        /// 1;500|2;300 with 200 of type 1 and 400 of type 2 yields {1: 300}. The result is empty
        /// when every cost is covered or there is no row or cost.
        /// </summary>
        public Dictionary<ResourceType,long> GetNotEnoughResourcesByTechId(int techId)
        {
            Dictionary<ResourceType, long> result = new Dictionary<ResourceType, long>();

            int techLevel = GetScienceInfoLvById(techId);
            //获得本级科技数据
            TechLevel curTechLevel = GetScienceTechLevel(techId, techLevel);

            if (curTechLevel != null && !string.IsNullOrEmpty(curTechLevel.ResCost))
            {
                string[] strReses = curTechLevel.ResCost.Split('|');
                for (int i = 0; i < strReses.Length; i++)//资源
                {
                    string[] tempRes = strReses[i].Split(';');
                    ResourceType resType = ResourceType.None;
                    int volume = 0;
                    // Entries without exactly two parts are skipped.
                    if (tempRes.Length == 2)
                    {
                        resType = (ResourceType)int.Parse(tempRes[0]);
                        volume = int.Parse(tempRes[1]);
                        //检查资源
                        long haveVol = GetAllResourceByResourceType(resType);
                        if (volume > haveVol)
                        {
                            // A resource type listed twice in ResCost makes Add throw.
                            result.Add(resType,volume - haveVol);
                        }
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// The indexer adds or overwrites the level. Nothing is stored when the technology info or
        /// its map is null.
        /// </summary>
        public void UpdateScienceTechById(int techId, int level)
        {
            if (_playerinfo.TechnologyInfo != null &&
               _playerinfo.TechnologyInfo.TechLevelMap != null)
            {
                _playerinfo.TechnologyInfo.TechLevelMap[techId] = level;
            }
        }

        /// <summary>
        /// Sums the player's current levels over every tech of the type; techs never researched add
        /// 0.
        /// </summary>
        public int GetResearchTotalLevelByType(int type)
        {
            int result = 0;

            if (_playerinfo.TechnologyInfo != null &&
               _playerinfo.TechnologyInfo.TechLevelMap != null)
            {
                List<TechBasic> basicList = GetTechBasicListByType(type);
                foreach (TechBasic item in basicList)
                {
                    if (_playerinfo.TechnologyInfo.TechLevelMap.ContainsKey(item.Id))
                    {
                        result += _playerinfo.TechnologyInfo.TechLevelMap[item.Id];
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sum of each tech's highest configured level across the type, a theoretical maximum,
        /// unlike GetResearchTotalLevelByType, which sums the player's levels.
        /// </summary>
        public int GetTotalLevelByType(int type)
        {
            int result = 0;
            // Builds TechLevelDic on first use; a type missing from it yields 0.
            if (TechLevelDic.Count <= 0)
            {
                InitTypeLevel();
            }

            if (TechLevelDic.ContainsKey(type))
            {
                result = TechLevelDic[type];
            }
           
            return result;
        }

        /// <summary>
        /// Returns the largest row (X) configured for the type, or 0 if the type is unknown. Loads
        /// the tech basic tables on first use.
        /// </summary>
        public int GetMaxRowByType(int type)
        {
            int result = 0;
            if (TechMaxRow.Count <= 0)
            {
                InitTechBasic();
            }

            if (TechMaxRow.ContainsKey(type))
            {
                result = TechMaxRow[type];
            }
            return result;
        }

        /// <summary>
        /// Fills TechLevelDic with, for each type in the tech type table, the sum of each of its
        /// techs' highest configured Level. A type with no techs stores 0, and techs whose TypeId
        /// is not in that table are not counted. Every type needs a full pass over the basic table,
        /// and every tech a full pass over the level table.
        /// </summary>
        private void InitTypeLevel()
        {
            Dictionary<int, TechType> allType = GdsManager.Instance.GetGds<GdsTechType>().GetAllItem();
            Dictionary<int, TechLevel> allLevels = GdsManager.Instance.GetGds<GdsTechLevel>().GetAllItem();
            Dictionary<int, TechBasic> allBasic = GdsManager.Instance.GetGds<GdsTechBasic>().GetAllItem();
            List<TechBasic> list = new List<TechBasic>();
            // The list is reused across types and cleared before each collection.
            foreach (KeyValuePair<int,TechType> item in allType)
            {
                //获得某类型Basic列表
                list.Clear();
                foreach (KeyValuePair<int, TechBasic> basic in allBasic)
                {
                    if (basic.Value.TypeId == item.Key)
                    {
                        list.Add(basic.Value);
                    }
                }

                //统计某类型的科技等级总和
                int typeLevel = 0;
                foreach (TechBasic basic in list)
                {
                    int maxLevel = 0;
                    //获得类型等级数据
                    foreach (KeyValuePair<int, TechLevel> level in allLevels)
                    {
                        if (level.Value.TechId == basic.Id && level.Value.Level > maxLevel)
                        {
                            // Keeps the highest Level among the tech's rows, so a tech with
                            // levels 1 to 3 contributes 3.
                            maxLevel = level.Value.Level;
                        }
                    }
                    typeLevel += maxLevel;
                }
                // Indexer assignment, so a rebuild overwrites instead of throwing.
                TechLevelDic[item.Key] = typeLevel;
            }
        }


        /// <summary>
        /// Divides the base time by 1 plus the research time effect, read as a fraction of 10000.
        /// Example: base 1000 and rate 2500 give 1000 / 1.25 = 800. The float result is truncated
        /// to int.
        /// </summary>
        public int GetResearchTime(int baseTime)
        {
            long timeRate = GetEffectPercentByCalculation((int)EffectType.EtTechnologyResearchTime);
            return (int)(baseTime / (1.0f + timeRate / 10000.0f));
        }

        public int FreeResearchTime
        {
            get
            {
                // The effect value is truncated to int.
                return (int)GetEffectValueByCalculation((int)EffectType.EtFreeTechTime);
            }
        }






        #region 玩家配置
        public ProtoPlayerSetting PlayerSetting
        {
            get
            {
                return _playerSetting;
            }
            set
            {
                _playerSetting = value;
            }
        }

        /// <summary>
        /// 初始化玩家配置
        /// </summary>
        private void InitPlayerSettingInfo(ProtoPlayerSetting infoPlayerSetting)
        {
            // Stores the reference directly, the same as the PlayerSetting setter.
            _playerSetting = infoPlayerSetting;
        }


        #endregion  

        #region 任务信息
        /// <summary>
        /// Returns null when no chapter data has arrived or when no task has this config id.
        /// </summary>
        public TaskInfo FetchChapterInnerTask(int configId)
        {
            if (ChapterTaskInfo == null)
            {
                return null;
            }
            return ChapterTaskInfo.TaskInfos.FirstOrDefault(item => item.TaskConfigId == configId);
        }

        public void OnChapterTaskInfoUpdate(byte[] data)
        {
            var chapterTaskInfo = PushChapterTaskInfo.Parser.ParseFrom(data);

            // A first push or a new chapter replaces the whole chapter. Otherwise the state is
            // copied and tasks are replaced in place by config id.
            if (ChapterTaskInfo == null || ChapterTaskInfo.ChapterId != chapterTaskInfo.ChapterId)
            {
                ChapterTaskInfo = chapterTaskInfo;
            }
            else
            {
                ChapterTaskInfo.ChapterState = chapterTaskInfo.ChapterState;

                foreach (var item in chapterTaskInfo.TaskInfos)
                {
                    for (var i = 0; i < ChapterTaskInfo.TaskInfos.Count; i++)
                    {
                        // Incoming tasks with no matching config id in the current chapter are not
                        // added.
                        if (ChapterTaskInfo.TaskInfos[i].TaskConfigId == item.TaskConfigId)
                        {
                            ChapterTaskInfo.TaskInfos[i] = item;
                            break;
                        }
                    }
                }
            }

            FunUtil.SafePostEvent(EventHelper.ChapterTaskUpdate);
        }

        /// <summary>
        /// The first push is taken as the whole list; later pushes merge into it by TaskConfigId.
        /// </summary>
        public void OnTaskInfoUpdate(byte[] data)
        {
            var task = PushTaskInfo.Parser.ParseFrom(data);

            if (TaskInfoData == null)
            {
                TaskInfoData = task.TaskInfos;
            }
            else
            {
                // Config ids are snapshotted before merging, so an entry appended by this push is
                // not matched by a later entry in the same push, and a repeated new id is appended
                // again.
                List<int> configIdList = new List<int>();

                foreach (var item in TaskInfoData)
                {
                    configIdList.Add(item.TaskConfigId);
                }
                
                foreach (var item in task.TaskInfos)
                {
                    if (configIdList.Contains(item.TaskConfigId))
                    {
                        for (var i = 0; i < TaskInfoData.Count; i++)
                        {
                            if (TaskInfoData[i].TaskConfigId == item.TaskConfigId)
                            {
                                //recycle
                                TaskList itemTask = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(item.TaskConfigId);
                                // A task with no config row is skipped and left as it was.
                                if (itemTask == null)
                                {
                                    continue;
                                }
                                // A type 1 task that is rewarded and finished is removed from the
                                // list; every other known task is overwritten with the pushed
                                // copy.
                                if (item.IsReward && item.IsFinished(TaskInfoModuleType.CommonTaskInfo) && itemTask.TaskType == 1)
                                {
                                    TaskInfoData.Remove(TaskInfoData[i]);
                                }
                                else
                                {
                                    TaskInfoData[i] = item;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Unknown config ids are appended.
                        TaskInfoData.Add(item);
                    }
                }
            }

            // Both events fire even if the push changed nothing.
            FunUtil.SafePostEvent(EventHelper.TaskUpdate);
            FunUtil.SafePostEvent(TaskManager.OnTaskChanged);
        }

        public void OnPlayerTaskActivityInfoUpdate(byte[] data)
        {
            var taskActivity = PushPlayerTaskActivityInfo.Parser.ParseFrom(data);


            // Replaced wholesale, unlike the task lists, which are merged.
            TaskActivityInfo = taskActivity;

            FunUtil.SafePostEvent(EventHelper.TaskActivityUpdate);
        }

        public void UpdateTaskActivityInfo(PlayerTaskActivityInfo info)
        {
            // Ignored, with no event, until a push has set TaskActivityInfo.
            if (TaskActivityInfo != null)
            {
                TaskActivityInfo.PlayerTaskActivityInfo = info;

                FunUtil.SafePostEvent(EventHelper.TaskActivityUpdate);
                FunUtil.SafePostEvent(TaskManager.OnTaskChanged);
            }
        }

        /// <summary>
        /// Adds the id only once. It dereferences TaskActivityInfo directly, so it needs a prior
        /// activity push, and it posts no event.
        /// </summary>
        public void AddReceivedWeeklyActivityRecordId(int id)
        {
            if (!TaskActivityInfo.PlayerTaskActivityInfo.ReceivedWeeklyActivityRecordIds.Contains(id))
            {
                TaskActivityInfo.PlayerTaskActivityInfo.ReceivedWeeklyActivityRecordIds.Add(id);
            }
        }

        /// <summary>
        /// Same as the weekly variant, for the daily record list.
        /// </summary>
        public void AddReceivedDailyActivityRecordId(int id)
        {
            if (!TaskActivityInfo.PlayerTaskActivityInfo.ReceivedDailyActivityRecordIds.Contains(id))
            {
                TaskActivityInfo.PlayerTaskActivityInfo.ReceivedDailyActivityRecordIds.Add(id);
            }
        }

        #endregion

        #region 陷阱相关

        public Dictionary<int, TrapInfo> TrapDic
        {
            get
            {
                return _trapDic;
            }
        }

        public Dictionary<long, TrapQueueInfo> TrapQueueDic
        {
            get
            {
                return _trapQueueDic;
            }
        }

        /// <summary>
        /// 服务器推送陷阱信息
        /// </summary>
        /// <param name="data"></param>
        public void OnReceivePushTraps(byte[] data)
        {
            // Trap data and trap queues from one push are applied in that order, through
            // SetTrapData and then SetTrapQueueData.
            var trapInfo = PushTrap.Parser.ParseFrom(data);

            SetTrapData(trapInfo.TrapInfo);
            SetTrapQueueData(trapInfo.TrapQueueInfo);
        }

        /// <summary>
        /// 服务器推送陷阱队列删除
        /// </summary>
        /// <param name="data"></param>
        public void OnReceivePushTrapQueueDel(byte[] data)
        {
            var trapQueueInfo = PushTrapQueueDel.Parser.ParseFrom(data);

            long trapQueueId = trapQueueInfo.QueueId;

            // An unknown queue id is ignored and posts no event.
            if (_trapQueueDic.ContainsKey(trapQueueId))
            {
                // The queue is read before removal because its HostBuildingUid is passed to
                // SetTrapHostBuildingWorkStatus with false.
                TrapQueueInfo queueData = _trapQueueDic[trapQueueId];

                SetTrapHostBuildingWorkStatus(queueData.HostBuildingUid,false);
                _trapQueueDic.Remove(trapQueueId);

                //设置陷阱界面显示
                FunUtil.SafePostEvent(EventHelper.TrapQueueUpdateAction, null);
            }
        }


        #endregion
    }
}
