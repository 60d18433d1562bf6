/*
 * Keeps the player's client-side copy of effect bonuses, timed buffs, general equipment, common
 * queues, placement limits, harbour reward state and heroes, and answers queries on them. The
 * effect calculations read a config row's formula of module and effect pairs and combine per-pair
 * lookups by sum, by maximum, or by first true value. Each effect-source push replaces one slot of
 * `_playerinfo.EffectMap` and then calls `RefreshEffectMapData`. The buff and queue handlers turn
 * server-relative durations into absolute start and end times using the current `UpdateTime`, so
 * that value must be up to date before they run. Equipment, queues and dress plans sit in
 * dictionaries keyed by their ids and are updated by insert-or-replace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    public partial class PlayerData
    {
        //计算增益百分比
        public long GetEffectPercentByCalculation(int xmlId)
        {
            // A missing calculation row yields 0 instead of throwing, so unknown ids read as no
            // bonus.
            var curEffectCalculationData = GdsManager.Instance.GetGds<GdsEffectCalculattion>().GetItemById(xmlId);
            if (curEffectCalculationData == null)
            {
                return 0;
            }
            // The formula is a '|'-separated list of "module;effect" pairs; for example "5;7|9;7"
            // gives the pairs (5,7) and (9,7). Empty segments, such as one left by a trailing '|',
            // are skipped, and so is any segment that does not split into exactly two parts.
            var strArr = curEffectCalculationData.PercentFormula.Split('|');
            long totalEffectPer = 0;
            // The relation type is read once per row and decides how every pair of that row is
            // combined.
            var relationType = curEffectCalculationData.PercenRelation;
            foreach (var percentFormula in strArr)
            {
                if (percentFormula == string.Empty)
                    continue;
                var percentFormularArr = percentFormula.Split(';');
                if (percentFormularArr.Length!=2)
                {
                    continue;
                }
                // int.Parse throws on a non-numeric part, which ends the whole calculation. The
                // enum casts accept any integer without checking it.
                var moduleType = (EffectModulesType)(int.Parse(percentFormularArr[0]));
                var effectType = (EffectType) (int.Parse(percentFormularArr[1]));
                switch (relationType)
                {
                    //另外一套计算方法
                    case 2:
                        // With relation 2 the result is the largest single value over all pairs.
                        // Because the total starts at 0, a negative value never wins; for example,
                        // pairs giving 300 and 500 return 500.
                        long maxEffectValue = 0;
                        if (moduleType == EffectModulesType.EmtAllModules)
                        {
                            // An all-modules pair here uses GetMaxEffectPercentValue, while the
                            // summing branch below uses GetEffectPercentValue for the same case.
                            maxEffectValue = GetMaxEffectPercentValue(effectType);
                        }
                        else
                        {
                            maxEffectValue = GetPerEffectPercent(moduleType, effectType);
                        }
                        if (totalEffectPer < maxEffectValue)
                        {
                            totalEffectPer = maxEffectValue;
                        }
                        break;
                    // Every other relation value adds the pairs together, so pairs giving 300 and
                    // 500 return 800.
                    default:
                        //增益数会多给2个万分号(5001 = 50%) 这里直接用万分数跟万分号 修改为这样的值 数据正常.
                        if (moduleType == EffectModulesType.EmtAllModules)
                        {
                            totalEffectPer += GetEffectPercentValue(effectType);
                        }
                        else
                        {
                            totalEffectPer += GetPerEffectPercent(moduleType, effectType);
                        }
                        break;
                }
            }

            // A row whose formula holds no usable pair returns 0.
            return totalEffectPer;
        }

        //计算bool属性
        public bool GetEffectBoolByCalculation(int xmlId)
        {
            // Uses the same row lookup and pair parsing as the percent calculation; a missing row
            // reads as false.
            var curEffectCalculationData = GdsManager.Instance.GetGds<GdsEffectCalculattion>().GetItemById(xmlId);
            if (curEffectCalculationData == null)
            {
                return false;
            }
            var strArr = curEffectCalculationData.PercentFormula.Split('|');
            var result = false;
            foreach (var percentFormula in strArr)
            {
                if (percentFormula == string.Empty)
                    continue;
                var percentFormularArr = percentFormula.Split(';');
                if (percentFormularArr.Length != 2)
                {
                    continue;
                }
                var moduleType = (EffectModulesType)(int.Parse(percentFormularArr[0]));
                var effectType = (EffectType)(int.Parse(percentFormularArr[1]));
                // An all-modules pair returns its value at once, even when that value is false, so
                // pairs after it are never checked.
                if (moduleType == EffectModulesType.EmtAllModules)
                {
                    return GetEffectBoolValue(effectType); //all有一个为true则跳出返回.
                }
                // A per-module pair stops the scan only when it is true. Otherwise the loop moves
                // on and the last result, false, is kept.
                result = GetPerEffectBool(moduleType, effectType);
                if (result)
                {
                    return result;
                }
                
            }
            // This is false whenever no pair was usable or every per-module pair was false.
            return result;
        }

        /// <summary>
        /// valueType chooses the map: 1 reads EffectMap, 2 reads EffectPercentMap, 3 reads
        /// EffectBollMap and turns true into 1 and false into 0. A null info, a missing key or any
        /// other valueType returns 0; for example, valueType 3 with a stored true returns 1.
        /// </summary>
        public static int GetEffectValueByValueType(EffectDataInfo info, EffectType type, int valueType = 1)
        {
            if (info == null)
                return 0;
            //类型1使用value 2使用value_per
            int value = 0;
            var effectType = (int) type;
            switch (valueType)
            {
                case 1:
                    if (info.EffectMap.ContainsKey(effectType))
                        value = info.EffectMap[effectType];
                    break;
                case 2:
                    if (info.EffectPercentMap.ContainsKey(effectType))
                        value = info.EffectPercentMap[effectType];
                    break;
                case 3:
                    if (info.EffectBollMap.ContainsKey(effectType))
                        value = info.EffectBollMap[effectType] ? 1 : 0;
                    break;
            }
            return value;
        }
        public void OnResPushTalentEffect(byte[] obj)
        {
            // The protobuf parser throws on malformed bytes, so nothing below runs in that case.
            var model = PushTalentEffect.Parser.ParseFrom(obj);
            if (model == null)
                return;

            // The talent slot is replaced before the refresh, and the event is posted last, so
            // listeners see refreshed data.
            _playerinfo.EffectMap.TalentEffectInfo = model.EffectInfo;

            RefreshEffectMapData();

            FunUtil.SafePostEvent(EventHelper.GeneralTalentUpdateAction);
        }

        /// <summary>
        /// This setter and each OnPush*Effect handler below it follow one pattern: a null input is
        /// ignored, one whole EffectMap slot is replaced by the given object, and
        /// RefreshEffectMapData runs. Only the talent handler above also posts an event.
        /// </summary>
        public void SetScienceTechEffect(EffectDataInfo data)
        {
            if (data == null)
                return;

            _playerinfo.EffectMap.TechEffectInfo = data;

            RefreshEffectMapData();
        }

        public void OnPushVipEffect(EffectDataInfo data)
        {
            if (data == null)
                return;

            _playerinfo.EffectMap.VipEffectInfo = data;

            RefreshEffectMapData();
        }

        public void OnPushCityHallEffect(EffectDataInfo data)
        {
            if (data == null)
                return;

            _playerinfo.EffectMap.CityHallEffectInfo = data;

            RefreshEffectMapData();
        }

        public void OnPushMachineEffect(EffectDataInfo data)
        {
            if (data == null)
                return;

            _playerinfo.EffectMap.MachineBuffEffectInfo = data;

            RefreshEffectMapData();
        }

        public void OnPushAllianceTechEffect(EffectDataInfo data)
        {
            if (data == null)
                return;

            _playerinfo.EffectMap.AllianceTechEffectInfo = data;

            RefreshEffectMapData();
        }

        public void OnPushSatelliteEffect(EffectDataInfo data)
        {
            if (data == null)
                return;

            _playerinfo.EffectMap.SatelliteEffectInfo = data;

            RefreshEffectMapData();
        }

        public void OnPushBuffEffect(EffectDataInfo data)
        {
            if (data == null)
                return;

            _playerinfo.EffectMap.BuffEffectInfo = data;

            RefreshEffectMapData();
        }

        public void OnPushEquipEffect(EffectDataInfo data)
        {
            if (data == null)
                return;

            _playerinfo.EffectMap.EquipEffectInfo = data;

            RefreshEffectMapData();
        }



        /// <summary>
        /// Runs the three init methods in turn. Each one posts UpdataPlayerBuffAction, so a full
        /// init raises that event three times.
        /// </summary>
        private void InitBuffInfo(ResPlayerInfo info)
        {
            InitPlayerBuffInfo(info.PlayerBuff);
            InitMachineBuffInfo(info.MachineBuff);
            InitBuildingBuffInfo(info.BuildingBuffs);
        }
        public void InitPlayerBuffInfo(RepeatedField<PlayerBuffInfo> info)
        {
            foreach (PlayerBuffInfo t in info)
            {
                // Turns the server's relative times into absolute ones. For example, with
                // UpdateTime 10000, TotalTime 3000 and PassTime 1000, EndTime becomes 12000 and
                // StartTime 9000. The incoming objects are changed in place and stored directly.
                t.EndTime = UpdateTime + t.TotalTime - t.PassTime;
                t.StartTime = t.EndTime - t.TotalTime;
                bool add = true;
                // The loop does not break, so every stored entry with the same BuffId is replaced.
                // A buff with no match is appended. Unlike the Set methods, this merge always
                // searches the existing list.
                for (int i = 0; i < _playerinfo.PlayerBuff.Count; i++)
                {
                    if (_playerinfo.PlayerBuff[i].BuffId == t.BuffId)
                    {
                        _playerinfo.PlayerBuff[i] = t;
                        add = false;
                    }
                }
                if (add)
                {
                    _playerinfo.PlayerBuff.Add(t);
                }
            }
            FunUtil.SafePostEvent(EventHelper.UpdataPlayerBuffAction);
        }//初始化

        public void DeltPlayerBuffInfo(byte[] data)
        {
            // Parsing happens before the null check, so malformed bytes throw even when no buff
            // list exists.
            PushDelPlayerBuffs delPlayerBuffs = PushDelPlayerBuffs.Parser.ParseFrom(data);

            if (_playerinfo.PlayerBuff == null)
            {
                return;
            }

            // For each id, only the first matching entry is removed. The break matters because
            // Remove shifts later indexes.
            foreach (int t in delPlayerBuffs.BuffId)
            {
                for (int i = 0; i < _playerinfo.PlayerBuff.Count; i++)
                {
                    if (_playerinfo.PlayerBuff[i].BuffId == t)
                    {
                        _playerinfo.PlayerBuff.Remove(_playerinfo.PlayerBuff[i]);
                        break;
                    }
                }
            }
            FunUtil.SafePostEvent(EventHelper.UpdataPlayerBuffAction);
        }//删除

        public void SetPlayerBuffInfo(byte[] data)
        {
            PushPlayerBuffs pushPlayerBuffs = PushPlayerBuffs.Parser.ParseFrom(data);

            // isinit is taken once, before the loop. When the stored list starts empty, every
            // pushed buff is appended without a search, so two entries with one BuffId in the same
            // push are both kept.
            bool isinit = _playerinfo.PlayerBuff == null || _playerinfo.PlayerBuff.Count == 0;
            foreach (PlayerBuffInfo t in pushPlayerBuffs.PlayerBuff)
            {
                t.EndTime = UpdateTime + t.TotalTime - t.PassTime;
                t.StartTime = t.EndTime - t.TotalTime;

                bool add = true;

                // When entries already exist, every match is replaced and only an unmatched buff
                // is appended, as in InitPlayerBuffInfo.
                if (!isinit)
                {
                    for (int i = 0; i < _playerinfo.PlayerBuff.Count; i++)
                    {
                        if (_playerinfo.PlayerBuff[i].BuffId == t.BuffId)
                        {
                            _playerinfo.PlayerBuff[i] = t;
                            add = false;
                        }
                    }
                }

                if (add)
                {
                    _playerinfo.PlayerBuff.Add(t);
                }
            }
            FunUtil.SafePostEvent(EventHelper.UpdataPlayerBuffAction);
        }//增加修改

        /// <summary>
        /// Same merge as InitPlayerBuffInfo, applied to the building buff list, with the same
        /// absolute time conversion.
        /// </summary>
        public void InitBuildingBuffInfo(RepeatedField<BuildingBuffInfo> info)
        {
            foreach (BuildingBuffInfo t in info)
            {
                t.EndTime = UpdateTime + t.TotalTime - t.PassTime;
                t.StartTime = t.EndTime - t.TotalTime;
                bool add = true;
                for (int i = 0; i < _playerinfo.BuildingBuffs.Count; i++)
                {
                    if (_playerinfo.BuildingBuffs[i].BuffId == t.BuffId)
                    {
                        _playerinfo.BuildingBuffs[i] = t;
                        add = false;
                    }
                }
                if (add)
                {
                    _playerinfo.BuildingBuffs.Add(t);
                }
            }
            FunUtil.SafePostEvent(EventHelper.UpdataPlayerBuffAction);
        }//初始化

        public void SetBuildingBuffInfo(byte[] data)
        {
            PushBuildingBuffs pushBuildBuffs = PushBuildingBuffs.Parser.ParseFrom(data);


            // Same empty-list shortcut as SetPlayerBuffInfo: the check is made once, so a push
            // into an empty list appends everything.
            bool isinit = _playerinfo.BuildingBuffs == null || _playerinfo.BuildingBuffs.Count == 0;
            foreach (BuildingBuffInfo t in pushBuildBuffs.BuildingBuff)
            {
                t.EndTime = UpdateTime + t.TotalTime - t.PassTime;
                t.StartTime = t.EndTime - t.TotalTime;

                bool add = true;

                if (!isinit)
                {
                    for (int i = 0; i < _playerinfo.BuildingBuffs.Count; i++)
                    {
                        if (_playerinfo.BuildingBuffs[i].BuffId == t.BuffId)
                        {
                            _playerinfo.BuildingBuffs[i] = t;
                            add = false;
                        }
                    }
                }

                if (add)
                {
                    _playerinfo.BuildingBuffs.Add(t);
                }
            }
            FunUtil.SafePostEvent(EventHelper.UpdataPlayerBuffAction);
        }//增加修改

        public void DeleteBuildingBuffInfo(byte[] data)
        {
            PushBuildingBuffsDel delBuildingBuffs =
                PushBuildingBuffsDel.Parser.ParseFrom(data);

            if (_playerinfo.BuildingBuffs == null)
            {
                return;
            }

            // Removes the first building buff that matches each pushed id and breaks so that list
            // indexes stay valid.
            foreach (var t in delBuildingBuffs.BuildingBuffId)
            {
                for (int i = 0; i < _playerinfo.BuildingBuffs.Count; i++)
                {
                    if (_playerinfo.BuildingBuffs[i].BuffId == t)
                    {
                        _playerinfo.BuildingBuffs.Remove(_playerinfo.BuildingBuffs[i]);
                        break;
                    }
                }
            }
            FunUtil.SafePostEvent(EventHelper.UpdataPlayerBuffAction);
        }//删除

        /// <summary>
        /// Machine buff init takes an already parsed collection and merges it the same way as
        /// player buffs.
        /// </summary>
        public void InitMachineBuffInfo(RepeatedField<MachineBuffInfo> info)
        {
            foreach (MachineBuffInfo t in info)
            {
                t.EndTime = UpdateTime + t.TotalTime - t.PassTime;
                t.StartTime = t.EndTime - t.TotalTime;
                bool add = true;
                for (int i = 0; i < _playerinfo.MachineBuff.Count; i++)
                {
                    if (_playerinfo.MachineBuff[i].BuffId == t.BuffId)
                    {
                        _playerinfo.MachineBuff[i] = t;
                        add = false;
                    }
                }
                if (add)
                {
                    _playerinfo.MachineBuff.Add(t);
                }
            }
            FunUtil.SafePostEvent(EventHelper.UpdataPlayerBuffAction);
        }//初始化

        /// <summary>
        /// Unlike the byte-based delete handlers, this takes the ids directly. It returns without
        /// posting the event when no list exists.
        /// </summary>
        public void DeltMachineBuffInfo(RepeatedField<int> buffIds)
        {
            if (_playerinfo.MachineBuff == null)
            {
                return;
            }

            foreach (int t in buffIds)
            {
                for (int i = 0; i < _playerinfo.MachineBuff.Count; i++)
                {
                    if (_playerinfo.MachineBuff[i].BuffId == t)
                    {
                        _playerinfo.MachineBuff.Remove(_playerinfo.MachineBuff[i]);
                        break;
                    }
                }
            }
            FunUtil.SafePostEvent(EventHelper.UpdataPlayerBuffAction);
        }//删除

        public void SetMachineBuffInfo(RepeatedField<MachineBuffInfo> BuffInfos)
        {
            // Same once-only empty check as the other Set methods, so duplicates inside a first
            // push are all kept.
            bool isinit = _playerinfo.MachineBuff == null || _playerinfo.MachineBuff.Count == 0;
            foreach (MachineBuffInfo t in BuffInfos)
            {
                t.EndTime = UpdateTime + t.TotalTime - t.PassTime;
                t.StartTime = t.EndTime - t.TotalTime;

                bool add = true;

                if (!isinit)
                {
                    for (int i = 0; i < _playerinfo.MachineBuff.Count; i++)
                    {
                        if (_playerinfo.MachineBuff[i].BuffId == t.BuffId)
                        {
                            _playerinfo.MachineBuff[i] = t;
                            add = false;
                        }
                    }
                }

                if (add)
                {
                    _playerinfo.MachineBuff.Add(t);
                }
            }
            FunUtil.SafePostEvent(EventHelper.UpdataPlayerBuffAction);
        }//增加修改
        //装备

        public void DelEquipmentByUid(long uid)
        {
            // The dictionary is keyed by equipment Id. Removing a uid that is not present does
            // nothing.
            if (_generalEquipmentDic.ContainsKey(uid))
            {
                _generalEquipmentDic.Remove(uid);
            }
        }
        /// <summary>
        /// Insert or replace by equip.Id. A null equip is ignored, and the given object itself is
        /// stored.
        /// </summary>
        public void UpdateEquipment(GeneralEquipmentInfo equip)
        {
            if (equip == null)
            {
                return;
            }
            if (_generalEquipmentDic.ContainsKey(equip.Id))
            {
                _generalEquipmentDic[equip.Id] = equip;
            }
            else
            {
                _generalEquipmentDic.Add(equip.Id, equip);
            }
           
        }
        public GeneralEquipmentInfo GetEquipmentByUid(long uid)
        {
            if (_generalEquipmentDic.ContainsKey(uid))
            {
               return _generalEquipmentDic[uid];
            }
            return null;
        }

        public void ClearGeneralEquip()
        {
            _generalEquipmentDic.Clear();
        }
        /// <summary>
        /// Linear scan for a dressed item in the given grid slot. Dictionary enumeration order is
        /// not defined, so if two dressed items share a slot, either may be returned.
        /// </summary>
        public GeneralEquipmentInfo GetEquipmentInfobyPosId(int posId)
        {
            foreach (var item in _generalEquipmentDic.Values)
            {
                if (item.GridIndex == posId && item.State == GeneralEquipmentState.Dressing)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first item with this config id in enumeration order, whatever its dress
        /// state.
        /// </summary>
        public GeneralEquipmentInfo GetEquipmentInfobyConfigId(int configId)
        {
            foreach (var item in _generalEquipmentDic.Values)
            {
                if (item.ConfigId == configId )
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Prefers a dressed copy and otherwise returns the first other copy seen. For example,
        /// idle A then dressed B returns B, while idle A then idle C returns A.
        /// </summary>
        public GeneralEquipmentInfo GetEquipInfoByCIdDressingFirst(int configId)
        {
            GeneralEquipmentInfo notDressEquip = null; 
            foreach (var item in _generalEquipmentDic.Values)
            {
                if (item.ConfigId == configId)
                {
                    if (item.State == GeneralEquipmentState.Dressing)
                    {
                        return item;
                    }
                    else if (notDressEquip == null)
                    {
                        notDressEquip = item;
                    }
                }
            }
            return notDressEquip;
        }

        /// <summary>
        /// Counts every copy with this config id, dressed or not.
        /// </summary>
        public int GetEquipmentNumbyConfigId(int configId)
        {
            int num = 0;

            foreach (var item in _generalEquipmentDic.Values)
            {
                if (item.ConfigId == configId)
                {
                    num++;
                }
            }
            return num;
        }


        //通用队列信息
        public void UpdateCommonQueue(CommonQueueInfo queue)
        {
            if (queue == null)
            {
                return;
            }

            // Same time conversion as the buffs. For example, UpdateTime 50000, PassTime 2000 and
            // TotalTime 10000 give StartTime 48000 and EndTime 58000.
            queue.StartTime = UpdateTime - queue.PassTime;
            queue.EndTime = UpdateTime - queue.PassTime + queue.TotalTime;

            // Insert or replace keyed by queue.Id; the given object is stored.
            if (_commonQueue.ContainsKey(queue.Id))
            {
                _commonQueue[queue.Id] = queue;
            }
            else
            {
                _commonQueue.Add(queue.Id, queue);
            }
        }

        public void RemoveCommonQueue(long queueId)
        {
            if (_commonQueue.ContainsKey(queueId))
            {
                _commonQueue.Remove(queueId);
            }
        }

        public CommonQueueInfo GetCommonQueueById(long queueId)
        {
            // Scans values by their Id field. Keys come from queue.Id, so this matches a direct
            // key lookup.
            foreach (var item in _commonQueue)
            {
                if (item.Value.Id == queueId)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public CommonQueueInfo GetCommonQueueByConfigId(int configId)
        {
            // Returns the first queue with this LogicConfigId in enumeration order.
            foreach (var item in _commonQueue.Values)
            {
                if (item.LogicConfigId == configId)
                {
                    return item;
                }
            }

            return null;
        }

        public CommonQueueInfo GetRunningCommonQueue(long time)
        {
            foreach (var item in _commonQueue.Values)
            {
                // A queue counts as running only when its state is Ing and its EndTime is strictly
                // after the given time.
                if (item.State == CommonQueueState.Ing && item.EndTime > time)
                {
                    return item;
                }
            }

            return null;
        }

        public void ClearForgeEndQueue()
        {
            // Keys are collected first and removed afterwards, because changing a Dictionary while
            // enumerating it can invalidate the enumerator.
            List<long> deleteList = new List<long>();
            foreach (var queue in _commonQueue)
            {
                // Removes every queue whose EndTime is before UpdateTime, whatever its state. A
                // queue ending exactly at UpdateTime is kept.
                if (queue.Value.EndTime < UpdateTime)
                {
                    deleteList.Add(queue.Key);
                }
            }

            foreach (var id in deleteList)
            {
                _commonQueue.Remove(id);
            }
        }

        public void ClearCommonQueue()
        {
            _commonQueue.Clear();
        }
        
        
        //通用队列信息
        
        public void UpdataEquipDressPlan(EquipmentDressDesign data)
        {
            if (data == null)
            {
                return;
            }
            // Dress plans are keyed by IndexId and inserted or replaced; a null plan is ignored.
            if (_generalEquipmentDressPlanDic.ContainsKey(data.IndexId))
            {
                _generalEquipmentDressPlanDic[data.IndexId] = data;
            }
            else
            {
                _generalEquipmentDressPlanDic.Add(data.IndexId, data);
            }
        }


        //重置装备穿戴状态
        public void ResetEquipDressState()
        {
            // Sets every stored equipment item to Idle but leaves the dress plans unchanged.
            foreach (var item in _generalEquipmentDic.Values)
            {
                item.State = GeneralEquipmentState.Idle;
            }
        }

        public EquipmentDressDesign GetEquipPlanByUid(int id)
        {
            // The id looked up here is a plan's IndexId, the key used by UpdataEquipDressPlan.
            if (_generalEquipmentDressPlanDic.ContainsKey(id))
            {
                return _generalEquipmentDressPlanDic[id];
            }
            return null;
        }

        public void RefreshGeneralTalent(GeneralTalentInfo info)
        {
            // The list holds at most one entry per Sheet through this method. A matching entry is
            // removed and the new info is appended, so the replaced talent moves to the end.
            bool needAdd = true;
            foreach (var item in _playerinfo.GeneralTalent)
            {
                if (item.Sheet != info.Sheet)
                {
                    continue;
                }
                _playerinfo.GeneralTalent.Remove(item);
                _playerinfo.GeneralTalent.Add(info);
                needAdd = false;
                // Leaving the loop right after the collection changes stops the enumeration from
                // continuing over the modified list.
                break;
            }

            if (needAdd)
            {
                _playerinfo.GeneralTalent.Add(info);
            }
        }
        public bool NeedShowMovie()
        {
            // With no guide data recorded, the movie is shown.
            if(GuideData == null)
            {
                return true;
            }


            // Shows the movie unless guide key 1 holds a step of at least 1. For example, step 0
            // returns true, step 3 returns false, and a missing key returns true.
            if (GuideData.GuideId.ContainsKey(1))
            {
                int GuideStep = GuideData.GuideId[1];
                return GuideStep < 1;
            }
            return true;
        }

        public void SetPlayerPos(int x,int z)
        {
            // Replaces Coord with a new TileCoordinate rather than changing the existing one.
            Coord = new TileCoordinate(x,z);
        }


        public bool CheckLimitBuildPos(int x, int z)
        {
            // Looks up x, then z, exactly as given. Because AddLimitBuildPos stores both values
            // minus one, a pair added as (5,7) matches here only when checked as (4,6).
            if (_limitBuildPos != null && _limitBuildPos.ContainsKey(x) && _limitBuildPos[x].Contains(z))
            {
                return true;
            }
            return false;
        }
        public void AddLimitBuildPos(int x,int z)
        {
            // The map from x to its set of z values is created lazily on the first add.
            if (_limitBuildPos == null)
            {
                _limitBuildPos = new Dictionary<int, HashSet<int>>();
            }
            // Both coordinates are lowered by one before they are stored. For example, Add(5,7)
            // records x 4 with z 6.
            x--;
            z--;
            if (_limitBuildPos.ContainsKey(x))
            {
                if (!_limitBuildPos[x].Contains(z))
                {
                    _limitBuildPos[x].Add(z);
                }
            }
            else
            {
                HashSet<int> ints = new HashSet<int>();
                ints.Add(z);
                _limitBuildPos.Add(x, ints);
            }
        }
        public void ClearLimitBuildPos()
        {
            if (_limitBuildPos != null)
            {
                _limitBuildPos.Clear();
            }
        }
        public void AddLimitBuildShowPos(int x, int z)
        {
            if (_limitBuildShowPos == null)
            {
                _limitBuildShowPos = new Dictionary<int, HashSet<int>>();
            }
            // Unlike AddLimitBuildPos, the show positions are stored exactly as given, with no
            // shift.
            if (_limitBuildShowPos.ContainsKey(x))
            {
                if (!_limitBuildShowPos[x].Contains(z))
                {
                    _limitBuildShowPos[x].Add(z);
                }
            }
            else
            {
                HashSet<int> ints = new HashSet<int>();
                ints.Add(z);
                _limitBuildShowPos.Add(x, ints);
            }
        }
        public Dictionary<int, HashSet<int>> GetLimitBuildPos()
        {
            // Returns the field itself, which is null until the first add. Changes made by a
            // caller change the player's state.
            return _limitBuildPos;
        }
        public Dictionary<int, HashSet<int>> GetLimitBuildShowPos()
        {
            return _limitBuildShowPos;
        }
        public void ClearLimitBuildShowPos()
        {
            if (_limitBuildShowPos != null)
            {
                _limitBuildShowPos.Clear();
            }
        }


        public bool CheckLimitFormationPos(int value)
        {
            // Holds formation values in a lazily created set; a null set means nothing is limited.
            if (_limitFormationPos != null && _limitFormationPos.Contains(value))
            {
                return true;
            }
            return false;
        }
        public void AddLimitFormationPos(int value)
        {
            if (_limitFormationPos == null)
            {
                _limitFormationPos = new HashSet<int>();
            }

            if (!_limitFormationPos.Contains(value))
            {
                _limitFormationPos.Add(value);
            }
        }
        public HashSet<int> GetLimitFormationPos()
        {
            return _limitFormationPos;
        }
        public void ClearLimitFormationPos()
        {
            if (_limitFormationPos != null)
            {
                _limitFormationPos.Clear();
            }
        }


        public bool CheckLimitRoadPos(int x, int z)
        {
            // Road limits use the same x-to-z-set layout as build limits, with coordinates stored
            // unshifted.
            if (_limitRoadPos != null && _limitRoadPos.ContainsKey(x) && _limitRoadPos[x].Contains(z))
            {
                return true;
            }
            return false;
        }
        public void AddLimitRoadPos(int x, int z)
        {
            if (_limitRoadPos == null)
            {
                _limitRoadPos = new Dictionary<int, HashSet<int>>();
            }
            if (_limitRoadPos.ContainsKey(x))
            {
                if (!_limitRoadPos[x].Contains(z))
                {
                    _limitRoadPos[x].Add(z);
                }
            }
            else
            {
                HashSet<int> ints = new HashSet<int>();
                ints.Add(z);
                _limitRoadPos.Add(x, ints);
            }
        }
        
        public Dictionary<int, HashSet<int>> GetLimitRoadPos()
        {
            return _limitRoadPos;
        }
        public void ClearLimitRoadPos()
        {
            // The IsLimitRoad flag is reset even when no road map was ever created.
            IsLimitRoad = false;
            if (_limitRoadPos != null)
            {
                _limitRoadPos.Clear();
            }
        }


        
        //哈勃望远镜
        
        public void SetHarbourInfo(PlayerHarbour harbourInfo)
        {
            // Stores the given object, null included, and notifies listeners. A null value makes
            // the getters below return null, NONE or 0.
            HarbourInfo = harbourInfo;
            FunUtil.SafePostEvent(EventHelper.OnUpdateHarbourInfo);
        }

        public DropShow GetHarborDropShow()
        {
            if (HarbourInfo != null)
            {
                // Resolves the harbour's DropId through the drop-show config.
                return GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(HarbourInfo.DropId);
            }
            return null;
        }

        public Item GetHarborDropItem()
        {
            var dropShow = GetHarborDropShow();
            // Only the first item of the drop show is used. GetHarhorDropItemCount reads index 0
            // of a separate Count list, so the two lists must line up.
            if (dropShow != null && dropShow.ItemId.Count > 0)
            {
                return GdsManager.Instance.GetGds<GdsItem>().GetItemById(dropShow.ItemId[0]);
            }
            return null;
        }

        public int GetHarhorDropItemCount()
        {
            var dropShow = GetHarborDropShow();
            if (dropShow != null && dropShow.Count.Count > 0)
            {
                return dropShow.Count[0];
            }
            return 0;
        }

        public HarbourStatus GetHarbourStatus(long serverTime)
        {
            // A missing harbour or a RewardTime of 0 or less means no reward is pending.
            if (HarbourInfo == null || HarbourInfo.RewardTime <= 0)
            {
                return HarbourStatus.NONE;
            }

            // For example, with RewardTime 60000, a serverTime of 59000 gives COUNTDOWN and a
            // serverTime of 60000 gives RECEIVE.
            if (serverTime >= HarbourInfo.RewardTime)
            {
                return HarbourStatus.RECEIVE;
            }
            else
            {
                return HarbourStatus.COUNTDOWN;
            }
        }

        public int GetHarbourCountdown(long serverTime)
        {
            int time = 0;
            if (HarbourInfo != null)
            {
                // The cast applies to the difference before the division, so the result is whole
                // seconds truncated toward zero. For example, 61500 minus 10000 gives 51500 and
                // then 51. A past reward time is clamped to 0.
                time = (int)(HarbourInfo.RewardTime - serverTime) / 1000;
                if (time < 0)
                {
                    time = 0;
                }
            }
            return time;
        }
        
        //哈勃望远镜
        
        //武将

        public RepeatedField<ProtoHero> HeroData
        {
            get { return _heroData; }
        }

        public RepeatedField<AppointHero> AppointHeroData
        {
            get { return _appointHeroData; }
        }

        public void SetHeroData(RepeatedField<ProtoHero> datas)
        {
            // Adopts the given collection itself rather than copying it, and clears IsNew on every
            // hero in it.
            _heroData = datas;
            foreach (var protoHero in _heroData)
            {
                protoHero.IsNew = false;
            }
        }

        public void SetAppointHeroData(RepeatedField<AppointHero> datas)
        {
            // Stores the given collection without changing any hero flags.
            _appointHeroData = datas;  
        }

        public void OnHeroUpdate(byte[] data)
        {
            PushHerosMsg info = PushHerosMsg.Parser.ParseFrom(data);
            // Merges the pushed heroes through the collection overload, which posts no event
            // itself, so the event is posted here.
            UpdateHeroData(info.Heros);
            FunUtil.SafePostEvent(EventHelper.HeroUpdate);
        }


        public ProtoHero GetHeroDataByKeyId(long keyid)
        {
            // Linear search that returns the first hero with this KeyId, or null when none
            // matches.
            foreach (var herodata in HeroData)
            {
                if (herodata.KeyId == keyid)
                {
                    return herodata;
                }
            }
            return null;
        }

        public ProtoHero GetHeroDataById(int id)
        {
            foreach (var herodata in HeroData)
            {
                if (herodata.Id == id)
                {
                    return herodata;
                }
            }
            return null;
        }

        public ProtoHero GetHeroDataByTypeId(int typeid)
        {
            foreach (var herodata in HeroData)
            {
                if (herodata.TypeId == typeid)
                {
                    return herodata;
                }
            }
            return null;
        }
        public ProtoHero GetCamapignHeroDataByTypeId(int typeid)
        {
            // Searches the separate _CampaignHeroData collection instead of HeroData.
            foreach (var herodata in _CampaignHeroData)
            {
                if (herodata.TypeId == typeid)
                {
                    return herodata;
                }
            }
            return null;
        }
        public void UpdateHeroData(ProtoHero ph, bool sendevent = false)
        {
            if (ph == null)
            {
                return;
            }
            // When HeroData is null, nothing is stored, but the event below can still be posted.
            if (HeroData != null)
            {
                // needAdd is set when a hero with the same KeyId is found, so a false value means
                // the hero is appended.
                bool needAdd = false;
                for (int i = 0; i < HeroData.Count; i++)
                {
                    if (HeroData[i].KeyId == ph.KeyId)
                    {
                        HeroData[i] = ph;
                        // Only a replaced hero has IsNew cleared; a newly appended hero keeps the
                        // flag it arrived with.
                        HeroData[i].IsNew = false;
                        needAdd = true;
                        break;
                    }
                }

                if (!needAdd)
                {
                    HeroData.Add(ph);
                }
            }
              
            if (sendevent)
            {
                FunUtil.SafePostEvent(EventHelper.HeroUpdate);
            }
          
        }

        /// <summary>
        /// Batch merge by KeyId. Unlike the single-hero overload, it leaves IsNew as received and
        /// posts no event.
        /// </summary>
        public void UpdateHeroData(RepeatedField<ProtoHero> value)
        {
            foreach (var hero in value)
            {
                bool needAdd = false;
                for (int i = 0; i < HeroData.Count; i++)
                {
                    if (HeroData[i].KeyId == hero.KeyId)
                    {
                        HeroData[i] = hero;
                        needAdd = true;
                        break;
                    }
                }

                if (!needAdd)
                {
                    HeroData.Add(hero);
                }
            }
        }

        public List<ProtoHero> GetCanBattleHero()
        {
            // Returns a new list holding every stored hero, so callers can reorder or filter it
            // without changing HeroData. The hero objects themselves are shared.
            List<ProtoHero> heroes = new List<ProtoHero>();
            heroes.AddRange(HeroData);
            return heroes;
        }
        public void SetCampaignHeroMax(ProtoHero hero)
        {
        }
        public ProtoHero GetHeroInfoByType(int type)
        {
            // Returns the first hero with this TypeId, or null when none matches, the same result
            // as GetHeroDataByTypeId.
            ProtoHero heroInfo = HeroData.FirstOrDefault(hero => hero.TypeId == type);
            return heroInfo;
        }
    }
}
