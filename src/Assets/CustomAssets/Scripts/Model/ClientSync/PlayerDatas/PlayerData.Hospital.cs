/*
 * Keeps client-side hero, hospital, purchase and chest state for one player and updates it from
 * server messages, posting UI events through FunUtil.SafePostEvent after most changes. Hero
 * appointments to buildings live in _appointHeroData, and hero-college rooms are stored as
 * serialized bytes inside each building's BuildingFunction. Hospital state is a map of wounded
 * soldiers per army type plus a running total, and a map of treatment queues whose start and end
 * times are rebuilt from UpdateTime and the server's elapsed time. When a queue finishes,
 * UpdateTreatSoldierQueueInfo removes it, advances to the queue that ends soonest and sets the
 * working flag on every hospital building. Purchase entries are filtered through IsShow before
 * they are stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UFramework;
using EventHelper = Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{

    public partial class PlayerData
    {
        public ProtoHero GetHeroInfoByHeroId(int heroId)
        {
            // Matches on the hero's Id, not the KeyId that the appointment lookups below compare
            // against; returns null when no hero matches.
            return HeroData.FirstOrDefault(heroInfo => heroInfo.Id == heroId);
        }

        //英雄战力最大的英雄
        public ProtoHero GetTopHero()
        {
            // The first hero seeds the search, so HeroData must hold at least one entry. The
            // strict less-than keeps the earliest hero when powers tie: powers 500, 800, 800 yield
            // the second hero.
            ProtoHero topHero = HeroData[0];
            foreach (var tempHero in HeroData)
            {
                if (topHero.Power < tempHero.Power)
                {
                    topHero = tempHero;
                }
            }
            return topHero;
        }
        //计算英雄的总战力
        public long GetHeroesTotalPower()
        {
            // Summed into a long across all heroes; an empty list gives 0.
            long totalPower = 0;
            foreach (var tempHero in HeroData)
            {
                totalPower += tempHero.Power;
            }
            return totalPower;
        }
        /// <summary>
        /// 获得玩家英雄出征数
        /// </summary>
        /// <param name="armyId"></param>
        /// <returns></returns>
        public int GetArmyCountInHeroById(int armyId)
        {
            int cnt = 0;
            return cnt;
        }
        /// <summary>
        /// 获得玩家闲置英雄数
        /// </summary>
        /// <param name="armyId"></param>
        /// <returns></returns>
        public int GetFreeArmyCountInHeroById(int armyId)
        {
            int cnt = 0;
            return cnt;
        }
        /// <summary>
        /// Comparison for List.Sort that orders items by their configured Sort value, highest
        /// first. Sort 5 against Sort 3 returns -1, so the first item comes before the second;
        /// equal values return 0.
        /// </summary>
        public int ProtoItemSort(ProtoItem a, ProtoItem b)
        {
            Item ia = GdsManager.Instance.GetGds<GdsItem>().GetItemById(a.ItemId);
            Item ib = GdsManager.Instance.GetGds<GdsItem>().GetItemById(b.ItemId);

            if (ia.Sort > ib.Sort)
                return -1;
            else if (ia.Sort < ib.Sort)
                return 1;
            return 0;
        }

        public void RemoveHeros(RepeatedField<ProtoHero> value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                // Removal relies on ProtoHero equality, and generated protobuf messages compare by
                // field values, so each listed hero removes the first entry with identical
                // contents. Heroes not found are skipped.
                HeroData.Remove(value[i]);
            }
        }


        // 获取英雄负载兵力上限
        public int GetHeroLoadSoldiorLimit(int baseValue)
        {
            // Both totals come from the march-limit effect. The percent part is in units of
            // 1/10000 and scales the base, and the flat part is added afterwards. Example:
            // baseValue 1000, percent 2500 and value 50 give 1000 * 1.25 + 50 = 1300.
            long percent = GetEffectPercentByCalculation((int)EffectType.EtTroopsMarchLimit);
            long value = GetEffectValueByCalculation((int)EffectType.EtTroopsMarchLimit);
            // Math.Round with its default mode rounds to the nearest integer, and halves go to the
            // even neighbour.
            return (int)Math.Round((double)(baseValue * (1f + percent / 10000f) + value));
        }
        // 根据男爵府id获得英雄信息,如果没有指派英雄，返回null
        public ProtoHero GetAppointHeroByBuildingType(BuildingType typeId)
        {
            ProtoHero heroData = null;

            // The first entry for the building type wins, and its HeroId is compared with each
            // hero's KeyId. A row cleared to 0, or a hero that is no longer owned, yields null.
            foreach (var hero in _appointHeroData)
            {
                if (hero.BuildingType == (int)typeId)
                {
                    heroData = HeroData.FirstOrDefault(it => it.KeyId == hero.HeroId);
                    break;
                }
            }
            return heroData;

        }
        // 根据男爵府id获得英雄HeroId
        public long GetHeroIdByBuildingType(Com.Albetro.Cod.Protocol.BuildingType typeId)
        {
            long heroId = 0;
            // Returns the raw HeroId of the first entry for the building type. A result of 0 means
            // either there is no entry or the entry was cleared by AppointHeroOnBuilding.
            foreach (var hero in _appointHeroData)
            {
                if (hero.BuildingType == (int)typeId)
                {
                    heroId = hero.HeroId;
                    break;
                }
            }
            return heroId;
        }

        // 更新指派英雄表
        public void UpdateAppointHero(RepeatedField<AppointHero> list)
        {
            // Replaces the whole table with the server list rather than merging, so appointments
            // missing from the list are dropped.
            _appointHeroData.Clear();
            _appointHeroData.AddRange(list);
        }

        //指派英雄
        public void AppointHeroOnBuilding(BuildingType typeId, long heroId)
        {
            // A hero can sit on only one building. Any row already holding this hero is set to 0
            // rather than removed, so its building keeps a row with no hero.
            AppointHero oldHero = _appointHeroData.FirstOrDefault(h => h.HeroId == heroId);
            if (oldHero != null)
            {
                oldHero.HeroId = 0;
            }
            // The target building's row is reused if it exists; otherwise a new row is appended.
            // Example: hero 7 moves from building type A to B, so A's row gets HeroId 0 and then
            // B's row, or a new one, gets 7.
            AppointHero appointHero = _appointHeroData.FirstOrDefault(h => h.BuildingType == (int)typeId);
            if (appointHero != null)
            {
                appointHero.HeroId = heroId;
            }
            else
            {
                AppointHero newHero = new AppointHero
                {
                    BuildingType = (int)typeId,
                    HeroId = heroId
                };
                _appointHeroData.Add(newHero);
            }
        }




        // 膜拜建筑指派英雄
        public List<ProtoHero> GetCanAppointHeroByBuildingType(BuildingType typeId)
        {
            var heroList = new List<ProtoHero>();
            // Offers heroes that are unappointed or appointed to a different building. Heroes
            // already on this building type are left out, so a hero can be moved here from
            // elsewhere.
            foreach (var hero in _heroData)
            {
                var appointHero = _appointHeroData.FirstOrDefault(h => h.HeroId == hero.KeyId);
                if (appointHero == null)
                    heroList.Add(hero);
                else if (appointHero.BuildingType != (int)typeId)
                    heroList.Add(hero);
            }
            return heroList;
        }


        // 检测英雄是否已指派
        public bool CheckHeroAppointedById(long heroId)
        {
            AppointHero appointHero = _appointHeroData.FirstOrDefault(h => h.HeroId == heroId);
            return appointHero != null;
        }

        // 获取英雄可上阵的最高级兵种
        public int GetProtoHeroMaxLevelArmyId(ProtoHero hero)
        {
            // The hero's config gives its arms type, and the army manager picks the highest
            // unlocked level of that type. 0 is returned when none is unlocked.
            var heroConfig = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId);
            var maxLevelArmy = ArmyManager.GetMaxUnlockLevelDataByArmyType(this, heroConfig.ArmsType);
            var id = 0;
            if (maxLevelArmy != null)
            {
                id = maxLevelArmy.Id;
            }
            return id;
        }
        #region 驻守
        // 指派英雄驻守
        public void UpdateGarrisonHero(RepeatedField<long> heroId)
        {
            // The garrison list is cleared and refilled in place rather than reassigned, so anyone
            // holding the list from GetGarrisonHero sees the new contents.
            _playerinfo.Garrison.Clear();
            _playerinfo.Garrison.AddRange(heroId);

            FunUtil.SafePostEvent(EventHelper.GarrisonHeroUpdate);
        }

        // 获取英雄驻守列表
        public RepeatedField<long> GetGarrisonHero()
        {
            // Returns the live list, not a copy. Changes made through it alter player state
            // without posting the garrison event.
            return _playerinfo.Garrison;
        }
        #endregion

        #region 黑市

        // 获取英雄公会房间信息

        public HeroCollegeInfo GetHeroCollegeInfo(long buildingId, int position)
        {
            // The building's BuildingFunction bytes hold a serialized BuildingHeroCollegeInfo.
            // Rooms are matched by Position and the first match is returned; null is returned when
            // the building or the room is missing.
            BuildingInfo info = GetBuildingInfoById(buildingId);
            if (info != null)
            {
                BuildingHeroCollegeInfo hcInfo = BuildingHeroCollegeInfo.Parser.ParseFrom(info.BuildingFunction);
                foreach (var proRoom in hcInfo.HeroColleges)
                {
                    if (proRoom.Position == position)
                    {
                        return proRoom;
                    }
                }
            }
            return null;
        }

        // 任务招募广播
        public void OnHeroCollegeInfoPush(byte[] data)
        {
            // The push message and the response message below both carry a HeroCollegeInfo and
            // both go through UpdateHeroCollegeInfo, so pushes and replies update the same state.
            PushHeroCollegeInfo info = PushHeroCollegeInfo.Parser.ParseFrom(data);
            if (info != null)
            {
                UpdateHeroCollegeInfo(info.HeroCollegeInfo);
            }
        }

        public void OnHeroCollegeInfoUpdate(byte[] data)
        {
            ResHeroCollegeInfo info = ResHeroCollegeInfo.Parser.ParseFrom(data);
            if (info != null)
            {
                UpdateHeroCollegeInfo(info.HeroCollegeInfo);
            }
        }

        public void UpdateHeroCollegeInfo(HeroCollegeInfo heroCollegeInfo)
        {
            if (heroCollegeInfo == null)
            {
                return;
            }
            BuildingInfo info = GetBuildingInfoById(heroCollegeInfo.BuildingId);
            if (info != null)
            {
                // Parsing yields a separate message, so edits to hcInfo take effect only because
                // it is serialized back into BuildingFunction below. Without that write the stored
                // building would stay unchanged.
                BuildingHeroCollegeInfo hcInfo = BuildingHeroCollegeInfo.Parser.ParseFrom(info.BuildingFunction);
                if (hcInfo != null)
                {
                    bool foundPosition = false;
                    // The loop does not stop at the first match, so every room at that position is
                    // replaced. A position that is not present is appended as a new room.
                    for (int i = 0; i < hcInfo.HeroColleges.Count; ++i)
                    {
                        var college = hcInfo.HeroColleges[i];
                        if (college.Position == heroCollegeInfo.Position)
                        {
                            hcInfo.HeroColleges[i] = heroCollegeInfo;
                            foundPosition = true;
                        }
                    }
                    if (!foundPosition)
                    {
                        hcInfo.HeroColleges.Add(heroCollegeInfo);
                    }
                    // The bytes are written back before the event is posted, so handlers that read
                    // the building see the updated rooms.
                    info.BuildingFunction = hcInfo.ToByteString();
                    FunUtil.SafePostEvent(EventHelper.HeroCollegeInfoUpdate);
                }
            }
            // The hero flag is updated even when the building is unknown, and a HeroId of 0 or
            // below means the room has no hero. A Busy or Complete status sets College to true,
            // and no status here sets it back to false.
            if (heroCollegeInfo.HeroId > 0)
            {
                var heroData = GetHeroDataByKeyId(heroCollegeInfo.HeroId);
                if (heroData != null)
                {
                    if (heroCollegeInfo.HeroCollegeStatus == HeroCollegeStatus.Busy
                        || heroCollegeInfo.HeroCollegeStatus == HeroCollegeStatus.Complete)
                    {
                        heroData.College = true;
                    }
                }
            }
        }
        #endregion

        #region 医院

        /// <summary>
        /// Running total of wounded soldiers across all army types. Each method that changes a
        /// count in MapHospitalSoldier adjusts this total by the same amount.
        /// </summary>
        public int HospitalSoldierNum
        {
            get { return _hospitalSoldierNum; }
        }

        /// <summary>
        /// Set to true whenever a queue ending after UpdateTime is stored, and cleared only when
        /// the last treatment queue finishes in UpdateTreatSoldierQueueInfo.
        /// </summary>
        public bool HasHospitalTreatingQue
        {
            get { return _hasHospitalTreatingQue; }
        }


        /// <summary>
        /// Exposed by reference: callers and event handlers receive the same dictionaries that the
        /// methods below change.
        /// </summary>
        public Dictionary<int, ArmyInfo> MapHospitalSoldier
        {
            get { return _mapHospitalSoldier; }
        }

        public Dictionary<long, HospitalQueueInfo> MapHospitalTreatQue
        {
            get { return _mapHospitalTreatQue; }
        }
        //登陆时初始化医院信息
        public void InitHospitalByLoginInfo(RepeatedField<ArmyInfo> armys, RepeatedField<HospitalQueueInfo> queues)
        {
            // Soldier counts are loaded before queues, because loading the queues runs
            // NotifyTreatQueChange, which posts the UI events.
            UpdateHospitalArmyInfo(armys);
            UpdateHospitalArmyQueue(queues);
        }

        //治疗申请返回
        public void SetHospitalData(ResCureSoldierApply resCureSoldierApply)
        {
            // Each cure queue carries a SimulateId naming a queue that was created locally. That
            // entry is removed, and the server queue, stamped with the current UpdateTime, is
            // stored under its own Id. Queues whose SimulateId is not a key are ignored.
            UpdateHospitalArmyInfo(resCureSoldierApply.ArmsInfo);
            foreach (ResCureSoldierApply.Types.CureQueue cureQueue in resCureSoldierApply.CureQueue)
            {
                if (_mapHospitalTreatQue.ContainsKey(cureQueue.SimulateId))
                {
                    _mapHospitalTreatQue.Remove(cureQueue.SimulateId);
                    cureQueue.HospitalQueueInfo.UpdateTime = UpdateTime;    //设置队列建立时间
                    // When the server Id is not already a key, this takes the add branch of
                    // UpdateTreatSoldierQueueInfo and posts TreatSoldierAddedAction.
                    UpdateTreatSoldierQueueInfo(cureQueue.HospitalQueueInfo);
                }
            }
            NotifyTreatQueChange();
        }
        //医院信息推送
        public void SetHospitalData(PushHospital arms)
        {
            // A push replaces the whole queue map, unlike the apply response, which swaps single
            // entries.
            UpdateHospitalArmyInfo(arms.HospitalInfo);
            UpdateHospitalArmyQueue(arms.HospitalQueueInfo);
        }
        //更新驻守士兵信息
        protected void UpdateHospitalArmyInfo(RepeatedField<ArmyInfo> armyInfos)
        {
            foreach (ArmyInfo info in armyInfos)
            {
                // The new count is added first, and the stored count is subtracted if the army
                // type is known, so the total moves by the difference. Example: stored 5 and
                // incoming 8 move the total by +3; a new type with 8 adds 8.
                _hospitalSoldierNum += info.Count;
                if (_mapHospitalSoldier.ContainsKey(info.ArmyId))
                {
                    _hospitalSoldierNum -= _mapHospitalSoldier[info.ArmyId].Count;
                    // The incoming message replaces the stored object, so references to the old
                    // ArmyInfo are no longer updated.
                    _mapHospitalSoldier[info.ArmyId] = info;
                }
                else
                {
                    _mapHospitalSoldier.Add(info.ArmyId, info);
                }
            }
            // Posted once after the whole batch, with the live soldier map.
            FunUtil.SafePostEvent(EventHelper.InitHospitalListAction, _mapHospitalSoldier);
        }

        //获得可用的医院
        public List<BuildingInfo> GetHospitalBuilds()
        {
            var buildingInfos = new List<BuildingInfo>();
            // Every building of type Heal counts as a hospital; a new list is built on each call.
            foreach (var info in _buildingDic.Values)
            {
                if (info.TypeId == (int)BuildingType.Heal)
                {
                    buildingInfos.Add(info);
                }
            }
            return buildingInfos;
        }


        //更新战斗队列
        protected void UpdateHospitalArmyQueue(RepeatedField<HospitalQueueInfo> armyQueues)
        {
            // Cleared first, so the map holds only the incoming queues. The ContainsKey branch
            // matters only if the list repeats an Id, and then the last one wins.
            MapHospitalTreatQue.Clear();
            foreach (HospitalQueueInfo queueInfo in armyQueues)
            {
                // The server sends elapsed time, and the end time is rebuilt from the local clock.
                // Example: UpdateTime 1000, TotalTime 300 and PassTime 100 give EndTime 1200 and
                // StartTime 900.
                queueInfo.EndTime = UpdateTime + queueInfo.TotalTime - queueInfo.PassTime;
                queueInfo.StartTime = queueInfo.EndTime - queueInfo.TotalTime;
                queueInfo.UpdateTime = UpdateTime;
                if (queueInfo.EndTime > UpdateTime)
                {
                    // Only ever set to true here, so a batch with no running queue leaves the
                    // earlier value.
                    _hasHospitalTreatingQue = true;
                }
                if (MapHospitalTreatQue.ContainsKey(queueInfo.Id))
                {
                    MapHospitalTreatQue[queueInfo.Id] = queueInfo;
                }
                else
                {
                    MapHospitalTreatQue.Add(queueInfo.Id, queueInfo);
                }
            }
            //结束后，还需要找下一个队列,并且通知界面列表刷新，通知队列在医院的显示
            NotifyTreatQueChange();
        }

        private void NotifyTreatQueChange()
        {
            // Takes the queue with units left that ends soonest. If it has already ended by
            // UpdateTime, stamping and updating it removes it and moves on to the next queue. With
            // no such queue, every hospital is marked as not working.
            var buildList = GetHospitalBuilds();
            var queueInfos = GetNextTreatSoldierQueue();
            HospitalQueueInfo tempQueue = null;
            if (queueInfos.Count > 0)
            {
                tempQueue = queueInfos[0];
                if (tempQueue.EndTime <= UpdateTime)
                {
                    tempQueue.UpdateTime = UpdateTime;    //设置队列建立时间
                    UpdateTreatSoldierQueueInfo(tempQueue);
                }
            }
            else if (queueInfos.Count == 0)
            {
                foreach (var info in buildList)
                {
                    if (info != null)
                    {
                        HospitalManager.SetHostBuildingWorkStatus(this, info.BuildingId, false);
                    }
                }
            }

            // Listeners then get the whole queue map and one change event per hospital building,
            // so each hospital view refreshes whether or not its own state changed.
            FunUtil.SafePostEvent(EventHelper.InitHospitalQueueListAction, _mapHospitalTreatQue);
            foreach (var info in buildList)
            {
                if (info != null)
                {
                    FunUtil.SafePostEvent(EventHelper.HospitalChangeQueAction, info.BuildingId);
                }
            }
        }
        //添加多个治疗队列
        public void AddHospitalArmyQueue(List<HospitalQueueInfo> quesList)
        {
            foreach (HospitalQueueInfo queue in quesList)
            {
                // Each queue is added or replaced by Id, and its LeftCount is taken out of the
                // wounded pool of the same army type. Example: with 20 wounded of an army, a queue
                // with LeftCount 8 leaves 12 there and lowers the total by 8.
                if (MapHospitalTreatQue.ContainsKey(queue.Id))
                {
                    MapHospitalTreatQue[queue.Id] = queue;
                }
                else
                {
                    MapHospitalTreatQue.Add(queue.Id, queue);
                }
                if (MapHospitalSoldier.ContainsKey(queue.ArmyId))
                {
                    MapHospitalSoldier[queue.ArmyId].Count -= queue.LeftCount;
                    _hospitalSoldierNum -= queue.LeftCount;
                }
                // Times are used as given here; unlike the server paths, EndTime is not rebuilt
                // from PassTime.
                if (queue.EndTime > UpdateTime)
                {
                    _hasHospitalTreatingQue = true;
                }
            }

            // The soldier and queue lists are refreshed first, then one change event is posted per
            // hospital building.
            FunUtil.SafePostEvent(EventHelper.InitHospitalListAction, _mapHospitalSoldier);
            FunUtil.SafePostEvent(EventHelper.InitHospitalQueueListAction, _mapHospitalTreatQue);
            var buildList = GetHospitalBuilds();
            foreach (var info in buildList)
            {
                if (info != null)
                {
                    FunUtil.SafePostEvent(EventHelper.HospitalChangeQueAction, info.BuildingId);
                }
            }
        }

        //士兵裁减
        public void DoDimissedSoldier(int armyId, int count)
        {
            // The army's count and the total drop together. An unknown army type changes nothing,
            // but the list event is still posted.
            if (MapHospitalSoldier.ContainsKey(armyId))
            {
                MapHospitalSoldier[armyId].Count -= count;
                _hospitalSoldierNum -= count;
            }
            FunUtil.SafePostEvent(EventHelper.InitHospitalListAction, _mapHospitalSoldier);
        }
        //士兵裁减
        public void DoDimissedSoldier(ArmyInfo info)
        {
            // Null returns without posting an event. An unknown army type skips the count change
            // but still posts the list refresh.
            if (info == null)
            {
                return;
            }
            if (MapHospitalSoldier.ContainsKey(info.ArmyId))
            {
                // The stored count is taken off the total before being overwritten, so the
                // total moves by the difference between old and new counts.
                _hospitalSoldierNum -= MapHospitalSoldier[info.ArmyId].Count;
                MapHospitalSoldier[info.ArmyId].Count = info.Count;
                _hospitalSoldierNum += info.Count;
            }
            FunUtil.SafePostEvent(EventHelper.InitHospitalListAction, _mapHospitalSoldier);
        }
        //获取下一个内部同步事件
        private InternalSyncEventData GetNextTreatSoldierInternalEvent(long updateTime)
        {
            // Of the queues still running, the one whose single unit finishes first gives the
            // next event.
            long minTime = long.MaxValue;
            HospitalQueueInfo queueInfo = null;
            foreach (HospitalQueueInfo info in MapHospitalTreatQue.Values)
            {
                if (info.EndTime > UpdateTime)
                {
                    // One unit finishes at the queue's last stamp plus SingleTime. Example: a
                    // stamp of 1000 and a SingleTime of 30 give 1030.
                    if ((info.UpdateTime + info.SingleTime) < minTime)
                    {
                        minTime = info.UpdateTime + info.SingleTime;
                        queueInfo = info;
                    }
                }
            }
            // An event is returned only if that finish falls at or before the given time. With
            // 1030 as the earliest finish, a time of 1020 gives null and 1040 gives an event timed
            // 1030. With no running queue, minTime stays at long.MaxValue and null results.
            if (minTime > updateTime)
            {
                return null;
            }
            return new InternalTreatSoldierSingleFinishSyncEventData
            {
                HospitalQueueInfo = queueInfo,
                UpdateTime = minTime
            };
        }
        public void TreatFinish(RepeatedField<ReqCureSoldierApply.Types.CureApply> armysInfos)
        {
            // Each cure application subtracts its count from the matching army's wounded pool and
            // from the total; army types that are not held are skipped.
            foreach (ReqCureSoldierApply.Types.CureApply info in armysInfos)
            {
                ArmyInfo armyInfo = info.ArmyInfos;
                if (MapHospitalSoldier.ContainsKey(armyInfo.ArmyId))
                {
                    MapHospitalSoldier[armyInfo.ArmyId].Count -= armyInfo.Count;
                    _hospitalSoldierNum -= armyInfo.Count;
                }
            }

            FunUtil.SafePostEvent(EventHelper.InitHospitalListAction, _mapHospitalSoldier);
        }
        public void TreatFinish(int armyId, int count)
        {
        }
        //训练完成已领取，剩下队列加速时使用
        public List<HospitalQueueInfo> GetNextTreatSoldierQueue()
        {
            // Only queues with units left and a positive total count qualify. The list is sorted
            // by EndTime ascending, so the first entry finishes next. List.Sort is not stable, so
            // queues with equal EndTime can come out in either order.
            List<HospitalQueueInfo> queList = new List<HospitalQueueInfo>();
            foreach (HospitalQueueInfo queueInfo in MapHospitalTreatQue.Values)
            {
                if (queueInfo.LeftCount <= 0)
                {
                    continue;
                }
                if (queueInfo.TotalCount <= 0)
                {
                    continue;
                }
                queList.Add(queueInfo);
            }
            queList.Sort((x, y) =>
            {
                if (x.EndTime > y.EndTime)
                    return 1;
                else if (x.EndTime < y.EndTime)
                    return -1;
                return 0;
            });
            return queList;
        }
        //获取总素材训练时间
        public long GetTotalTreatTime()
        {
            // Sums the full TotalTime of each qualifying queue, not the time remaining, using the
            // same filter as GetNextTreatSoldierQueue.
            long time = 0;
            foreach (HospitalQueueInfo queueInfo in MapHospitalTreatQue.Values)
            {
                if (queueInfo.LeftCount <= 0)
                {
                    continue;
                }
                if (queueInfo.TotalCount <= 0)
                {
                    continue;
                }
                time += queueInfo.TotalTime;
            }
            return time;
        }
        //获取总素材训练时间
        public long GetTotalTreatLeft(long time, long exceptId)
        {
            // Starts from the given time and adds the TotalTime of each qualifying queue other
            // than exceptId. Example: a time of 60 plus queues of 100 and 200, with the 200 one
            // excepted, gives 160.
            foreach (HospitalQueueInfo queueInfo in MapHospitalTreatQue.Values)
            {
                if (queueInfo.LeftCount <= 0)
                {
                    continue;
                }
                if (queueInfo.TotalCount <= 0)
                {
                    continue;
                }
                if (queueInfo.Id == exceptId)
                {
                    continue;
                }
                time += queueInfo.TotalTime;
            }
            return time;
        }
        //更新队列训练时间
        public void UpdateTreatSoldierQueueInfo(HospitalQueueInfo armyQueueInfo)
        {
            //计算结束时间
            armyQueueInfo.EndTime = UpdateTime + armyQueueInfo.TotalTime - armyQueueInfo.PassTime;
            // StartTime is EndTime minus TotalTime, so it always lies PassTime before UpdateTime.
            armyQueueInfo.StartTime = armyQueueInfo.EndTime - armyQueueInfo.TotalTime;
            if (MapHospitalTreatQue.ContainsKey(armyQueueInfo.Id))
            {
                // A stored queue that has ended is removed and reported as finished. The soonest
                // remaining queue is then restamped and passed back through this method. Each pass
                // removes one ended queue, so the chain stops at a queue that is still running or
                // when none remain.
                if (armyQueueInfo.EndTime <= UpdateTime)
                {
                    MapHospitalTreatQue.Remove(armyQueueInfo.Id);


                    FunUtil.SafePostEvent(EventHelper.TreatSoldierFinishedAction, armyQueueInfo);
                    var queueInfos = GetNextTreatSoldierQueue();
                    var buildList = GetHospitalBuilds();
                    if (queueInfos.Count > 0)
                    {
                        var nextInfo = queueInfos[0];
                        nextInfo.UpdateTime = UpdateTime;    //设置队列建立时间
                        UpdateTreatSoldierQueueInfo(nextInfo);
                        foreach (var info in buildList)
                        {
                            if (info != null)
                            {
                                // All hospital buildings share one working flag, taken from the
                                // next queue's EndTime after its recursive update.
                                HospitalManager.SetHostBuildingWorkStatus(this, info.BuildingId, (nextInfo.EndTime > UpdateTime));
                            }
                        }
                    }
                    else if (queueInfos.Count == 0)
                    {
                        foreach (var info in buildList)
                        {
                            if (info != null)
                            {
                                HospitalManager.SetHostBuildingWorkStatus(this, info.BuildingId, false);
                            }
                        }
                        // This is the one place the treating flag is cleared: after the last queue
                        // finishes.
                        _hasHospitalTreatingQue = false;
                    }
                }
                else if (armyQueueInfo.EndTime > UpdateTime)
                {
                    // A queue that is still running replaces the stored object and raises the
                    // status-changed event.
                    MapHospitalTreatQue[armyQueueInfo.Id] = armyQueueInfo;
                    _hasHospitalTreatingQue = true;
                    FunUtil.SafePostEvent(EventHelper.TreatSoldierStatusChangedAction, armyQueueInfo);
                }
                else
                {
                    MapHospitalTreatQue[armyQueueInfo.Id] = armyQueueInfo;
                }
            }
            else
            {
                // A queue that is not in the map is added as given, even if its EndTime has
                // already passed, and it raises the added event rather than the finished one.
                MapHospitalTreatQue[armyQueueInfo.Id] = armyQueueInfo;
                FunUtil.SafePostEvent(EventHelper.TreatSoldierAddedAction, armyQueueInfo);
            }
        }

        public HospitalQueueInfo GetTreatQueueFromQueueId(long queueId)
        {
            // Returns null when the id is not a key.
            if (MapHospitalTreatQue.ContainsKey(queueId))
            {
                return MapHospitalTreatQue[queueId];
            }
            return null;
        }
        #endregion



        public Dictionary<int, IapInfo> IapDatas
        {
            get
            {
                // Live map of purchase entries keyed by id, filled by SetIapInfo and
                // UpdateIapInfo.
                return _iapDatas;
            }
        }

        /// <summary>
        /// 需要在显示的购买VIP
        /// </summary>
        public RepeatedField<int> NeedBuyVipLevelList
        {
            get
            {
                return _needBuyVipLevelList;
            }
            set
            {
                _needBuyVipLevelList = value;
            }
        }

        public bool IsShow(int iapId)
        {
            // On the formal server, the client show config entry with id 1 lists in its Param the
            // purchase ids to hide. Any id found there returns false; every other case returns
            // true.
            var ShowIapid = GdsManager.Instance.GetGds<GdsClientShowConfig>().GetItemById(1);
            if (CommonUtils.IsFormalServer() && ShowIapid.Param.Contains(iapId))
            {
                //不用于正式版
                return false;
            }
            return true;
        }

        //解决添加vip和战力礼包又不买的问题
        public bool IsBuyVipGift(int vipLevl)
        {

            // True only when the given VIP level appears in NeedBuyVipLevelList.
            foreach (var level in _needBuyVipLevelList)
            {
                if (level == vipLevl)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 设置充值数据
        /// </summary>
        /// <param name="datas"></param>
        public void SetIapInfo(RepeatedField<IapInfo> datas)
        {
            // Rebuilt from scratch: the first entry for each id is kept if IsShow allows it, and
            // later duplicates are dropped.
            _iapDatas.Clear();
            foreach (IapInfo info in datas)
            {
                if (!_iapDatas.ContainsKey(info.Id) && IsShow(info.Id))
                {
                    _iapDatas.Add(info.Id, info);
                }
            }
        }


        /// <summary>
        /// 更新充值数据
        /// </summary>
        /// <param name="datas"></param>
        public void UpdateIapInfo(RepeatedField<IapInfo> datas)
        {
            if(_iapDatas != null)
            {
                // Existing entries whose Item.IapType is neither 1 nor 5 are kept after a fresh
                // IsShow check. Entries of those two types are dropped and return only if the
                // incoming data lists them.
                var tempLst = new List<IapInfo>();
                foreach(var data  in _iapDatas.Values)
                {
                    if (data.Item.IapType != 1 && data.Item.IapType != 5)
                    {
                        tempLst.Add(data);
                    }
                }
                _iapDatas.Clear();
                foreach (var d in tempLst)
                {
                    if(IsShow(d.Id))
                    {
                        _iapDatas.Add(d.Id, d);
                    }
                }
                //更新的数据
                foreach (IapInfo info in datas)
                {
                    // Incoming entries overwrite kept ones by id without another IsShow check,
                    // since those ids have just passed it. New ids are added only if IsShow
                    // allows.
                    if (_iapDatas.ContainsKey(info.Id))
                    {
                        _iapDatas[info.Id] = info;
                    }
                    else if (IsShow(info.Id))
                    {
                        _iapDatas.Add(info.Id, info);
                    }
                }
            }
            
        }

        public bool RemoveIapInfo(int iapId)
        {
            // Returns whether an entry was removed.
            if (_iapDatas.ContainsKey(iapId))
            {
                _iapDatas.Remove(iapId);
                return true;
            }
            return false;
        }



        //招募
        public RepeatedField<ProtoItem> ItemData { get; private set; }

        // 等级开启招募的副本数据
        public ResOpenRecruitPanel OpenRecruitPanelInfo { get; private set; }


        public void SetOpenRecruitPanelInfo(ResOpenRecruitPanel openRecruitPanel)
        {
            // Stores the message by reference, so later changes to it show through this property.
            OpenRecruitPanelInfo = openRecruitPanel;
        }
        public void SetPlayItemData(RepeatedField<ProtoItem> _items)
        {
            // Stores the server list by reference and replaces any previous one.
            ItemData = _items;
        }

        public void SetPlayerChestInfos(RepeatedField<PlayerChestInfo> chests)
        {
            // Cleared before appending, so only the given chests remain.
            ChestInfos.Clear();
            AppendPlayerChestInfos(chests);
        }

        public void AppendPlayerChestInfos(RepeatedField<PlayerChestInfo> chests)
        {
            foreach (PlayerChestInfo info in chests)
            {
                // Uses the same time derivation as the hospital queues. The indexer overwrites any
                // chest that has the same Id.
                info.EndTime = UpdateTime + info.TotalTime - info.PassTime;
                info.StartTime = info.EndTime - info.TotalTime;
                ChestInfos[info.Id] = info;
            }
        }



    }
}
