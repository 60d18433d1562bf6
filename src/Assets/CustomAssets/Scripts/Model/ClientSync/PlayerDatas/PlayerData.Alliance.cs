/*
 * Keeps the player's alliance-side client state in step with server pushes: help eligibility,
 * alliance treasures and their help entries, alliance buildings and the map territory they claim,
 * the alliance warehouse, alliance gifts, and the unlock progress of city areas. Most updates
 * arrive as protobuf byte arrays parsed here or as RepeatedField lists. They are merged into
 * dictionaries or lists on the partial class and usually end by posting an EventHelper event so
 * views can refresh. Building changes also rebuild the shared _buildingAble and _buildingEnemy
 * tile-key sets through UpdateAllianceFill, and CheckBuildAllianceBuildingAble reads those sets.
 * Remaining durations from the server become absolute StartTime and EndTime values based on
 * UpdateTime or a supplied time, so that time must be current before an update runs.
 */
using System;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Google.Protobuf.Collections;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using static Assets.CustomAssets.Scripts.Model.ClientSync.City.CityMap;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    public partial class PlayerData
    {
        /// <summary>
        /// Returns false without an alliance, or when the help list already holds a Science request
        /// posted by this player for the same queue id; otherwise true, so an empty help list
        /// allows a request. For example, with an entry (own id, Science, queue 42), asking about
        /// 42 gives false and asking about 43 gives true.
        /// </summary>
        public bool CheckScienceHelpAble(long scienceQueueId)
        {
            if (_allinace == null)
            {
                return false;
            }

            for (int i = 0; i < _allinace.HelpInfo.Count; i++)
            {
                if (_allinace.HelpInfo[i].PlayerData.PlayerId == Id && _allinace.HelpInfo[i].HelpType == HelpType.Science &&
                    _allinace.HelpInfo[i].HelpInfo.Id == scienceQueueId)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Both conditions must hold: this player has no Hospital help request in the alliance list
        /// yet, and at least one hospital treatment queue is still running at UpdateTime.
        /// </summary>
        public bool CheckHospitalHelpAble()
        {
            if (_allinace == null)
            {
                return false;
            }

            for (int i = 0; i < _allinace.HelpInfo.Count; i++)
            {
                if (_allinace.HelpInfo[i].PlayerData.PlayerId == Id &&
                    _allinace.HelpInfo[i].HelpType == HelpType.Hospital)
                    return false;
            }


            // One queue whose EndTime is later than UpdateTime is enough. An empty queue map, or
            // one where every EndTime is at or before UpdateTime, yields false.
            foreach (var kv in MapHospitalTreatQue)
            {
                if (kv.Value.EndTime > UpdateTime)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true as soon as one help entry was posted by someone other than playerid and
        /// playerid is not among that entry's helpers. Returns false when there is no alliance or
        /// no such entry. Unlike GetHelpNum it does not compare Count with TotalCount, so an entry
        /// that is already full still counts here.
        /// </summary>
        public bool CheckBuildingFastHelpAble(long playerid)
        {
            if (_allinace == null)
            {
                return false;
            }

            for (int i = 0; i < _allinace.HelpInfo.Count; i++)
            {
                if (_allinace.HelpInfo[i].PlayerData.PlayerId != playerid &&
                    !_allinace.HelpInfo[i].PlayerId.Contains(playerid))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The first permission whose Title matches supplies the name. An empty string comes back
        /// when there is no alliance or no match.
        /// </summary>
        public string GetSetTitleNameByType(AllianceTitleType type)
        {
            if (_allinace == null)
            {
                return string.Empty;
            }

            for (int i = 0; i < _allinace.Permissions.Count; i++)
            {
                if (_allinace.Permissions[i].Title == type)
                {
                    return _allinace.Permissions[i].Name;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Turns each battle movement's relative RemainTime into an absolute window that starts at
        /// servertime. For example, servertime 5000 and RemainTime 120 give StartTime 5000 and
        /// EndTime 5120. RemainTime is read from the entries themselves, so this must run after the
        /// movement list has been received.
        /// </summary>
        private void UpdateAllianceExtraData(long servertime)
        {
            if (_allinace == null)
            {
                return;
            }

            for (int i = 0; i < _allinace.BattleMovementInfo.Count; i++)
            {
                _allinace.BattleMovementInfo[i].StartTime = servertime;
                _allinace.BattleMovementInfo[i].EndTime = servertime + _allinace.BattleMovementInfo[i].RemainTime;
            }
        }

        /// <summary>
        /// Inserts or replaces one treasure keyed by Id, then clears the red-point count for
        /// claimable treasure boxes. A null info changes nothing and leaves the red point as it is.
        /// </summary>
        public void UpdateAllianceTreasure(AllianceTreasureInfo info)
        {
            if (info == null)
            {
                return;
            }

            AllianceTreasures[info.Id] = info;
            RemovePlayerRedPointNotifyNum(RedPointType.AllianceBoxCanGainNumber);
        }

        /// <summary>
        /// Replaces the whole treasure map; it is cleared first, so treasures missing from the list
        /// disappear. Each entry's times are based on updateTime: updateTime 2000 and RemainTime
        /// 300 give EndTime 2300. Each entry then goes through the single-item overload, which also
        /// resets the red point, so an empty list leaves the red point untouched.
        /// </summary>
        public void UpdateAllianceTreasure(RepeatedField<AllianceTreasureInfo> list, long updateTime)
        {
            AllianceTreasures.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                AllianceTreasureInfo info = list[i];
                info.StartTime = updateTime;
                info.EndTime = info.StartTime + info.RemainTime;
                UpdateAllianceTreasure(info);
            }
        }

        /// <summary>
        /// Performs the same upsert as the treasure overload, but for help entries keyed by Id, and
        /// clears the red point for claimable help boxes. A null info is ignored.
        /// </summary>
        public void UpdateAllianceTreasureHelps(AllianceTreasureHelpInfo info)
        {
            if (info == null)
            {
                return;
            }

            AllianceTreasureHelps[info.Id] = info;

            RemovePlayerRedPointNotifyNum(RedPointType.AllianceHelpBoxCanGainNumber);
        }

        /// <summary>
        /// Fully replaces the help-entry map. StartTime is set to updateTime and EndTime to
        /// updateTime plus RemainTime before each entry is stored through the single-item overload.
        /// </summary>
        public void UpdateAllianceTreasureHelps(RepeatedField<AllianceTreasureHelpInfo> list, long updateTime)
        {
            AllianceTreasureHelps.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                AllianceTreasureHelpInfo info = list[i];
                info.StartTime = updateTime;
                info.EndTime = info.StartTime + info.RemainTime;
                UpdateAllianceTreasureHelps(info);
            }
        }

        public void DeleteAllianceTreasure(long id)
        {
            if (AllianceTreasures.ContainsKey(id))
            {
                AllianceTreasures.Remove(id);
            }
        }

        public void DeleteAllianceTreasureHelps(long id)
        {
            if (AllianceTreasureHelps.ContainsKey(id))
            {
                AllianceTreasureHelps.Remove(id);
            }
        }

        /// <summary>
        /// Returns null for an unknown id, so callers receive no exception for a missing treasure.
        /// </summary>
        public AllianceTreasureInfo GetAllianceTreasureById(long id)
        {
            if (AllianceTreasures.ContainsKey(id))
                return AllianceTreasures[id];
            return null;
        }

        public AllianceTreasureHelpInfo GetAllianceTreasureHelpById(long id)
        {
            if (AllianceTreasureHelps.ContainsKey(id))
            {
                return AllianceTreasureHelps[id];
            }

            return null;
        }

        /// <summary>
        /// Returns false as soon as a treasure is both Open and Free, and true when none is,
        /// including when the map is empty. So true means no treasure is currently open for free.
        /// </summary>
        public bool CheckAllianceTreasureOpenFree()
        {
            Dictionary<long, AllianceTreasureInfo>.Enumerator enmt = AllianceTreasures.GetEnumerator();
            while (enmt.MoveNext())
            {
                if (enmt.Current.Value.Open && enmt.Current.Value.Free)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false once any help entry already has a HelpPlayerId above zero, and true
        /// otherwise; an empty map gives true.
        /// </summary>
        public bool CheckCanHelpAllianceTreasure()
        {
            Dictionary<long, AllianceTreasureHelpInfo>.Enumerator enmt = AllianceTreasureHelps.GetEnumerator();
            while (enmt.MoveNext())
            {
                if (enmt.Current.Value.HelpPlayerId > 0)
                {
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// True only while the player is in an alliance whose building list contains an entry with
        /// this configid. The IsInAlliance check comes first, and a missing alliance record also
        /// gives false.
        /// </summary>
        public bool CheckBuildingIsAlreadyBuild(int configid)
        {
            if (!IsInAlliance())
                return false;
            if (_allinace == null)
                return false;

            for (int i = 0; i < _allinace.AllianceBuilding.Count; i++)
            {
                if (_allinace.AllianceBuilding[i].ConfigId == configid)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Merges pushed buildings into the player's own alliance list: each one replaces the entry
        /// with the same Id, or is appended when new. When the player is not in an alliance the
        /// push is not merged, but territory is still recomputed and both building events are still
        /// posted.
        /// </summary>
        public void UpdateAllianceBuilding(byte[] data)
        {
            PushAllianceBuilding info = PushAllianceBuilding.Parser.ParseFrom(data);
            if (info == null)
                return;

            if (IsInAlliance())
            {
                for (int i = 0; i < info.AllianceBuildingInfo.Count; i++)
                {
                    // Each pushed building is stamped with UpdateTime before it is stored, so the
                    // stored copy carries the client's current time as its BuildTime.
                    info.AllianceBuildingInfo[i].BuildTime = UpdateTime;
                    bool hasThisBuilding = false;
                    for (int j = 0; j < _allinace.AllianceBuilding.Count; j++)
                    {
                        if (_allinace.AllianceBuilding[j].Id == info.AllianceBuildingInfo[i].Id)
                        {
                            _allinace.AllianceBuilding[j] = info.AllianceBuildingInfo[i];
                            hasThisBuilding = true;
                            break;
                        }
                    }

                    if (!hasThisBuilding)
                    {
                        _allinace.AllianceBuilding.Add(info.AllianceBuildingInfo[i]);
                    }
                }
            }

            // UpdateAllianceFill decides ownership by matching ids against this list, so it has to
            // run after the merge for new buildings to claim their tiles.
            UpdateAllianceFill();
            EventHelper.SafePostEvent(EventHelper.AllianceAllianceBuildingUpdate);
            EventHelper.SafePostEvent(EventHelper.AllianceWorldBuildingUpdate);
        }

        /// <summary>
        /// Removes the player's alliance buildings whose ids are in the push; ids that match
        /// nothing are ignored. Territory is recomputed and both events are posted even when
        /// nothing was removed or the player has no alliance.
        /// </summary>
        public void UpdateAllianceBuildingDel(byte[] data)
        {
            PushAllianceBuildingDel info = PushAllianceBuildingDel.Parser.ParseFrom(data);
            if (info == null)
                return;

            if (IsInAlliance())
            {
                // Matching entries are gathered first and removed in a second pass, so the scan
                // over AllianceBuilding never runs on a list that is shrinking.
                var temp = new List<AllianceBuildingInfo>();
                for (int i = 0; i < info.AllianceBuildingId.Count; i++)
                {
                    for (int j = 0; j < _allinace.AllianceBuilding.Count; j++)
                    {
                        if (_allinace.AllianceBuilding[j].Id == info.AllianceBuildingId[i])
                        {
                            temp.Add(_allinace.AllianceBuilding[j]);
                            break;
                        }
                    }
                }

                for (int i = 0; i < temp.Count; i++)
                {
                    _allinace.AllianceBuilding.Remove(temp[i]);
                }
            }

            UpdateAllianceFill();
            EventHelper.SafePostEvent(EventHelper.AllianceAllianceBuildingUpdate);
            EventHelper.SafePostEvent(EventHelper.AllianceWorldBuildingUpdate);
        }
        
        /// <summary>
        /// Stores the given resource list as the warehouse contents and notifies listeners. A null
        /// list is ignored and posts no event.
        /// </summary>
        public void SetWareHouseData(RepeatedField<ResourceMsg> data)
        {
            if (data == null)
                return;
            _wareHouseData = data;
            EventHelper.SafePostEvent(EventHelper.AllianceWareHouseUpdate);
        }

        /// <summary>
        /// Sums Count over every resource entry regardless of type; entries of 100 and 250 give
        /// 350. With no data yet the total is 0.
        /// </summary>
        public long GetWareHouseStoredNum()
        {
            long result = 0;
            if (_wareHouseData == null)
            {
                return result;
            }

            foreach (ResourceMsg item in _wareHouseData)
            {
                result += item.Count;
            }

            return result;
        }

        /// <summary>
        /// Replaces the warehouse contents and today's resource value from a push, then posts the
        /// same warehouse event as SetWareHouseData.
        /// </summary>
        public void UpdateAllianceWareHouseData(byte[] data)
        {
            PushAllianceWarhouseInfo info = PushAllianceWarhouseInfo.Parser.ParseFrom(data);
            if (info == null)
                return;
            _wareHouseData = info.Resource;
            AllianceTodayResource = info.TodayResource;
            EventHelper.SafePostEvent(EventHelper.AllianceWareHouseUpdate);
        }

        /// <summary>
        /// Returns the Count of the first entry with the given type, or 0 when there is no data or
        /// no entry of that type.
        /// </summary>
        public long GetAllianceWareCountByType(ResourceType rt)
        {
            if (_wareHouseData == null)
            {
                return 0;
            }

            for (int i = 0; i < _wareHouseData.Count; i++)
            {
                if (_wareHouseData[i].Type == rt)
                {
                    return _wareHouseData[i].Count;
                }
            }
            return 0;
        }

        /// <summary>
        /// Linear search of the player's own alliance buildings by Id. Returns null when there is
        /// no alliance or no match.
        /// </summary>
        public AllianceBuildingInfo GetAllianceBuildingInfoById(long id)
        {
            if (_allinace == null)
            {
                return null;
            }

            for (int i = 0; i < _allinace.AllianceBuilding.Count; i++)
            {
                if (_allinace.AllianceBuilding[i].Id == id)
                {
                    return _allinace.AllianceBuilding[i];
                }
            }

            return null;
        }
        
        

        /// <summary>
        /// return 0 不能在那建造建筑  1.能在那建造建筑 2.不能 且 那个格子还是联盟领地
        /// </summary>
        public int CheckBuildAllianceBuildingAble(int x, int z)
        {
            // Tiles are looked up by the same "x_z" key that UpdateAllianceFill writes; x 12 and z
            // 8 become "12_8". UpdateAllianceFill fills the two sets so that no key lands in both.
            string key = x + "_" + z;
            if (_buildingAble.Contains(key))
            {
                return 1;
            }

            if (_buildingEnemy.Contains(key))
            {
                return 2;
            }

            return 0;
        }

        /// <summary>
        /// Replaces the world list of alliance buildings, which UpdateAllianceFill splits into the
        /// player's own and foreign ones. A null list just empties it. The territory sets are then
        /// rebuilt and the world building event is posted.
        /// </summary>
        private void SetAllGameAllianceBuilding(RepeatedField<AllianceBuildingInfo> list)
        {
            _gameAllianceBuildingInfos.Clear();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    _gameAllianceBuildingInfos.Add(list[i]);
                }

                // The order matters because UpdateAllianceFill lets the building that comes first
                // claim a contested tile. Sorting by BuildTime therefore gives earlier buildings
                // priority.
                _gameAllianceBuildingInfos.Sort(AllianceBuildingSort);
            }

            UpdateAllianceFill();
            EventHelper.SafePostEvent(EventHelper.AllianceWorldBuildingUpdate);
        }

        /// <summary>
        /// Gives every building of the player's own alliance the same BuildTime tim. Does nothing
        /// when the alliance or its building list is missing.
        /// </summary>
        private void UpdateAllianceBuildingBuildTime(long tim)
        {
            if (_allinace == null || _allinace.AllianceBuilding == null)
            {
                return;
            }

            for (int i = 0; i < _allinace.AllianceBuilding.Count; i++)
            {
                _allinace.AllianceBuilding[i].BuildTime = tim;
            }
        }

        /// <summary>
        /// Rebuilds the territory sets from the world building list. Every building claims a
        /// hexagon of radius 6 around its position: tiles of the player's own alliance go into
        /// _buildingAble, and tiles of other buildings go into _buildingEnemy. Buildings are
        /// visited in list order, which is BuildTime order, and a tile already claimed by one side
        /// is not taken by the other, so the earlier builder keeps contested tiles.
        /// </summary>
        private void UpdateAllianceFill()
        {
            // The enemy set is cleared on both paths, so the fallback below leaves it empty.
            _buildingEnemy.Clear();
            if (_gameAllianceBuildingInfos == null)
            {
                // Without a world list, territory comes only from the player's own alliance
                // buildings, through UpdateAllianceBuildingAble.
                UpdateAllianceBuildingAble();
                return;
            }

            _buildingAble.Clear();
            // The effective radius is 6, so offsets run from -6 to 6 on both axes.
            int max = 7;
            max = max - 1;
            List<string> model = new List<string>();

            for (int i = -max; i <= max; i++)
            {
                for (int j = -max; j <= max; j++)
                {
                    // With both offsets in -6..6, also requiring the absolute value of their sum
                    // to be at most 6 trims the 13 by 13 square to a hexagon of 127 offsets. For
                    // example, (6,-6) sums to 0 and is kept, while (6,6) sums to 12 and is
                    // dropped.
                    int abs = j + i;
                    if (abs < 0)
                    {
                        abs = -abs;
                    }

                    if (abs <= max)
                    {
                        // Offsets are stored as "j_i", so j is the x offset and i is the z offset
                        // that GetPointsByCenterAndModel parses back.
                        string point = string.Format("{0}_{1}", j, i);
                        model.Add(point);
                    }
                }
            }

            for (int i = 0; i < _gameAllianceBuildingInfos.Count; i++)
            {
                List<string> allPoint = GetPointsByCenterAndModel(model, _gameAllianceBuildingInfos[i].Position);
                // A building belongs to the player's alliance when its Id appears in the
                // alliance's own building list. With no alliance, every building is treated as
                // foreign.
                if (ThisBuildingIsAllianceBuilding(_gameAllianceBuildingInfos[i]))
                {
                    for (int j = 0; j < allPoint.Count; j++)
                    {
                        // A tile already held by an earlier foreign building stays foreign.
                        // Overlaps between own buildings are absorbed by the Contains check below.
                        if (_buildingEnemy.Contains(allPoint[j]))
                        {
                            continue;
                        }

                        if (!_buildingAble.Contains(allPoint[j]))
                        {
                            _buildingAble.Add(allPoint[j]);
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < allPoint.Count; j++)
                    {
                        // Mirror rule: a tile already claimed by an earlier own building is not
                        // handed to a foreign one.
                        if (_buildingAble.Contains(allPoint[j]))
                        {
                            continue;
                        }

                        if (!_buildingEnemy.Contains(allPoint[j]))
                        {
                            _buildingEnemy.Add(allPoint[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches by Id only. Returns false when the alliance record or its building list is
        /// missing.
        /// </summary>
        private bool ThisBuildingIsAllianceBuilding(AllianceBuildingInfo ai)
        {
            if (_allinace == null)
            {
                return false;
            }

            if (_allinace.AllianceBuilding == null)
            {
                return false;
            }
            for (int i = 0; i < _allinace.AllianceBuilding.Count; i++)
            {
                if (_allinace.AllianceBuilding[i].Id == ai.Id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Moves each model offset onto the map around center and returns the tile keys. The x
        /// offset is shifted by half the z offset: floor(z/2) when center.Z is even and ceil(z/2)
        /// when it is odd, so the hexagon follows the row parity. Example: center (10,5) and offset
        /// "0_3" give zStep 2, so x is 12, z is 8 and the key is "12_8". Center (10,4) and offset
        /// "0_-3" give zStep -2 and the key "8_1".
        /// </summary>
        private List<string> GetPointsByCenterAndModel(List<string> model, TileCoordinate center)
        {
            List<string> result = new List<string>();
            // True for an even center row, which selects the rounding used below.
            bool area = center.Z % 2 == 0;
            for (int i = 0; i < model.Count; i++)
            {
                string[] coord = model[i].Split('_');
                // Entries without an underscore are skipped. A part that fails to parse is read as
                // 0.
                if (coord.Length < 2)
                {
                    continue;
                }

                int x = 0;
                int.TryParse(coord[0], out x);
                int z = 0;
                int.TryParse(coord[1], out z);

                // The cast truncates toward zero, so z -3 gives -1 and z 3 gives 1. The
                // corrections below turn this into a floor or a ceiling.
                int zStep = (int) (z * 0.5f);
                if (area)
                {
                    // For negative odd z, C# returns -1 as the remainder. Subtracting 1 turns the
                    // truncated value into the floor, so -3 goes from -1 to -2.
                    if (z < 0 && z % 2 == -1)
                    {
                        zStep = zStep - 1;
                    }

                    x = x + zStep;
                }
                else
                {
                    // For positive odd z, adding 1 turns the truncated value into the ceiling, so
                    // 3 goes from 1 to 2. Negative odd z already truncates to its ceiling.
                    if (z % 2 == 1)
                    {
                        zStep = zStep + 1;
                    }

                    x = x + zStep;
                }

                x = x + center.X;
                z = z + center.Z;
                string coordinate = x + "_" + z;

                result.Add(coordinate);
            }

            return result;
        }

        /// <summary>
        /// Orders by BuildTime ascending, and equal times compare as 0. List.Sort is not stable, so
        /// buildings with the same BuildTime may end up in either order, and that order decides
        /// which side gets contested tiles.
        /// </summary>
        private int AllianceBuildingSort(AllianceBuildingInfo a, AllianceBuildingInfo b)
        {
            if (a.BuildTime > b.BuildTime)
            {
                return 1;
            }

            if (a.BuildTime < b.BuildTime)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Adds one world building from a push and re-sorts so BuildTime priority still holds. It
        /// then rebuilds territory and posts the world building event.
        /// </summary>
        public void GameAllianceBuildingAdd(byte[] data)
        {
            PushAllianceCenterAdd info = PushAllianceCenterAdd.Parser.ParseFrom(data);

            if (info == null)
                return;
            _gameAllianceBuildingInfos.Add(info.AllianceBuildingInfo);
            _gameAllianceBuildingInfos.Sort(AllianceBuildingSort);

            UpdateAllianceFill();
            EventHelper.SafePostEvent(EventHelper.AllianceWorldBuildingUpdate);
        }

        public bool CheckTargetHasMarch(TileCoordinate cord)
        {
            return CheckTargetHasMarch(cord.X,cord.Z);
        }

        /// <summary>
        /// Returns false when one of this player's marches (ActiveId equal to Id) is already headed
        /// to tile (x, z). Returns true otherwise, including when there is no march data at all.
        /// </summary>
        public bool CheckTargetHasMarch(int x, int z)
        {
            if (MarchInfoData == null)
            {
                return true;
            }

            using (var enm = MarchInfoData.GetEnumerator())
            {
                while (enm.MoveNext())
                {
                    if (enm.Current.Value.ActiveId == Id &&
                        enm.Current.Value.To.X == x &&
                        enm.Current.Value.To.Z == z)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Removes the first world building whose Id matches the push. An unknown id leaves the
        /// list as is, but territory is still rebuilt and the event is still posted. Removing an
        /// item keeps the rest sorted, so no re-sort is needed.
        /// </summary>
        public void GameAllianceBuildingDel(byte[] data)
        {
            PushAllianceCenterDel info = PushAllianceCenterDel.Parser.ParseFrom(data);
            if (info == null)
                return;
            int index = -1;
            for (int i = 0; i < _gameAllianceBuildingInfos.Count; i++)
            {
                if (_gameAllianceBuildingInfos[i].Id == info.AllianceBuildingId)
                {
                    index = i;
                    break;
                }
            }

            if (index != -1)
                _gameAllianceBuildingInfos.RemoveAt(index);

            UpdateAllianceFill();
            EventHelper.SafePostEvent(EventHelper.AllianceWorldBuildingUpdate);
        }

        /// <summary>
        /// Fallback territory used when there is no world building list. Only the player's own
        /// alliance buildings count, and only those whose configuration entry has Tab equal to 1;
        /// buildings with no configuration entry are skipped. It builds the same radius-6 hexagon
        /// as UpdateAllianceFill, but nothing is added to _buildingEnemy.
        /// </summary>
        private void UpdateAllianceBuildingAble()
        {
            _buildingAble.Clear();
            if (_allinace == null)
            {
                return;
            }

            int max = 7;
            max = max - 1;
            List<string> model = new List<string>();

            for (int i = -max; i <= max; i++)
            {
                for (int j = -max; j <= max; j++)
                {
                    int abs = j + i;
                    if (abs < 0)
                    {
                        abs = -abs;
                    }

                    if (abs <= max)
                    {
                        string point = string.Format("{0}_{1}", j, i);
                        model.Add(point);
                    }
                }
            }

            for (int i = 0; i < _allinace.AllianceBuilding.Count; i++)
            {
                GdsAllianceBuilding gab = GdsManager.Instance.GetGds<GdsAllianceBuilding>();
                // The configuration row is looked up by the building's ConfigId.
                UFramework.AllianceBuilding ai = gab.GetItemById(_allinace.AllianceBuilding[i].ConfigId);
                if (ai == null)
                {
                    continue;
                }

                if (ai.Tab == 1)
                {
                    List<string> allPoint = GetPointsByCenterAndModel(model, _allinace.AllianceBuilding[i].Position);
                    for (int j = 0; j < allPoint.Count; j++)
                    {
                        if (!_buildingAble.Contains(allPoint[j]))
                        {
                            _buildingAble.Add(allPoint[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts help requests this player can still answer: posted by someone else, not yet
        /// helped by this player, and with Count below TotalCount. For example, an entry at 3 of 5
        /// counts and one at 5 of 5 does not. Without an alliance the count is 0.
        /// </summary>
        public int GetHelpNum()
        {
            int resutlt = 0;
            if (_allinace != null)
            {
                for (int i = 0; i < _allinace.HelpInfo.Count; i++)
                {
                    if (_allinace.HelpInfo[i].PlayerData.PlayerId != Id &&
                        !_allinace.HelpInfo[i].PlayerId.Contains(Id) &&
                        _allinace.HelpInfo[i].Count < _allinace.HelpInfo[i].TotalCount)
                    {
                        resutlt++;
                    }
                }
            }

            return resutlt;
        }


        public void UpdateAllianceGiftData(PBAllianceGiftGiant data)
        {
            // A null data keeps the previous gift data, but the update event is posted either way.
            if (data != null)
                _allianceGiftData = data;
            EventHelper.SafePostEvent(EventHelper.AllianceGiftDataUpdate);
        }

        /// <summary>
        /// Merges gifts by GiftId, replacing known ones and adding new ones. A null or empty list
        /// returns before posting any event.
        /// </summary>
        public void UpdateAllianceGifts(RepeatedField<PBAllianceGiftCommon> gifts)
        {
            if (gifts == null || gifts.Count == 0)
                return;
            foreach (var gift in gifts)
            {
                if (AllianceGifts.ContainsKey(gift.GiftId))
                {
                    AllianceGifts[gift.GiftId] = gift;
                }
                else
                {
                    AllianceGifts.Add(gift.GiftId, gift);
                }
            }

            EventHelper.SafePostEvent(EventHelper.AllianceGiftListUpdate);
        }

        /// <summary>
        /// Replaces the whole gift map. A null or empty list returns early, so the old gifts are
        /// kept rather than cleared, and no event is posted.
        /// </summary>
        public void UpdateAllAllianceGifts(RepeatedField<PBAllianceGiftCommon> gifts)
        {
            if (gifts == null || gifts.Count == 0)
                return;
            AllianceGifts.Clear();
            foreach (var gift in gifts)
            {
                // Dictionary.Add throws when the same GiftId appears twice in one list.
                AllianceGifts.Add(gift.GiftId, gift);
            }

            EventHelper.SafePostEvent(EventHelper.AllianceGiftListUpdate);
        }

        /// <summary>
        /// Only replaces a gift that is already known, then posts the single-gift event with its id
        /// and the new gift. An unknown gift is dropped with no event.
        /// </summary>
        public void UpdateSingleAllianceGift(PBAllianceGiftCommon gift)
        {
            if (gift == null)
                return;
            if (AllianceGifts.ContainsKey(gift.GiftId))
            {
                AllianceGifts[gift.GiftId] = gift;
                FunUtil.SafePostEvent(EventHelper.SingleAllianceGiftOpen, gift.GiftId, gift);
            }
        }

        /// <summary>
        /// An id of 0 is ignored. The event carries the removed gift object, taken before removal,
        /// so listeners can still read it.
        /// </summary>
        public void DeleteAllianceGift(long giftId)
        {
            if (giftId == 0)
                return;

            if (AllianceGifts.ContainsKey(giftId))
            {
                var gift = AllianceGifts[giftId];
                AllianceGifts.Remove(giftId);
                
                FunUtil.SafePostEvent(EventHelper.SingleAllianceGiftDelete, giftId, gift);
            }
        }

        /// <summary>
        /// Drops every gift in the Expire or Open state and posts the list event, even when nothing
        /// was removed.
        /// </summary>
        public void DeleteAllUselessGift()
        {
            HashSet<PBAllianceGiftCommon> gifts = new HashSet<PBAllianceGiftCommon>();
            foreach (var item in AllianceGifts)
            {
                if (item.Value.GiftState == PBAllianceGiftState.Expire ||
                    item.Value.GiftState == PBAllianceGiftState.Open)
                {
                    gifts.Add(item.Value);
                }
            }

            // Removal happens in this second pass so the dictionary is not changed while the first
            // loop is enumerating it.
            foreach (var gift in gifts)
            {
                if (AllianceGifts.ContainsKey(gift.GiftId))
                {
                    AllianceGifts.Remove(gift.GiftId);
                }
            }

            EventHelper.SafePostEvent(EventHelper.AllianceGiftListUpdate);
        }

        /// <summary>
        /// Scans the entries for a matching key and returns null when none matches.
        /// </summary>
        public PBAllianceGiftCommon GetSmallGiftById(long id)
        {
            foreach (var item in AllianceGifts)
            {
                if (item.Key == id)
                {
                    return item.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a new dictionary ordered by the GiftState enum value, then by GainTime, then by
        /// GiftId. AllianceGifts itself is not changed.
        /// </summary>
        public Dictionary<long, PBAllianceGiftCommon> GetSortedGiftDic()
        {
            Dictionary<long, PBAllianceGiftCommon> dic = new Dictionary<long, PBAllianceGiftCommon>();
            dic = AllianceGifts.OrderBy(gift => gift.Value.GiftState)
                .ThenBy(gift => gift.Value.GainTime)
                .ThenBy(gift => gift.Key)
                .ToDictionary(gift => gift.Key, gift => gift.Value);
            return dic;
        }

        /// <summary>
        /// These properties return the live collections, not copies, so changes made through them
        /// alter the player's state directly.
        /// </summary>
        public HashSet<int> UnlockAreaHashSet => _unlockAreaHashSet;
        public Dictionary<int, UnlockingAreaInfo> UnlockingAreaDic => _unlockingAreaDic;
        public int CurrentBeingUnlockedBlock => _currentBeingUnlockedBlock;

        /// <summary>
        /// Resets both area collections from a full push, unlocked areas first and then those still
        /// unlocking, and then raises OnLockAreaListChanged.
        /// </summary>
        public void InitAreaInfo(byte[] data)
        {
            PushAreaList info = PushAreaList.Parser.ParseFrom(data);
            if (info == null)
                return;

            SetUnlockAreaList(info.UnlockedAreaList);        // 设置已经解锁的地块数据
            SetUnlockingAreaList(info.UnlockingAreaList);    // 设置正在解锁的地块数据
            FunUtil.SafePostEvent(OnLockAreaListChanged);
        }

        public int GetUnlockAreaCount()
        {
            if (_unlockAreaHashSet != null)
            {
                // Returns 0 while the set has not been created.
                return _unlockAreaHashSet.Count;
            }
            return 0;
        }

        /// <summary>
        /// Applies a single unlocking update: times are recomputed from UpdateTime, the entry is
        /// stored, and AreaInfoPushUpdateAction is raised with it. Unlike UpdateUnlockingAreaInfo,
        /// it stores the entry even when EndTime has passed and posts no begin, speed-up or finish
        /// event.
        /// </summary>
        public void OnAreaUnlockingInfoUpdate(byte[] data)
        {
            PushUnlockingAreaInfo info = PushUnlockingAreaInfo.Parser.ParseFrom(data);
            if (info == null)
                return;

            // 客户端设置计算 EndTime PassTime 和 TotalTime 之间的关系，避免服务器发送的时候使用了 UTC 时间默认为东 8 区
            info.AreaInfo.EndTime = UpdateTime + info.AreaInfo.TotalTime - info.AreaInfo.PassTime ;
            // Example: UpdateTime 1000, TotalTime 300 and PassTime 120 give EndTime 1180.
            // StartTime is then 880, which is UpdateTime minus PassTime.
            info.AreaInfo.StartTime = info.AreaInfo.EndTime - info.AreaInfo.TotalTime;

            UpdateUnlockingAreaDic(info.AreaInfo);

            FunUtil.SafePostEvent(AreaInfoPushUpdateAction, info.AreaInfo);
        }

        /// <summary>
        /// 设置已经解锁区域列表
        /// </summary>
        public void SetUnlockAreaList(RepeatedField<int> unlockAreaList)
        {
            // The set is cleared first. A null list leaves it empty and returns before the current
            // block is touched.
            _unlockAreaHashSet.Clear();
            if (unlockAreaList == null)
            {
                return;
            }

            foreach (var item in unlockAreaList)      // 已经解锁地块的ID 
            {
                _unlockAreaHashSet.Add(item);
                // Each unlocked id is also applied to the city tile map.
                CityTileMapData.UpdateLockTileData(item);
            }

            // The current block comes from the last id in the list, not the largest: [1, 2, 5]
            // gives 6, while [5, 2] gives 3.
            int unlockAreaCount = unlockAreaList.Count;
            if (unlockAreaCount != 0)
            {
                SetCurrentBlock(unlockAreaList[unlockAreaCount - 1] + 1);
            }
            else
            {
                SetCurrentBlock(2); // 默认开出的是第 2 块地
            }
        }

        /// <summary>
        /// 设置正在解锁的确区域列表 
        /// </summary>
        private void SetUnlockingAreaList(RepeatedField<UnlockingAreaInfo> unlockingAreaList)
        {
            // Each entry's times are recomputed as in UpdateUnlockingAreaInfo and stored by
            // UnlockAreaId, so a later entry with the same id replaces an earlier one.
            _unlockingAreaDic.Clear();
            if (unlockingAreaList == null)
            {
                return;
            }
            foreach (var info in unlockingAreaList)
            {
                // 客户端设置计算 EndTime PassTime 和 TotalTime 之间的关系，避免服务器发送的时候使用了 UTC 时间默认为东 8 区
                info.EndTime = UpdateTime + info.TotalTime - info.PassTime;
                info.StartTime = info.EndTime - info.TotalTime;
                UpdateUnlockingAreaDic(info);
            }
        }

        public void SetCurrentBlock(int id)
        {
            _currentBeingUnlockedBlock = id;
        }

        /// <summary>
        /// 添加一个已经解锁的区域
        /// </summary>
        public void AddUnlockArea(int areaId)
        {
            // Only a new id changes anything: it is added, the current block becomes areaId + 1,
            // and the city tile map is updated. A repeated id does nothing.
            if (!_unlockAreaHashSet.Contains(areaId))
            {
                _unlockAreaHashSet.Add(areaId);
                SetCurrentBlock(areaId + 1);
                CityTileMapData.UpdateLockTileData(areaId);
            }
        }

        /// <summary>
        /// 更新一个正在解锁的区域的信息
        /// </summary>
        private void UpdateUnlockingAreaDic(UnlockingAreaInfo unlockingAreaInfo)
        {
            // Inserts or replaces by UnlockAreaId. A null info is ignored.
            if (unlockingAreaInfo == null)
            {
                return;
            }
            if (_unlockingAreaDic.ContainsKey(unlockingAreaInfo.UnlockAreaId))
            {
                _unlockingAreaDic[unlockingAreaInfo.UnlockAreaId] = unlockingAreaInfo;
            }
            else
            {
                _unlockingAreaDic.Add(unlockingAreaInfo.UnlockAreaId, unlockingAreaInfo);
            }
        }

        /// <summary>
        /// 是否已经解锁了某一个区域
        /// </summary>
        public bool HasUnlockArea(int areaId)
        {
            return _unlockAreaHashSet.Contains(areaId);
        }

        /// <summary>
        /// 是否正在解锁某一个区域
        /// </summary>
        public bool HasUnlockingArea(int areaId)
        {
            return _unlockingAreaDic.ContainsKey(areaId);
        }

        public int GetCurUnlockAreaCount()
        {
            // An id that sits in both collections is counted twice.
            return _unlockAreaHashSet.Count + _unlockingAreaDic.Count;
        }

        /// <summary>
        /// Routes an unlocking update by its recomputed EndTime. While the area is still running, a
        /// new area raises the begin event, and an EndTime earlier than the stored one raises the
        /// speed-up event; the entry is then stored in every running case. Once finished, the
        /// finish event fires, the area leaves the unlocking map, joins the unlocked set and moves
        /// the current block, and the unlocked event follows.
        /// </summary>
        public void UpdateUnlockingAreaInfo(UnlockingAreaInfo unlockingAreaInfo)
        {
            if (unlockingAreaInfo == null)
            {
                return;
            }
            // 客户端设置计算 EndTime PassTime 和 TotalTime 之间的关系，避免服务器发送的时候使用了 UTC 时间默认为东 8 区
            unlockingAreaInfo.EndTime = UpdateTime + unlockingAreaInfo.TotalTime - unlockingAreaInfo.PassTime;
            unlockingAreaInfo.StartTime = unlockingAreaInfo.EndTime - unlockingAreaInfo.TotalTime;
            // EndTime minus UpdateTime equals TotalTime minus PassTime, so the area counts as
            // running exactly when TotalTime exceeds PassTime.
            if (unlockingAreaInfo.EndTime > UpdateTime)
            {
                // These checks compare against the stored entry, so they must come before
                // UpdateUnlockingAreaDic overwrites it. For example, stored EndTime 1500 and new
                // EndTime 1200 mean a speed-up, while an equal or later EndTime is stored without
                // an event.
                if (!_unlockingAreaDic.ContainsKey(unlockingAreaInfo.UnlockAreaId))
                {
                    FunUtil.SafePostEvent(EventHelper.AreaUnlockingBeginAction, unlockingAreaInfo);
                }
                else if (unlockingAreaInfo.EndTime < _unlockingAreaDic[unlockingAreaInfo.UnlockAreaId].EndTime)
                {
                    FunUtil.SafePostEvent(EventHelper.AreaUnlockingSpeedUpAction, unlockingAreaInfo);
                }

                UpdateUnlockingAreaDic(unlockingAreaInfo);
            }
            else
            {
                // The finish event is posted before removal, so its handlers still find the area
                // in the unlocking map and not yet in the unlocked set.
                FunUtil.SafePostEvent(EventHelper.AreaUnlockingFinishAction, unlockingAreaInfo);
                if (_unlockingAreaDic.ContainsKey(unlockingAreaInfo.UnlockAreaId))
                {
                    _unlockingAreaDic.Remove(unlockingAreaInfo.UnlockAreaId);
                }

                AddUnlockArea(unlockingAreaInfo.UnlockAreaId);
                FunUtil.SafePostEvent(EventHelper.AreaUnlockedAction, unlockingAreaInfo.UnlockAreaId);
            }
        }
    }
}
