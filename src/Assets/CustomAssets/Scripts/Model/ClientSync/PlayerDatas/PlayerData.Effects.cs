/*
 * Loads the server's player snapshot into this player's local state, and answers later queries
 * against it: saved formations, friends and blacklist, gold prices from the exchange tables, the
 * next due timed event, and effect bonuses. RefreshPlayerInfo is the entry point. It keeps the
 * incoming message as _playerinfo on the first call and afterwards replaces only its Data, then
 * hands each section to its setter and finally posts RefreshPlayerInfo. Effect data flows through
 * the EffectMap setter, which rebuilds three parallel lists of per-module maps that the GetEffect
 * queries sum, take the maximum of or search in order. _playerinfo must be set before the effect
 * setter, the per-module readers or the buff lookup run, since they read through it without a null
 * check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using Newtonsoft.Json;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    public partial class PlayerData{

        /// <summary>
        /// A null message is ignored entirely and no refresh event is posted. The first non-null
        /// message becomes _playerinfo itself and initializes buffs from it; later messages only
        /// overwrite Data before every section below is re-applied.
        /// </summary>
        public void RefreshPlayerInfo(ResPlayerInfo newPlayerInfo)
        {
            if (newPlayerInfo == null)
            {
                return;
            }

            if (_playerinfo == null)
            {
                _playerinfo = newPlayerInfo;

                InitBuffInfo(newPlayerInfo);
            }
            else
            {
                // Only Data is replaced here; the other fields of the stored message stay as they
                // were unless a setter below assigns them, as SetEffectMap does for EffectMap.
                _playerinfo.Data = newPlayerInfo.Data;
            }

            GuideData = newPlayerInfo.GuideInfo;

            SetBuildingData(newPlayerInfo.BuildingList, true);
            SetOutBuildingData(newPlayerInfo.OutBuildingInfos);
            SetUnlockAreaList(newPlayerInfo.UnlockedAreaList);
            SetUnlockingAreaList(newPlayerInfo.UnlockingAreaList);
            SetArmyData(newPlayerInfo.ArmsInfo);
            SetArmyQueueData(newPlayerInfo.ArmyQueueInfo);
            SetWeaponPartsData(newPlayerInfo.WeaponPartInfos);

            SetWeaponBuildQueueData(newPlayerInfo.WeaponQueue);

            SetRoadData(newPlayerInfo.RoadList);
            SetHeroData(newPlayerInfo.Heros);

            SetPlayItemData(newPlayerInfo.Items);

            SetPlayerChestInfos(newPlayerInfo.Chests); 

            SetMarchInfoData(newPlayerInfo.MarchQueueData);

            SetCollectionCoordData(newPlayerInfo.CollectionMarkList);
            SetWeaponInfosList(newPlayerInfo.WeaponInfos);
            InitSatelliteInfo(newPlayerInfo.SatelliteInfo);
            InitPlayerSettingInfo(newPlayerInfo.PlayerSetting);
            SetTechQueues(newPlayerInfo.TechQueue);

            SetPlayerBlackMarketInfo(newPlayerInfo.BalckMarketInfo);

            // Must run after _playerinfo is set above, because the EffectMap setter it triggers
            // writes into _playerinfo and rebuilds the cached effect lists.
            SetEffectMap(newPlayerInfo.EffectMap);

            // The resource-field lookup is rebuilt from scratch on each refresh, so fields missing
            // from the new message disappear; Add throws if two entries share a coordinate.
            ResFiledList = new Dictionary<TileCoordinate, ResourceFieldListMsg>();

            // Keeps the message's own formation list; UpdateFormation and SaveFormationName change
            // this list in place.
            _playerSaveFormation = newPlayerInfo.RectInfoList;

            SetAppointHeroData(newPlayerInfo.AppointHeros);

            foreach (ResourceFieldListMsg resDat in newPlayerInfo.ResourceField)
            {
                ResFiledList.Add(resDat.Coord,resDat);
            }

            FirstRecharges = newPlayerInfo.FirstRecharges;
            Coord = newPlayerInfo.Data.Coord;

            InitHospitalByLoginInfo(newPlayerInfo.HospitalInfo, newPlayerInfo.HospitalQueueInfo);
		    SetIapInfo(newPlayerInfo.IapList);
		    SetHarbourInfo(newPlayerInfo.HarbourInfo);

		    AchievementValue = newPlayerInfo.Data.Achievement;
		    AchievementIsDailyReward = newPlayerInfo.AchievementReward;
		    UpdateAchievementInfos(newPlayerInfo.AchievementInfo);

		    UpdateAchievementMedalInfos(newPlayerInfo.AchievementMedalInfo);
		    SetUpAchievementMedalShow(newPlayerInfo.AchievementMedalShowInfo);

		    InitMachineInfoByLoginInfo(newPlayerInfo.MachineInfo);
		    SetAllGameAllianceBuilding(newPlayerInfo.AllianceBuildingCenter);
		    AllianceTodayResource = newPlayerInfo.TodayResource;
		    SetActivityInfo(newPlayerInfo.ActivityInfos);
            SetTrapData(newPlayerInfo.TrapInfo);
            SetTrapQueueData(newPlayerInfo.TrapQueueInfo);
		    // Passes the UpdateTime property last recorded by NormalUpdateState, not a value taken
		    // from the message.
		    SetAlliance(newPlayerInfo.AllianceInfo,UpdateTime);
            SetMonthCardInfo(newPlayerInfo.Card);
            SetWareHouseData(newPlayerInfo.WarhouseResource);

           // Posted last so listeners see every section above already applied.
           FunUtil.SafePostEvent(EventHelper.RefreshPlayerInfo);
        }

        /// <summary>
        /// Linear search by Index only. When nothing matches, a fresh formation carrying just the
        /// index is returned without being added to the saved list, so edits to it persist only if
        /// it is later passed to UpdateFormation.
        /// </summary>
        public RectInfoList GetFormationByIdAndType(int index, int attacktype)
        {
            for (int i = 0,len = _playerSaveFormation.Count; i < len; i++)
            {
                if (_playerSaveFormation[i].Index == index )
                {
                    return _playerSaveFormation[i];
                }
            }
            return new RectInfoList(){Index = index};
        }

        /// <summary>
        /// Upsert by Index: the first entry with the same index is replaced by the given object,
        /// otherwise it is appended. Unlike SaveFormationName, no event is posted.
        /// </summary>
        public void UpdateFormation(RectInfoList rectInfoList)
        {
            bool hasSaved = false;
            for (int i = 0, len = _playerSaveFormation.Count; i < len; i++)
            {
                if (_playerSaveFormation[i].Index == rectInfoList.Index)
                {
                    _playerSaveFormation[i] = rectInfoList;
                    hasSaved = true;
                    break;
                }
            }

            if (!hasSaved)
            {
                _playerSaveFormation.Add(rectInfoList);
            }
        }

        /// <summary>
        /// Renames the first formation with this index in place, or appends a new one holding only
        /// Index and Name; FormationNameChangeAction is posted in both branches.
        /// </summary>
        public void SaveFormationName(int index, string name)
        {
            bool hasSaved = false;
            foreach (var arrayFormat in _playerSaveFormation)
            {
                if (arrayFormat.Index == index)
                {
                    hasSaved = true;
                    arrayFormat.Name = name;
                    FunUtil.SafePostEvent(EventHelper.FormationNameChangeAction);

                    break;
                }
            }
            if (!hasSaved)
            {
                var r = new RectInfoList();
                r.Index = index;
                r.Name = name;
                _playerSaveFormation.Add(r);
                FunUtil.SafePostEvent(EventHelper.FormationNameChangeAction);

            }
        }

        /// <summary>
        /// Scans every region's BuildingID list and returns the Id of the first region listing
        /// typeId, in the table's enumeration order; 0 when no region lists it.
        /// </summary>
        public int GetRegionIdByType(int typeId)
        {
            var regionDict =  GdsManager.Instance.GetGds<Model.Gds.GdsRegion>().GetAllItem();
            foreach (var pair in regionDict)
            {
                var tmpList = pair.Value.BuildingID;
                foreach(int tmpId in tmpList)
                {
                    if(tmpId == typeId)
                    {
                        return pair.Value.Id;
                    }
                }                    
            }

            return 0;
        }

        //资源兑换成金币
        public int ResourceExchangeToGold(int can = 0, int steel = 0, int oil = 0)
        {
            // Each positive amount is divided by its resource's Param2 and truncated separately
            // before summing, so remainders never combine: can 250 and steel 150 with Param2 100
            // each give 2 + 1 = 3, not 4. Zero or negative amounts add nothing.
            var gold = 0;
            if (can > 0)
            {
                Exchange exchange = GdsManager.Instance.GetGds<Model.Gds.GdsExchange>().GetResourceExchange(ResourceType.Can);
                gold += (int)(can / (float)exchange.Param2);
            }

            if (steel > 0)
            {
                Exchange exchange = GdsManager.Instance.GetGds<Model.Gds.GdsExchange>().GetResourceExchange(ResourceType.Steel);
                gold += (int)(steel / (float)exchange.Param2);
            }

            if (oil > 0)
            {
                Exchange exchange  = GdsManager.Instance.GetGds<Model.Gds.GdsExchange>().GetResourceExchange(ResourceType.Oil);
                gold += (int)(oil / (float)exchange.Param2);
            }

            return gold;
        }

        /// <summary>
        /// Rounds up, unlike ResourceExchangeToGold which truncates: 250 with Param2 100 gives
        /// ceil(2.5) = 3. A non-positive amount or a missing exchange row gives 0.
        /// </summary>
        public long ResourceExchangeToGoldByType(ResourceType type, long num)
        {
            if (num <= 0)
            {
                return 0;
            }
            Exchange exchange = GdsManager.Instance.GetGds<Model.Gds.GdsExchange>().GetResourceExchange(type);
            if (exchange != null)
            {
                return (long)Math.Ceiling(num / (float)exchange.Param2);
            }

            return 0;
        }

        //时间兑换成金币
        public int TimeExchangeToGold(ExchangeType type, int second)
        {
            // For the listed types the row is looked up by the enum's integer value, and the price
            // is seconds divided by Param2, rounded up: 90 seconds with Param2 60 gives ceil(1.5)
            // = 2.
            int gold = 0;
            Exchange exchange = new Exchange();
            switch (type)
            {
                case ExchangeType.ExchangeBuildTime:
                case ExchangeType.ExchangeResearchTime:
                case ExchangeType.ExchangeProductTime:
                case ExchangeType.ExchangeRecoverTime:
                case ExchangeType.ExchangeCommission:
                case ExchangeType.ExchangeWeaponBuildTime:
                case ExchangeType.ExchangeChestTime:
                case ExchangeType.ExchangeCreatetrapTime:
                case ExchangeType.ExchangeGeneralEquipmentTime:
                    // A null lookup result skips the division below and leaves gold at 0.
                    exchange = GdsManager.Instance.GetGds<Model.Gds.GdsExchange>().GetTimeExchange((int)type);
                    break;
                default:
                    break;
            }

            if (exchange != null)
            {
				gold =  (int)Math.Ceiling(second / (float)exchange.Param2);
            }
            return gold;
        }

        //道具兑换成金币
        public int ItemExchangeToGold(int typeId, int count)
        {
            // Truncates like ResourceExchangeToGold: 250 items with Param2 100 give 2. A missing
            // exchange row gives 0.
            int gold = 0;
            Exchange exchange = GdsManager.Instance.GetGds<Model.Gds.GdsExchange>().GetItemExchange(typeId);
            if (exchange != null)
            {
                gold = (int)(count / (float)exchange.Param2);
            }
            return gold;
        }
        //获取最近事件
        public ClientSync.EventDatas.InternalSyncEventData GetNextInternalEvent(long updateTime)
        {
            // Each helper already returns null unless its earliest event is due by updateTime, so
            // the result is the earliest due event across all kinds, or null when none is due.
            ClientSync.EventDatas.InternalSyncEventData march = GetNextMarchInternalEvent(updateTime);
            ClientSync.EventDatas.InternalSyncEventData building = GetNextBuildingInternalEvent(updateTime);
            ClientSync.EventDatas.InternalSyncEventData unlocking = GetNextUnlockingAreaInternalEvent(updateTime);
            ClientSync.EventDatas.InternalSyncEventData trainning = GetNextTrainningInternalEvent(updateTime);
            ClientSync.EventDatas.InternalSyncEventData heal = GetNextTreatSoldierInternalEvent(updateTime);
            ClientSync.EventDatas.InternalSyncEventData trap = GetNextCreateTrapInternalEvent(updateTime);

            List<ClientSync.EventDatas.InternalSyncEventData> events = new List<ClientSync.EventDatas.InternalSyncEventData>();
            if (march != null) events.Add(march);
            if (building != null) events.Add(building);
            if (unlocking != null) events.Add(unlocking);
            if (trainning != null) events.Add(trainning);
            if (heal != null) events.Add(heal);
            if (trap != null) events.Add(trap);

            if (events.Count == 0) return null;

            // The minimum sits in a one-element array so the lambda reads its current value. Where
            // is evaluated lazily, so each candidate is tested against the smallest time seen so
            // far. Because the test is strict, ties go to the earlier entry in the order march,
            // building, unlocking, training, heal, trap.
            long[] minTime = new long[] {long.MaxValue};
            ClientSync.EventDatas.InternalSyncEventData nextEvent = null;
            foreach (var syncEventData in events.Where(syncEventData => syncEventData.UpdateTime < minTime[0]))
            {
                minTime[0] = syncEventData.UpdateTime;
                nextEvent = syncEventData;
            }
            return nextEvent;
        }

        /// <summary>
        /// Only queues with units left count. The next single-unit finish is UpdateTime +
        /// SingleTime: a queue updated at 1000 with SingleTime 30 is due once updateTime reaches
        /// 1030. With no candidates minTime stays at long.MaxValue and the due check returns null.
        /// </summary>
        private ClientSync.EventDatas.InternalSyncEventData GetNextTrainningInternalEvent(long updateTime)
        {
            long minTime = long.MaxValue;
            ArmyQueueInfo maxAq = null;
            foreach (var aq in _armyQueueDic.Values)
            {
                if (aq.LeftCount > 0 && aq.UpdateTime + aq.SingleTime < minTime)
                {
                    minTime = aq.UpdateTime + aq.SingleTime;
                    maxAq = aq;
                }
            }

            if (minTime > updateTime) return null;

            var eventData = new ClientSync.EventDatas.InternalTrainArmySingleFinishSyncEventData
            {
                ArmyQueueInfo = maxAq,
                UpdateTime = minTime
            };

            return eventData;
        }

        /// <summary>
        /// Unlike training, the earliest finish is chosen across all trap queues first, and
        /// LeftCount is checked only on the chosen queue afterwards.
        /// </summary>
        private ClientSync.EventDatas.InternalSyncEventData GetNextCreateTrapInternalEvent(long updateTime)
        {
            long minTime = long.MaxValue;
            TrapQueueInfo maxAq = null;
            foreach (var aq in _trapQueueDic.Values)
            {
                if (aq.UpdateTime + aq.SingleTime < minTime)
                {
                    minTime = aq.UpdateTime + aq.SingleTime;
                    maxAq = aq;
                }
            }

            if (minTime > updateTime) return null;
            if (maxAq != null && maxAq.LeftCount <= 0) return null;

            var eventData = new ClientSync.EventDatas.InternalCreateTrapSingleFinishSyncEventData
            {
               TrapQueueInfo = maxAq,
               UpdateTime = minTime
            };

            return eventData;
        }

        private ClientSync.EventDatas.InternalSyncEventData GetNextUnlockingAreaInternalEvent(long updateTime)
        {
           // Only areas whose PassTime is still below TotalTime count; among them the smallest
           // EndTime is taken and reported only if it is not later than updateTime.
           var unlockingAreaList=_unlockingAreaDic.Values.Where(unlockingArea => unlockingArea.PassTime < unlockingArea.TotalTime).ToList();
           if (unlockingAreaList.Count == 0) return null;

            long minTime = long.MaxValue;
            UnlockingAreaInfo maxUnlockingArea = null;
            foreach (var unlockingArea in unlockingAreaList)
            {
                if (unlockingArea.EndTime < minTime)
                {
                    minTime = unlockingArea.EndTime;
                    maxUnlockingArea = unlockingArea;
                }
            }

            if (minTime>updateTime)return null;

            var eventData = new ClientSync.EventDatas.InternalAreaUnlockFinishSyncEventData
            {
                UnlockingAreaInfo = maxUnlockingArea,
                UpdateTime = minTime
            };

            return eventData;
        }

         private ClientSync.EventDatas.InternalSyncEventData GetNextBuildingInternalEvent(long updateTime)
        {
            // Only buildings flagged as upgrading count. The same one-element-array filter as
            // GetNextInternalEvent picks the smallest EndTime, reported only if it is due by
            // updateTime.
            var upgradeBuildingInfos = _buildingDic.Values.Where(building => building.IsUpgrade).ToList();
            if (upgradeBuildingInfos.Count == 0) return null;

            long[] minTime = new long[]{long.MaxValue};
            BuildingInfo maxBuildingInfo = null;
            foreach (var buildingInfo in upgradeBuildingInfos.Where(buildingInfo => buildingInfo.EndTime < minTime[0]))
            {
                minTime[0] = buildingInfo.EndTime;
                maxBuildingInfo = buildingInfo;
            }

            if (minTime[0] > updateTime) return null;

            var eventData = new ClientSync.EventDatas.InternalBuildingUpgradeFinishSyncEventData
            {
                BuildingInfo = maxBuildingInfo,
                UpdateTime = minTime[0]
            };

            return eventData;
        }

        private static ClientSync.EventDatas.InternalSyncEventData GetNextMarchInternalEvent(long updateTime)
        {
            return null;
        }

        /// <summary>
        /// Only records the time; RefreshPlayerInfo later passes this UpdateTime to SetAlliance.
        /// </summary>
        public void NormalUpdateState(long updateTime)
        {
            UpdateTime = updateTime;         
        }

        //获取黑名单列表
        public Dictionary<string, FriendInfo2> GetFriendBlackDict()
        {
            // Returns the stored dictionary itself, so changes made by callers alter the
            // blacklist; GetFriendBlackList returns a copied list instead.
            return _blackDict;
        }

        public List<FriendInfo2> GetFriendBlackList()
        {
            return _blackDict.Values.ToList();
        }

        /// <summary>
        /// Blacklist keys are the player id as a string, while the friend dictionary uses the
        /// numeric id. The blacklist is cleared first, so a null list leaves it empty, and a
        /// repeated id keeps the last entry.
        /// </summary>
        public void SetFriendBlackList(RepeatedField<FriendInfo2> list)
        {
            _blackDict.Clear();

            if (null != list)
            {
                foreach(FriendInfo2 info in list)
                {
                    _blackDict[info.PlayerId.ToString()] = info;
                }
            }
        }

        /// <summary>
        /// Expects the same string form that SetFriendBlackList produced with ToString; an unknown
        /// id is ignored.
        /// </summary>
        public void RemoveFriendBlackList(string playerId)
        {
            if (_blackDict.ContainsKey(playerId))
            {
                _blackDict.Remove(playerId);
            }
        }

        //友军列表
        public void SetFriendList(RepeatedField<FriendInfo1> list)
        {
            // Keyed by the numeric player id; the dictionary is cleared first, a null list leaves
            // it empty and a repeated id keeps the last entry.
            _myFriendDict.Clear();

            if (null != list)
            {
                foreach(FriendInfo1 info in list)
                {
                    _myFriendDict[info.PlayerId] = info;
                }
            }
        }

        public List<FriendInfo1> GetFriendList()
        {
            // A new list is built on each call, so callers can change it without touching the
            // stored friends.
            var list = new List<FriendInfo1>();
            list.AddRange(_myFriendDict.Values); 
            return list;
        }

        public bool IsFriend(long playerId)
        {
            bool result = false;

            if (_myFriendDict.ContainsKey(playerId))
            {
                result = true;
            }

            return result;
        }

        public void RemoveFriend(long playerId)
        {
            if (_myFriendDict.ContainsKey(playerId))
            {
                _myFriendDict.Remove(playerId);
            }
        }

        /// <summary>
        /// ToJson and FromJson use Json.NET with its default settings, so only the members Json.NET
        /// serializes by default take part in the round trip.
        /// </summary>
        public static string ToJson(PlayerData playerData)
        {
            return JsonConvert.SerializeObject(playerData);
        }

        public static PlayerData FromJson(string jsonStr)
        {
            var result =
                (PlayerData)JsonConvert.DeserializeObject(jsonStr, typeof(PlayerData));
            return result;
        }

        /// <summary>
        /// The getter returns null before the first snapshot. The setter ignores null; otherwise it
        /// needs _playerinfo already set, stores the map, rebuilds the cached effect lists and
        /// posts EffectValueUpdataAction.
        /// </summary>
        public GameEffectMap EffectMap
        {
            get
            {
                if (_playerinfo != null)
                {
                    return _playerinfo.EffectMap;
                }
                return null;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                _playerinfo.EffectMap = value;
                RefreshEffectMapData();                
            }
        }

        /// <summary>
        /// Maps an effect id through the static _matchEffectIds table and falls back to the id
        /// itself when it has no entry.
        /// </summary>
        public static int GetEffectMatchId(int effectId)
        {
            if (_matchEffectIds.ContainsKey(effectId))
            {
                return _matchEffectIds[effectId];
            }

            return effectId;
        }

        //刷新gm数据
        private void RefreshEffectMapData()
        {
            // Clearing first makes each rebuild reflect only the current map. Modules are added in
            // a fixed order and null ones are skipped, so the three lists stay index-aligned, one
            // entry per present module; GetEffectBoolValue relies on this order.
            EffectValueMaplist.Clear();
            EffectPercentMaplist.Clear();
            EffectBoolMaplist.Clear();

            RefreshEffectMapCollection(_playerinfo.EffectMap.TalentEffectInfo);
            RefreshEffectMapCollection(_playerinfo.EffectMap.TechEffectInfo);
            RefreshEffectMapCollection(_playerinfo.EffectMap.BuffEffectInfo);
            RefreshEffectMapCollection(_playerinfo.EffectMap.VipEffectInfo);
            RefreshEffectMapCollection(_playerinfo.EffectMap.CityHallEffectInfo);
            RefreshEffectMapCollection(_playerinfo.EffectMap.MachineBuffEffectInfo);
            RefreshEffectMapCollection(_playerinfo.EffectMap.AllianceTechEffectInfo);
            RefreshEffectMapCollection(_playerinfo.EffectMap.SatelliteEffectInfo);
            RefreshEffectMapCollection(_playerinfo.EffectMap.EquipEffectInfo);
            FunUtil.SafePostEvent(EventHelper.EffectValueUpdataAction);
        }
        //刷新gm数据
        private void RefreshEffectMapCollection(EffectDataInfo info)
        {
            if (info == null)
            {
                return;
            }

            // The lists hold the message's own map objects, so the values read later are those in
            // the current effect message.
            EffectValueMaplist.Add(info.EffectMap);

            EffectPercentMaplist.Add(info.EffectPercentMap);

            EffectBoolMaplist.Add(info.EffectBollMap);
        }

        private void SetEffectMap(GameEffectMap data)
        {
            if (data == null)
            {
                return;
            }

            // Assigning through the property is what triggers RefreshEffectMapData and the update
            // event.
            EffectMap = data;
            _playerinfo.EffectMap = data;
        }

        /// <summary>
        /// Takes the largest value for this type across modules, starting from 0, so a result is
        /// never negative: modules holding 5 and 12 give 12. Absent everywhere gives 0.
        /// </summary>
        public int GetMaxEffectValue(EffectType type)
        {
            int value = 0;
            if (EffectValueMaplist == null)
            {
                return value;
            }

            foreach (var map in EffectValueMaplist)
            {
                if (map!=null&&map.ContainsKey((int)type))
                {
                    if (map[(int) type] > value)
                    {
                        value = map[(int) type];
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Same maximum rule as GetMaxEffectValue, applied to the percent maps.
        /// </summary>
        public int GetMaxEffectPercentValue(EffectType type)
        {
            int value = 0;
            if (EffectPercentMaplist == null)
            {
                return value;
            }

            foreach (var map in EffectPercentMaplist)
            {
                if (map != null && map.ContainsKey((int)type))
                {
                    if (map[(int)type] > value)
                    {
                        value = map[(int)type];
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Sums the value for this type across every module that has it: 5 and 12 give 17; absent
        /// everywhere gives 0.
        /// </summary>
        public int GetEffectValue(EffectType type)
        {
            int value = 0;
            if (EffectValueMaplist == null)
            {
                return value;
            }

            foreach (var map in EffectValueMaplist)
            {
                if (map!=null && map.ContainsKey((int)type))
                {
                    value += map[(int)type];
                }
            }

            return value;

        }

        /// <summary>
        /// Same summing as GetEffectValue, applied to the percent maps.
        /// </summary>
        public int GetEffectPercentValue(EffectType type)
        {
            int value = 0;
            if (EffectPercentMaplist == null)
            {
                return value;
            }

            foreach (var map in EffectPercentMaplist)
            {
                if (map != null && map.ContainsKey((int)type))
                {
                    value += map[(int)type];
                }
            }

            return value;
        }

        /// <summary>
        /// Returns the entry from the first module, in RefreshEffectMapData order, that has this
        /// type, even when it is false. Talent false and tech true give false, and later modules
        /// are never consulted.
        /// </summary>
        public bool GetEffectBoolValue(EffectType type)
        {
            bool value = false;
            if (EffectBoolMaplist == null)
            {
                return value;
            }
            foreach (var map in EffectBoolMaplist)
            {
                if (map != null && map.ContainsKey((int)type))
                {
                    return map[(int)type];
                }
            }

            return value;
        }

        /// <summary>
        /// Returns the first buff with this id, or null when none matches; _playerinfo must already
        /// be set.
        /// </summary>
        public PlayerBuffInfo GetPlayerBuffInfoByBuffId(int buffId)
        {
            var playerBuff = _playerinfo.PlayerBuff.FirstOrDefault(v => v.BuffId == buffId);

            return playerBuff;
        }

        /// <summary>
        /// Maps a module enum to that module's effect data. Any other value, including
        /// EmtAllModules, gives null. Both _playerinfo and its EffectMap must be non-null.
        /// </summary>
        public EffectDataInfo GetEffectMapByModule(EffectModulesType type)
        {
            switch (type)
            {
                case EffectModulesType.EmtScience:
                    return _playerinfo.EffectMap.TechEffectInfo;
                case EffectModulesType.EmtSatellite:
                    return _playerinfo.EffectMap.SatelliteEffectInfo;
                case EffectModulesType.EmtGeneralTalent:
                    return _playerinfo.EffectMap.TalentEffectInfo;
                case EffectModulesType.EmtVip:
                    return _playerinfo.EffectMap.VipEffectInfo;
                case EffectModulesType.EmtPlayerBuff:
                    return _playerinfo.EffectMap.BuffEffectInfo;
                case EffectModulesType.EmtCityHallHeroBuf:
                    return _playerinfo.EffectMap.CityHallEffectInfo;
                case EffectModulesType.EmtMachineBuff:
                    return _playerinfo.EffectMap.MachineBuffEffectInfo;
                case EffectModulesType.EmtAllianceTech:
                    return _playerinfo.EffectMap.AllianceTechEffectInfo;
                case EffectModulesType.EmtGeneralEquip:
                    return _playerinfo.EffectMap.EquipEffectInfo;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads a single module only. An unmapped module or a missing key gives false, with no
        /// fallback to other modules.
        /// </summary>
        public bool GetPerEffectBool(EffectModulesType moduleType, EffectType effectType)
        {
            bool ret = false;
            EffectDataInfo effectMap = GetEffectMapByModule(moduleType);
            if (effectMap == null)
            {
                return ret;
            }

            if (effectMap.EffectBollMap.ContainsKey((int)effectType))
            {
                return effectMap.EffectBollMap[(int)effectType];
                
            }

            return ret;
        }

        /// <summary>
        /// Single-module percent lookup; an unmapped module or a missing key gives 0.
        /// </summary>
        public long GetPerEffectPercent(EffectModulesType moduleType, EffectType effectType)
        {
            long ret = 0;
            EffectDataInfo effectMap = GetEffectMapByModule(moduleType);
            if (effectMap == null)
            {
                return ret;
            }

            if (effectMap.EffectPercentMap.ContainsKey((int)effectType))
            {
                return effectMap.EffectPercentMap[(int)effectType];
            }

            return ret;
        }

        /// <summary>
        /// Single-module value lookup, used by GetEffectValueByCalculation for formula terms that
        /// name one module; an unmapped module or a missing key gives 0.
        /// </summary>
        public long GetPerEffectValue(EffectModulesType moduleType, EffectType effectType)
        {
            long ret = 0;
            EffectDataInfo effectMap = GetEffectMapByModule(moduleType);
            if (effectMap == null)
            {
                return ret;
            }

            if (effectMap.EffectMap.ContainsKey((int)effectType))
            {
                return effectMap.EffectMap[(int)effectType];
            }

            return ret;
        }

        /// <summary>
        /// Uses the WorkerNum of the highest-level Residence building and sums matching effects
        /// over every worker-effect row for Residence with that WorkerCount. Without a Residence
        /// the result is 0. int.Parse throws on non-numeric table text.
        /// </summary>
        public long GetWorkerEffectValue(EffectType effectType)
        {
            long resultValue = 0;
            var buildingInfo = GetMaxLevelBuildingInfoByType(BuildingType.Residence);
            var dict = GdsManager.Instance.GetGds<Model.Gds.GdsWorkerEffect>().GetAllItem();

            if(null != buildingInfo)
            {                
                foreach(var pair in dict)
                {
                    if(pair.Value.BuildingTypeId == (int)BuildingType.Residence && pair.Value.WorkerCount == buildingInfo.WorkerNum)
                    {
                        var list = pair.Value.WorkerEffect_;
                        // Two-entry form is [type, value]: ["3", "50"] adds 50 when effectType is
                        // 3.
                        if(list.Count == 2)
                        {
                            var type = int.Parse(list[0]);
                            var value = int.Parse(list[1]);

                            if(type == (int)effectType)
                            {
                                resultValue += value;
                            }

                        }
                        else if(list.Count >= 3)
                        {
                            // Three-entry form is [type1, "value1|type2", value2]: ["3", "50|7",
                            // "20"] gives type1 3 with 50 and type2 7 with 20. A middle entry
                            // without '|' makes the row add nothing.
                            var type1 = int.Parse(list[0]);

                            var typeString2 = list[1];
                            var typeArray2 = typeString2.Split('|');
                            if(typeArray2.Length >= 2)
                            {
                                var type2 = int.Parse(typeArray2[1]);

                                var value1 = int.Parse(typeArray2[0]);
                                var value2 = int.Parse(list[2]);                               

                                if (type1 == (int)effectType)
                                {
                                    resultValue += value1;
                                }

                                if (type2 == (int)effectType)
                                {
                                    resultValue += value2;
                                }
                            }                            
                        }
                    }
                }                
            }            

            return resultValue;
        }
        

        /// <summary>
        /// ValueFormula is a '|'-separated list of "module;effect" terms. Empty terms and terms
        /// without exactly two parts are skipped, and a missing row gives 0. When PercenRelation is
        /// 2 the terms combine by maximum, otherwise by sum: terms worth 30 and 20 give 30 or 50.
        /// </summary>
        public long GetEffectValueByCalculation(int xmlId)
        {
            var tmpModel = GdsManager.Instance.GetGds<Model.Gds.GdsEffectCalculattion>().GetItemById(xmlId);
            if (tmpModel == null)
            {
                return 0;
            }

            var array = tmpModel.ValueFormula.Split('|');           

            long value = 0;
            var relationType = tmpModel.PercenRelation;

            foreach (var item in array)
            {                
                if (item == string.Empty)
                    continue;

                var tmpArray = item.Split(';');
                if (tmpArray.Length != 2)
                    continue;

                int moduleType = int.Parse(tmpArray[0]);
                int effectType = int.Parse(tmpArray[1]);

                if (relationType == 2)
                {
                    long tmpValue = 0;
                    // An all-modules term already takes the maximum across modules, so under this
                    // rule the result is the largest single module value among all terms.
                    if (moduleType == (int) EffectModulesType.EmtAllModules)
                    {
                        tmpValue = GetMaxEffectValue((EffectType) effectType);
                    }
                    else
                    {
                        tmpValue = GetPerEffectValue((EffectModulesType) moduleType, (EffectType) effectType);
                    }

                    if (value < tmpValue)
                    {
                        value = tmpValue;
                    }

                }
                else
                {
                    // In summing mode an all-modules term adds the cross-module total from
                    // GetEffectValue, while a single-module term adds only that module's value.
                    if (moduleType == (int) EffectModulesType.EmtAllModules)
                    {
                        value += GetEffectValue((EffectType) effectType);
                    }
                    else
                    {
                        value += GetPerEffectValue((EffectModulesType) moduleType, (EffectType) effectType);
                    }
                }
            }

            return value;
        }
    }
}
