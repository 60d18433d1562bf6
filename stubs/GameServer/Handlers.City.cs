// Part of the stand-in for the game server: the city's requests (buildings, resources, workers, troops, hospital, traps, city wall, research), answered from the player state and the Gds tables.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UFramework;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;

namespace GameServer
{
    public static partial class Handlers
    {
        #region Gds tables (the same files the client reads)

        /// <summary>Reads a Gds table file (Gds/NAME.bytes under the resources folder); an absent file is an empty table.</summary>
        private static T CityTable<T>(string name, MessageParser<T> parser) where T : IMessage<T>
        {
            var root = UnityEngine.Resources.RootPath;
            var path = root == null ? null : Path.Combine(root, "Gds", name + ".bytes");
            return parser.ParseFrom(path != null && File.Exists(path) ? File.ReadAllBytes(path) : new byte[0]);
        }

        private static BuildingLevel CityBuildingLevel(int typeId, int level)
        {
            return CityTable("buildinglevel", BuildingLevel_ARRAY.Parser).Items.FirstOrDefault(r => r.TypeId == typeId && r.Level == level);
        }

        /// <summary>"type;count|type;count" as the tables write costs.</summary>
        private static List<KeyValuePair<int, long>> CityPairs(string text)
        {
            var list = new List<KeyValuePair<int, long>>();
            if (string.IsNullOrEmpty(text))
            {
                return list;
            }
            foreach (var part in text.Split('|'))
            {
                var kv = part.Split(';');
                if (kv.Length >= 2)
                {
                    list.Add(new KeyValuePair<int, long>(int.Parse(kv[0]), long.Parse(kv[1])));
                }
            }
            return list;
        }

        /// <summary>The value of one effect type (id / 100) in a "effectId;value|…" list.</summary>
        private static int CityEffect(string basicEffect, int effectType)
        {
            foreach (var kv in CityPairs(basicEffect))
            {
                if (kv.Key / 100 == effectType)
                {
                    return (int)kv.Value;
                }
            }
            return 0;
        }

        #endregion

        #region Resources held by the player

        private static long CityResource(PlayerState state, ResourceType type)
        {
            return state.Resources.TryGetValue(type, out var n) ? n : 0;
        }

        private static bool CityHasResources(PlayerState state, IEnumerable<KeyValuePair<int, long>> cost, int times = 1)
        {
            return cost.All(c => CityResource(state, (ResourceType)c.Key) >= c.Value * times);
        }

        /// <summary>Takes the cost TIMES over; a resource short of it (its shortfall bought with diamonds) is spent to none.</summary>
        private static void CityPay(PlayerState state, IEnumerable<KeyValuePair<int, long>> cost, int times = 1)
        {
            foreach (var c in cost)
            {
                state.Resources[(ResourceType)c.Key] = Math.Max(0, CityResource(state, (ResourceType)c.Key) - c.Value * times);
            }
        }

        /// <summary>The power the player's power stations give: each one's electric number (effect type 255) at its level.</summary>
        internal static long CityElectric(PlayerState state)
        {
            return state.Buildings.Where(b => b.TypeId == (int)BuildingType.PowerStation)
                .Sum(b => (long)CityEffect(CityBuildingLevel(b.TypeId, b.Level)?.BasicEffect, (int)EffectType.EtElectricNum));
        }

        private static Reply CityResourcePush(PlayerState state, PushResourceType type = PushResourceType.Common)
        {
            var push = new PushResource { PushResourceType = type };
            push.Resource.AddRange(state.ResourceMessages());
            return Reply.Push(CmdType.PushResource, push);
        }

        /// <summary>Takes NUM of the item with unique id UID; false when the player has fewer.</summary>
        private static bool CityTakeItem(PlayerState state, long uid, int num, out ProtoItem item)
        {
            item = state.Items.FirstOrDefault(i => i.Id == uid);
            if (item == null || num <= 0 || item.Count < num)
            {
                return false;
            }
            item.Count -= num;
            return true;
        }

        #endregion

        #region Buildings

        /// <summary>
        /// Brings the timed work of the buildings up to now: a building whose upgrade time has run
        /// out gets its new level; the pass time of the others is the time since their start.
        /// </summary>
        private static List<BuildingInfo> CityAdvance(PlayerState state)
        {
            var now = state.Now();
            var finished = new List<BuildingInfo>();
            foreach (var b in state.Buildings.Where(b => b.IsUpgrade))
            {
                if (now >= b.StartTime + b.TotalTime)
                {
                    CityFinishUpgrade(state, b);
                    finished.Add(b);
                }
                else
                {
                    b.PassTime = now - b.StartTime;
                }
            }
            return finished;
        }

        private static void CityFinishUpgrade(PlayerState state, BuildingInfo b)
        {
            b.Level++;
            b.IsUpgrade = false;
            b.PassTime = b.TotalTime;
            b.EndTime = state.Now();
            var row = CityBuildingLevel(b.TypeId, b.Level);
            if (row != null)
            {
                state.Resources[ResourceType.Exp] = CityResource(state, ResourceType.Exp) + row.RewardExp;
            }
            CitySetOutput(state, b);
        }

        /// <summary>A resource building (can, steel, oil, rare earth) produces what its level row's effects say, per hour, up to its storage.</summary>
        private static void CitySetOutput(PlayerState state, BuildingInfo b)
        {
            ResourceType type;
            switch ((BuildingType)b.TypeId)
            {
                case BuildingType.Can: type = ResourceType.Can; break;
                case BuildingType.Steel: type = ResourceType.Steel; break;
                case BuildingType.Oil: type = ResourceType.Oil; break;
                case BuildingType.Tombarthite: type = ResourceType.Tombarthite; break;
                default: return;
            }
            var row = CityBuildingLevel(b.TypeId, b.Level);
            if (row == null)
            {
                return;
            }
            var output = b.BuildingFunction.IsEmpty
                ? new BuildingResourceOutputMsg { ResourceType = type, ResourceUpdateTime = state.Now() }
                : BuildingResourceOutputMsg.Parser.ParseFrom(b.BuildingFunction);
            CityProduce(state, output);
            // Yield effect 2x2 and storage effect 2x3 of the resource (e.g. 212 and 213 for cans).
            var effect = 200 + 10 * (int)type;
            output.ValuePerHour = CityEffect(row.BasicEffect, effect + 2);
            output.ResourceValueMax = CityEffect(row.BasicEffect, effect + 3);
            b.BuildingFunction = output.ToByteString();
        }

        /// <summary>Adds what the building produced since its last update, as the client counts it.</summary>
        private static void CityProduce(PlayerState state, BuildingResourceOutputMsg output)
        {
            var now = state.Now();
            var add = (int)(now - output.ResourceUpdateTime) / 1000 * output.ValuePerHour / 3600;
            if (add > 0)
            {
                output.ResourceValue = Math.Min(output.ResourceValue + add, output.ResourceValueMax);
                output.ResourceUpdateTime = now;
            }
        }

        private static int CityQueueSize(PlayerState state)
        {
            var setting = CityTable("setting", Setting_ARRAY.Parser).Items.FirstOrDefault();
            return Math.Max(1, setting?.BuildingQueueNum ?? 1);
        }

        private static bool CityQueueFree(PlayerState state)
        {
            return state.Buildings.Count(b => b.IsUpgrade) < CityQueueSize(state);
        }

        /// <summary>Starts the timed work of level LEVEL on the building, or finishes it at once.</summary>
        private static void CityStartUpgrade(PlayerState state, BuildingInfo b, BuildingLevel row, bool instant)
        {
            if (instant)
            {
                b.TotalTime = 0;
                CityFinishUpgrade(state, b);
                return;
            }
            b.IsUpgrade = true;
            b.TotalTime = Math.Max(3, row.BuildTime) * 1000L;
            b.PassTime = 0;
            b.StartTime = state.Now();
            b.EndTime = b.StartTime + b.TotalTime;
        }

        private static IEnumerable<Reply> CityBuildingPushes(PlayerState state, IEnumerable<BuildingInfo> buildings, bool resources)
        {
            foreach (var b in buildings.Distinct())
            {
                yield return Reply.Push(CmdType.PushBuildingInfo, new PushBuildingInfo { BuildingInfo = b.Clone() });
            }
            if (resources)
            {
                yield return CityResourcePush(state);
            }
        }

        /// <summary>
        /// NotifyBuildingBuild (no answer): a new building of the type at the position, paid with
        /// the level-1 costs, in the build queue unless finished at once. The client shows its own
        /// stand-in building meanwhile; the push of the real one replaces it (same position).
        /// A build that the rules refuse gets the player's buildings and resources pushed back.
        /// Finished at once, it costs the diamonds the client shows (refused when the player has fewer).
        /// </summary>
        private static IEnumerable<Reply> BuildingBuild(byte[] request, StandInServer.Session session)
        {
            var req = NotifyBuildingBuild.Parser.ParseFrom(request);
            var state = session.State;
            var changed = CityAdvance(state);
            var basic = CityTable("buildingbasic", BuildingBasic_ARRAY.Parser).Items.FirstOrDefault(r => r.TypeId == req.TypeId);
            var row = CityBuildingLevel(req.TypeId, 1);
            var cost = CityPairs(row?.ResourceCost);
            var free = basic != null && row != null && !state.Buildings.Any(b => b.Position.X == req.Position.X && b.Position.Z == req.Position.Z);
            if (!free || (req.IsInstantFinish ? !CityPayDiamonds(state, p => CityBuildNowPrice(p, req.TypeId, 1)) : !CityQueueFree(state) || !CityHasResources(state, cost)))
            {
                if (free && req.IsInstantFinish)
                {
                    yield return Reply.Error(CmdType.NotifyBuildingBuild, CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough);
                }
                var list = new PushBuildingList();
                list.BuildingList.AddRange(state.Buildings.Select(b => b.Clone()));
                yield return Reply.Push(CmdType.PushBuildingList, list);
                yield return CityResourcePush(state);
                yield break;
            }
            CityPay(state, cost);
            var building = state.AddBuilding(req.TypeId, 0, req.Position.X, req.Position.Z);
            building.Direction = req.Direction;
            CityStartUpgrade(state, building, row, req.IsInstantFinish);
            changed.Add(building);
            foreach (var reply in CityBuildingPushes(state, changed, true))
            {
                yield return reply;
            }
        }

        /// <summary>
        /// NotifyPickUpDecorationBuilding (no answer): a decoration of the player's (buildingbasic
        /// Decoration not 0) goes into storage, picked up and off the map as the client puts it
        /// (BuildingManager.PickupDecorationBuilding).
        /// </summary>
        private static IEnumerable<Reply> DecorationPickUp(byte[] request, StandInServer.Session session)
        {
            var req = NotifyPickUpDecorationBuilding.Parser.ParseFrom(request);
            return DecorationMove(session.State, req.BuildingId,
                b => CityTable("buildingbasic", BuildingBasic_ARRAY.Parser).Items.Any(r => r.TypeId == b.TypeId && r.Decoration != 0),
                b => { b.IsPickup = true; b.Position = new TileCoordinate { X = -10000, Z = -10000 }; });
        }

        /// <summary>
        /// NotifyPlaceDecorationBuilding (no answer): a stored decoration of the player's stands again,
        /// no longer picked up, at the position and direction sent (BuildingManager.PlaceDecorationBuilding).
        /// </summary>
        private static IEnumerable<Reply> DecorationPlace(byte[] request, StandInServer.Session session)
        {
            var req = NotifyPlaceDecorationBuilding.Parser.ParseFrom(request);
            return DecorationMove(session.State, req.BuildingId, b => b.IsPickup,
                b => { b.IsPickup = false; b.Position = new TileCoordinate { X = req.TargetPosition.X, Z = req.TargetPosition.Z }; b.Direction = req.Direction; });
        }

        /// <summary>The player's building BUILDINGID changed by MOVE where it MAY be, then pushed back (any other building unchanged).</summary>
        private static IEnumerable<Reply> DecorationMove(PlayerState state, long buildingId, System.Func<BuildingInfo, bool> may, Action<BuildingInfo> move)
        {
            var changed = CityAdvance(state);
            var building = state.FindBuilding(buildingId);
            if (building != null)
            {
                if (may(building))
                {
                    move(building);
                }
                changed.Add(building);
            }
            return CityBuildingPushes(state, changed, false);
        }

        /// <summary>NotifyBuildingUpgrade (no answer): the next level's costs paid and its work queued (or done at once, for the diamonds the client shows).</summary>
        private static IEnumerable<Reply> BuildingUpgrade(byte[] request, StandInServer.Session session)
        {
            var req = NotifyBuildingUpgrade.Parser.ParseFrom(request);
            var state = session.State;
            var changed = CityAdvance(state);
            var building = state.FindBuilding(req.BuildingId);
            var row = building == null ? null : CityBuildingLevel(building.TypeId, building.Level + 1);
            var cost = CityPairs(row?.ResourceCost);
            if (row != null && !building.IsUpgrade && (req.IsInstantFinish ? CityPayDiamonds(state, p => CityBuildNowPrice(p, building.TypeId, row.Level)) : CityQueueFree(state) && CityHasResources(state, cost)))
            {
                CityPay(state, cost);
                CityStartUpgrade(state, building, row, req.IsInstantFinish);
            }
            else if (row != null && !building.IsUpgrade && req.IsInstantFinish)
            {
                changed.Add(building);
                return CityBuildingPushes(state, changed, true).Append(Reply.Error(CmdType.NotifyBuildingUpgrade, CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough));
            }
            if (building != null)
            {
                changed.Add(building);
            }
            return CityBuildingPushes(state, changed, true);
        }

        /// <summary>
        /// NotifyBuildingSpeedup (no answer): a speed-up item for buildings (or for all queues)
        /// takes its seconds (or its share of the time left, per item) off the work; when none is
        /// left the building gets its new level. The free speed-up finishes work that has no more
        /// left than the free time; diamonds finish it at once (refused when the player has too few).
        /// </summary>
        private static IEnumerable<Reply> BuildingSpeedup(byte[] request, StandInServer.Session session)
        {
            var req = NotifyBuildingSpeedup.Parser.ParseFrom(request);
            var state = session.State;
            var changed = CityAdvance(state);
            var building = state.FindBuilding(req.BuildingId);
            if (building == null)
            {
                return changed.Count > 0 ? CityBuildingPushes(state, changed, false) : Enumerable.Empty<Reply>();
            }
            changed.Add(building);
            var replies = new List<Reply>();
            if (building.IsUpgrade)
            {
                var left = building.StartTime + building.TotalTime - state.Now();
                long cut = 0;
                switch (req.CostType)
                {
                    case NotifyBuildingSpeedup.Types.SpeedupCostType.TypeItem:
                        cut = CitySpeedItem(state, req.ItemId, req.Num, left, SpeedItemType.Building, replies);
                        break;
                    case NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree:
                        // The free time comes from effects (600); the stand-in's player has none.
                        cut = left <= 0 ? left : 0;
                        break;
                    case NotifyBuildingSpeedup.Types.SpeedupCostType.TypeRechargecurrency:
                        if (CityPayDiamonds(state, left, ExchangeType.ExchangeBuildTime))
                        {
                            cut = left;
                        }
                        else
                        {
                            replies.Add(Reply.Error(CmdType.NotifyBuildingSpeedup, CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough));
                        }
                        break;
                }
                if (cut > 0)
                {
                    building.StartTime -= cut;
                    building.EndTime = building.StartTime + building.TotalTime;
                    CityAdvance(state);
                }
            }
            replies.InsertRange(0, CityBuildingPushes(state, changed, true));
            return replies;
        }

        /// <summary>
        /// Pays the diamonds (Gold) that finish work of the exchange TYPE with LEFT milliseconds to go,
        /// at the price the client shows (its TimeExchangeToGold on the exchange table); false (nothing
        /// paid) when the player has fewer.
        /// </summary>
        private static bool CityPayDiamonds(PlayerState state, long left, ExchangeType type)
        {
            return CityPayDiamonds(state, p => p.TimeExchangeToGold(type, (int)((left + 999) / 1000)));
        }

        /// <summary>
        /// Pays the diamonds (Gold) that the client's own price function PRICE asks, given a PlayerData
        /// that holds the player's resources (so a shortfall the client prices in is priced alike);
        /// false (nothing paid) when the player has fewer.
        /// </summary>
        private static bool CityPayDiamonds(PlayerState state, System.Func<PlayerData, long> price)
        {
            WorldGds();
            var player = new PlayerData();
            typeof(PlayerData).GetField("_playerinfo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(player, new ResPlayerInfo { Data = state.PlayerData() });
            var cost = new[] { new KeyValuePair<int, long>((int)ResourceType.Gold, price(player)) };
            if (!CityHasResources(state, cost))
            {
                return false;
            }
            CityPay(state, cost);
            return true;
        }

        /// <summary>The client's price of level LEVEL of a building at once (BuildingDetailUpgradeBox's build-now price): the shortfall of resources and items and the build time.</summary>
        private static long CityBuildNowPrice(PlayerData p, int typeId, int level)
        {
            return BuildingManager.GetResourceNeedCodPoint(p, typeId, level) + BuildingManager.GetTimeNeedCodPoint(p, typeId, level) + BuildingManager.GetItemNeedCodPoint(p, typeId, level);
        }

        /// <summary>
        /// Uses NUM of the speed-up item UID on work with LEFT milliseconds to go: returns the
        /// milliseconds it takes off (0 when the item doesn't fit), and adds the item's push.
        /// Param1 is the queue the item is for, Param2 1 = seconds (Param3) per item,
        /// 2 = percent (Param3) of the time left per item.
        /// </summary>
        private static long CitySpeedItem(PlayerState state, long uid, int num, long left, SpeedItemType queue, List<Reply> replies)
        {
            var owned = state.Items.FirstOrDefault(i => i.Id == uid);
            var config = owned == null ? null : CityTable("item", Item_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == owned.ItemId);
            if (config == null || config.Behavior != "SpeedItem" || (config.Param1 != (int)queue && config.Param1 != (int)SpeedItemType.All)
                || !CityTakeItem(state, uid, num, out var item))
            {
                return 0;
            }
            replies.Add(ItemsPush(new[] { item }));
            if (config.Param2 == 1)
            {
                return (long)num * config.Param3 * 1000;
            }
            if (config.Param2 == 2)
            {
                return (long)(left * (1 - Math.Pow(1 - config.Param3 / 100f, num)));
            }
            return 0;
        }

        #endregion

        #region Roads and moving buildings

        /// <summary>The tiles that the building covers (its Outside type none), X right and Z down the map from its corner, as the client counts them.</summary>
        private static IEnumerable<(int X, int Z)> CityTiles(BuildingInfo b, int x, int z)
        {
            var basic = CityTable("buildingbasic", BuildingBasic_ARRAY.Parser).Items.FirstOrDefault(r => r.TypeId == b.TypeId);
            if (basic == null || basic.Outside == 1)
            {
                yield break;
            }
            for (var i = 0; i < basic.ModelAreaX; i++)
            {
                for (var j = 0; j < basic.ModelAreaY; j++)
                {
                    yield return (x + i, z + j);
                }
            }
        }

        /// <summary>Whether the tile is on the 40 by 40 map and under no standing building (but SELF) and, for a building, no road.</summary>
        private static bool CityTileFree(PlayerState state, (int X, int Z) tile, BuildingInfo self, bool road)
        {
            return tile.X >= 0 && tile.Z >= 0 && tile.X < 40 && tile.Z < 40 && (road || !state.City.Roads.Contains(tile))
                && !state.Buildings.Any(b => b != self && !b.IsPickup && CityTiles(b, b.Position.X, b.Position.Z).Contains(tile));
        }

        /// <summary>
        /// NotifyBuildingMove (no answer): the player's building, of a movable type (buildingbasic
        /// Unmovable not 1), stands at the position and direction sent when its tiles there are free
        /// (BuildingManager.MoveBuilding); then it is pushed back as it stands.
        /// </summary>
        private static IEnumerable<Reply> BuildingMove(byte[] request, StandInServer.Session session)
        {
            var req = NotifyBuildingMove.Parser.ParseFrom(request);
            var state = session.State;
            return DecorationMove(state, req.BuildingId,
                b => CityTable("buildingbasic", BuildingBasic_ARRAY.Parser).Items.Any(r => r.TypeId == b.TypeId && r.Unmovable != 1)
                    && CityTiles(b, req.TargetPosition.X, req.TargetPosition.Z).All(t => CityTileFree(state, t, b, false)),
                b => { b.Position = new TileCoordinate { X = req.TargetPosition.X, Z = req.TargetPosition.Z }; b.Direction = req.Direction; });
        }

        /// <summary>The player's roads as the login and PushRoadList carry them.</summary>
        private static IEnumerable<RoadInfo> CityRoads(PlayerState state)
        {
            return state.City.Roads.Select(t => new RoadInfo { Position = new TileCoordinate { X = t.X, Z = t.Z } });
        }

        private static Reply CityRoadPush(PlayerState state)
        {
            var push = new PushRoadList();
            push.RoadList.AddRange(CityRoads(state));
            return Reply.Push(CmdType.PushRoadList, push);
        }

        /// <summary>
        /// NotifyRoadBuild (no answer): road on each tile sent; refused (RoadOccupied, nothing built)
        /// when a tile is off the map or under a building, as the client's check (RoadManager). The
        /// road list is pushed after.
        /// </summary>
        private static IEnumerable<Reply> RoadBuild(byte[] request, StandInServer.Session session)
        {
            var req = NotifyRoadBuild.Parser.ParseFrom(request);
            var state = session.State;
            var tiles = req.RoadBuildCoord.Select(c => (c.X, c.Z)).ToList();
            if (!tiles.All(t => CityTileFree(state, t, null, true)))
            {
                yield return Reply.Error(CmdType.NotifyRoadBuild, CmdWrapper.Types.ResultCode.RoadOccupied);
            }
            else
            {
                state.City.Roads.UnionWith(tiles);
            }
            yield return CityRoadPush(state);
        }

        /// <summary>NotifyRoadDestroy (no answer): no road on the tiles sent (the client checks nothing); the road list is pushed after.</summary>
        private static IEnumerable<Reply> RoadDestroy(byte[] request, StandInServer.Session session)
        {
            var req = NotifyRoadDestroy.Parser.ParseFrom(request);
            session.State.City.Roads.ExceptWith(req.RoadDestroyCoord.Select(c => (c.X, c.Z)));
            yield return CityRoadPush(session.State);
        }

        #endregion

        #region Locked areas

        /// <summary>An unlocking area whose time has run out is unlocked; the others' pass time is the time since their start.</summary>
        private static void CityAdvanceAreas(PlayerState state)
        {
            var now = state.Now();
            foreach (var area in state.City.UnlockingAreas.Where(a => now >= a.StartTime + a.TotalTime).ToList())
            {
                state.City.UnlockingAreas.Remove(area);
                state.City.UnlockedAreas.Add(area.UnlockAreaId);
            }
            foreach (var area in state.City.UnlockingAreas)
            {
                area.PassTime = now - area.StartTime;
                area.EndTime = area.StartTime + area.TotalTime;
            }
        }

        /// <summary>The area lists, as the login and PushAreaList carry them (the client counts the next area from the unlocked ones).</summary>
        private static void CityAreaLists(PlayerState state, RepeatedField<int> unlocked, RepeatedField<UnlockingAreaInfo> unlocking)
        {
            CityAdvanceAreas(state);
            unlocked.AddRange(state.City.UnlockedAreas);
            unlocking.AddRange(state.City.UnlockingAreas.Select(a => a.Clone()));
        }

        private static IEnumerable<Reply> CityAreaPushes(PlayerState state)
        {
            var push = new PushAreaList();
            CityAreaLists(state, push.UnlockedAreaList, push.UnlockingAreaList);
            yield return Reply.Push(CmdType.PushAreaList, push);
            yield return CityResourcePush(state);
        }

        /// <summary>
        /// NotifyUnlockArea (no answer), as AreaManager checks and pays it: the area neither unlocked
        /// nor unlocking, its areaunlcok row's required areas unlocked, the next areacount row (by the
        /// count unlocked) there with its building level met; at once it costs the diamonds of the
        /// resources short and of its time (the resources held are spent), else its resources, and it
        /// unlocks after its Time seconds. Refused with BuildingLimitError, the client's code. The area
        /// lists are pushed after.
        /// </summary>
        private static IEnumerable<Reply> UnlockArea(byte[] request, StandInServer.Session session)
        {
            var req = NotifyUnlockArea.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceAreas(state);
            var area = CityTable("areaunlcok", AreaUnlcok_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.AreaId);
            var row = CityTable("areacount", AreaCount_ARRAY.Parser).Items.FirstOrDefault(r => r.BlockID == state.City.UnlockedAreas.Count + 1);
            var cost = CityPairs(row?.CostResources);
            var ok = area != null && row != null && !state.City.UnlockedAreas.Contains(req.AreaId) && state.City.UnlockingAreas.All(a => a.UnlockAreaId != req.AreaId)
                && area.ReqAreaId.All(state.City.UnlockedAreas.Contains) && CityUnlocked(state, row.UnlockValue)
                && (req.IsInstantUnlock
                    ? CityPayDiamonds(state, p => cost.Sum(c => p.ResourceExchangeToGoldByType((ResourceType)c.Key, c.Value - CityResource(state, (ResourceType)c.Key))) + p.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, row.Time))
                    : CityHasResources(state, cost));
            if (!ok)
            {
                yield return Reply.Error(CmdType.NotifyUnlockArea, CmdWrapper.Types.ResultCode.BuildingLimitError);
            }
            else
            {
                CityPay(state, cost);
                if (req.IsInstantUnlock)
                {
                    state.City.UnlockedAreas.Add(req.AreaId);
                }
                else
                {
                    state.City.UnlockingAreas.Add(new UnlockingAreaInfo { UnlockAreaId = req.AreaId, TotalTime = row.Time * 1000L, StartTime = state.Now() });
                }
            }
            foreach (var reply in CityAreaPushes(state))
            {
                yield return reply;
            }
        }

        /// <summary>
        /// NotifyUnlockAreaSpeedup (no answer): an unlocking area's time cut by building speed-up items
        /// (as a building's), or finished for the diamonds of the time left (whole seconds, as AreaManager prices it); refused with
        /// BuildingLimitError (the client's code) when not unlocking or not paid. The items and the
        /// area lists are pushed after.
        /// </summary>
        private static IEnumerable<Reply> UnlockAreaSpeedup(byte[] request, StandInServer.Session session)
        {
            var req = NotifyUnlockAreaSpeedup.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceAreas(state);
            var area = state.City.UnlockingAreas.FirstOrDefault(a => a.UnlockAreaId == req.UnlockAreaId);
            var replies = new List<Reply>();
            var left = area == null ? 0 : area.StartTime + area.TotalTime - state.Now();
            var cut = area == null ? 0
                : req.CostType == NotifyUnlockAreaSpeedup.Types.CostType.TypeItem ? CitySpeedItem(state, req.ItemId, req.Num, left, SpeedItemType.Building, replies)
                : CityPayDiamonds(state, p => p.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, (int)(left / 1000))) ? left : 0;
            if (cut <= 0)
            {
                replies.Add(Reply.Error(CmdType.NotifyUnlockAreaSpeedup, CmdWrapper.Types.ResultCode.BuildingLimitError));
            }
            else
            {
                area.StartTime -= cut;
            }
            return replies.Concat(CityAreaPushes(state)).ToList();
        }

        #endregion

        #region Add-ons

        private static Outbuildings CityOutbuilding(int configId)
        {
            return CityTable("outbuildings", Outbuildings_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == configId);
        }

        /// <summary>The add-on stock (one entry a kind), its count changed by NUM; pushed (PushOutBuildingInfo) as the client keeps it, then dropped at none.</summary>
        private static Reply CityOutbuildingStock(PlayerState state, OutBuildingInfo stock, int num)
        {
            stock.Count += num;
            state.City.OutBuildings.Remove(stock);
            if (stock.Count > 0)
            {
                state.City.OutBuildings.Add(stock);
            }
            return Reply.Push(CmdType.PushOutBuildingInfo, new PushOutBuildingInfo { OutBuildingInfo = stock.Clone() });
        }

        /// <summary>Whether the building's slot INDEX (from 1) is open at its level (buildingbasic UnlockLevel).</summary>
        private static bool CitySlotOpen(BuildingInfo b, int index)
        {
            var basic = b == null ? null : CityTable("buildingbasic", BuildingBasic_ARRAY.Parser).Items.FirstOrDefault(r => r.TypeId == b.TypeId);
            return basic != null && index >= 1 && index <= basic.UnlockLevel.Count && b.Level >= basic.UnlockLevel[index - 1];
        }

        /// <summary>The add-on in stock (UID) may go into the building: the building's type lists its kind (buildingbasic Outbuildings).</summary>
        private static OutBuildingInfo CityFitting(PlayerState state, BuildingInfo b, long uid)
        {
            var stock = state.City.OutBuildings.FirstOrDefault(o => o.UId == uid && o.Count > 0);
            var basic = CityTable("buildingbasic", BuildingBasic_ARRAY.Parser).Items.FirstOrDefault(r => r.TypeId == b.TypeId);
            return stock != null && basic != null && basic.Outbuildings.Contains(stock.ConfigId) ? stock : null;
        }

        /// <summary>Empties the building's slot: its add-on's material back (MaterialGain) with no item, else one of the item ITEMUID taken.</summary>
        private static void CityEmptySlot(PlayerState state, BuildingInfo b, int index, long itemUid, List<Reply> replies)
        {
            var configId = b.OutBuildings[index];
            b.OutBuildings[index] = 0;
            if (itemUid == 0)
            {
                state.Resources[ResourceType.Material] = CityResource(state, ResourceType.Material) + (CityOutbuilding(configId)?.MaterialGain ?? 0);
            }
            else if (CityTakeItem(state, itemUid, 1, out var item))
            {
                replies.Add(ItemsPush(new[] { item }));
            }
        }

        /// <summary>The replies of an add-on request: its refusal (BuildingLimitError, the client's code) unless OK, then the building, the resources and the changes.</summary>
        private static IEnumerable<Reply> CityOutbuildingReplies(PlayerState state, CmdType type, bool ok, BuildingInfo b, List<Reply> replies)
        {
            if (!ok)
            {
                yield return Reply.Error(type, CmdWrapper.Types.ResultCode.BuildingLimitError);
            }
            foreach (var reply in CityBuildingPushes(state, b == null ? new BuildingInfo[0] : new[] { b }, true).Concat(replies))
            {
                yield return reply;
            }
        }

        /// <summary>NotifyOutBuildingMixture (no answer): NUM of the kind made for its MaterialCost each (not 0) in material, into the stock.</summary>
        private static IEnumerable<Reply> OutBuildingMixture(byte[] request, StandInServer.Session session)
        {
            var req = NotifyOutBuildingMixture.Parser.ParseFrom(request);
            var state = session.State;
            var row = CityOutbuilding(req.OutBuildingCfgId);
            var cost = new[] { new KeyValuePair<int, long>((int)ResourceType.Material, (row?.MaterialCost ?? 0) * (long)req.Num) };
            var replies = new List<Reply>();
            var ok = row != null && row.MaterialCost != 0 && req.Num > 0 && CityHasResources(state, cost);
            if (ok)
            {
                CityPay(state, cost);
                var stock = state.City.OutBuildings.FirstOrDefault(o => o.ConfigId == row.Id) ?? new OutBuildingInfo { UId = state.NextId(), ConfigId = row.Id, GainTime = state.Now() };
                replies.Add(CityOutbuildingStock(state, stock, req.Num));
            }
            return CityOutbuildingReplies(state, CmdType.NotifyOutBuildingMixture, ok, null, replies);
        }

        /// <summary>NotifyOutBuildingBreakdown (no answer): NUM of the add-on in stock broken down for its MaterialGain each (not 0) in material.</summary>
        private static IEnumerable<Reply> OutBuildingBreakdown(byte[] request, StandInServer.Session session)
        {
            var req = NotifyOutBuildingBreakdown.Parser.ParseFrom(request);
            var state = session.State;
            var stock = state.City.OutBuildings.FirstOrDefault(o => o.UId == req.OutBuildingUid);
            var gain = stock == null ? 0 : CityOutbuilding(stock.ConfigId)?.MaterialGain ?? 0;
            var replies = new List<Reply>();
            var ok = stock != null && gain != 0 && req.Num > 0 && stock.Count >= req.Num;
            if (ok)
            {
                state.Resources[ResourceType.Material] = CityResource(state, ResourceType.Material) + (long)gain * req.Num;
                replies.Add(CityOutbuildingStock(state, stock, -req.Num));
            }
            return CityOutbuildingReplies(state, CmdType.NotifyOutBuildingBreakdown, ok, null, replies);
        }

        /// <summary>NotifyOutBuildingInset (no answer): one add-on from stock into the building's empty open slot.</summary>
        private static IEnumerable<Reply> OutBuildingInset(byte[] request, StandInServer.Session session)
        {
            var req = NotifyOutBuildingInset.Parser.ParseFrom(request);
            var state = session.State;
            var b = state.FindBuilding(req.BuildingId);
            var stock = b == null ? null : CityFitting(state, b, req.OutBuildingUid);
            var replies = new List<Reply>();
            var ok = stock != null && CitySlotOpen(b, req.IndexId) && (!b.OutBuildings.TryGetValue(req.IndexId, out var now) || now == 0);
            if (ok)
            {
                b.OutBuildings[req.IndexId] = stock.ConfigId;
                replies.Add(CityOutbuildingStock(state, stock, -1));
            }
            return CityOutbuildingReplies(state, CmdType.NotifyOutBuildingInset, ok, b, replies);
        }

        /// <summary>NotifyOutBuildingRemove (no answer): the building's filled open slot emptied (material back, or the item given taken).</summary>
        private static IEnumerable<Reply> OutBuildingRemove(byte[] request, StandInServer.Session session)
        {
            var req = NotifyOutBuildingRemove.Parser.ParseFrom(request);
            var state = session.State;
            var b = state.FindBuilding(req.BuildingId);
            var replies = new List<Reply>();
            var ok = CitySlotOpen(b, req.IndexId) && b.OutBuildings.TryGetValue(req.IndexId, out var now) && now != 0
                && (req.ItemUid == 0 || state.Items.Any(i => i.Id == req.ItemUid && i.Count > 0));
            if (ok)
            {
                CityEmptySlot(state, b, req.IndexId, req.ItemUid, replies);
            }
            return CityOutbuildingReplies(state, CmdType.NotifyOutBuildingRemove, ok, b, replies);
        }

        /// <summary>NotifyOutBuildingChange (no answer): the building's filled open slot emptied as by Remove, and another add-on from stock set in.</summary>
        private static IEnumerable<Reply> OutBuildingChange(byte[] request, StandInServer.Session session)
        {
            var req = NotifyOutBuildingChange.Parser.ParseFrom(request);
            var state = session.State;
            var b = state.FindBuilding(req.BuildingId);
            var stock = b == null ? null : CityFitting(state, b, req.OutBuildingUid);
            var replies = new List<Reply>();
            var ok = stock != null && CitySlotOpen(b, req.IndexId) && b.OutBuildings.TryGetValue(req.IndexId, out var now) && now != 0
                && (req.ItemUid == 0 || state.Items.Any(i => i.Id == req.ItemUid && i.Count > 0));
            if (ok)
            {
                CityEmptySlot(state, b, req.IndexId, req.ItemUid, replies);
                b.OutBuildings[req.IndexId] = stock.ConfigId;
                replies.Add(CityOutbuildingStock(state, stock, -1));
            }
            return CityOutbuildingReplies(state, CmdType.NotifyOutBuildingChange, ok, b, replies);
        }

        #endregion

        #region Towers

        /// <summary>
        /// NotifyTowerBuildingReplace (no answer): the player's tower at a slot gives way. A swap
        /// (DesBuildingId) stands the stored tower at the position and stores the source, picked up
        /// and off the map as the client's pickup puts it; a replace (DesTypeId) stores the source and
        /// builds a tower of the type there as NotifyBuildingBuild does (which the client simulated),
        /// the source standing again when that build is refused. The city's builds are brought up to
        /// date first (a stored tower whose build ran out is built); the buildings are pushed after.
        /// </summary>
        private static IEnumerable<Reply> TowerBuildingReplace(byte[] request, StandInServer.Session session)
        {
            var req = NotifyTowerBuildingReplace.Parser.ParseFrom(request);
            var state = session.State;
            var changed = CityAdvance(state);
            var src = state.FindBuilding(req.SrcBuildingId);
            var des = state.FindBuilding(req.DesBuildingId);
            var towers = CityTable("buildingbasic", BuildingBasic_ARRAY.Parser).Items.Where(r => r.Tower == 1).Select(r => r.TypeId).ToList();
            if (src == null || src.IsPickup || !towers.Contains(src.TypeId) || (req.DesBuildingId > 0 && (des == null || !des.IsPickup || !towers.Contains(des.TypeId))))
            {
                return CityBuildingPushes(state, src == null ? changed : changed.Append(src), false);
            }
            var position = src.Position;
            src.IsPickup = true;
            src.Position = new TileCoordinate { X = -10000, Z = -10000 };
            if (des != null)
            {
                des.IsPickup = false;
                des.Position = new TileCoordinate { X = req.Position.X, Z = req.Position.Z };
                return CityBuildingPushes(state, changed.Concat(new[] { src, des }), false);
            }
            var build = new NotifyBuildingBuild { TypeId = req.DesTypeId, Direction = req.Direction, IsInstantFinish = req.IsInstantFinish, Position = req.Position, BuildingQueueType = req.BuildingQueueType };
            var replies = BuildingBuild(build.ToByteArray(), session).ToList();
            if (!state.Buildings.Any(b => b.TypeId == req.DesTypeId && !b.IsPickup && b.Position.X == req.Position.X && b.Position.Z == req.Position.Z))
            {
                src.IsPickup = false;
                src.Position = position;
            }
            return CityBuildingPushes(state, changed.Append(src), false).Concat(replies).ToList();
        }

        #endregion

        #region Hero appointments

        /// <summary>
        /// ReqOperateAppointHero: the hero appointed to each building type sent (0: none), kept for
        /// the types whose appointbuilding row the player's building of the type has unlocked (its
        /// level at least Unlock), as the client sends them; the answer carries them all, which the
        /// client keeps (UpdateAppointHero).
        /// </summary>
        private static IEnumerable<Reply> OperateAppointHero(byte[] request, StandInServer.Session session)
        {
            var req = ReqOperateAppointHero.Parser.ParseFrom(request);
            var state = session.State;
            var rows = CityTable("appointbuilding", AppointBuilding_ARRAY.Parser).Items;
            foreach (var hero in req.AppHeroList.Where(h => rows.Any(r => r.Buliding == h.BuildingType && CityUnlocked(state, r.Buliding + ";" + r.Unlock))))
            {
                state.City.AppointHeroes[hero.BuildingType] = hero.HeroId;
            }
            var res = new ResOperateAppointHero();
            res.AppHeroList.AddRange(CityAppointHeroes(state));
            yield return Reply.Response(CmdType.ResOperateAppointHero, res);
        }

        /// <summary>The appointed heroes by building type, as the answer and the login carry them.</summary>
        private static IEnumerable<AppointHero> CityAppointHeroes(PlayerState state)
        {
            return state.City.AppointHeroes.Select(h => new AppointHero { BuildingType = h.Key, HeroId = h.Value });
        }

        #endregion

        #region Resources and workers

        /// <summary>
        /// NotifyBuildingResourceRec (no answer): empties the tapped resource building, and every
        /// other one of its kind that holds at least five minutes of output, into the player's
        /// resources.
        /// </summary>
        private static IEnumerable<Reply> BuildingResourceRec(byte[] request, StandInServer.Session session)
        {
            var req = NotifyBuildingResourceRec.Parser.ParseFrom(request);
            var state = session.State;
            var changed = CityAdvance(state);
            var building = state.FindBuilding(req.BuildingId);
            if (building != null && !building.BuildingFunction.IsEmpty)
            {
                var tapped = BuildingResourceOutputMsg.Parser.ParseFrom(building.BuildingFunction);
                foreach (var b in state.Buildings.Where(b => !b.BuildingFunction.IsEmpty))
                {
                    var output = BuildingResourceOutputMsg.Parser.ParseFrom(b.BuildingFunction);
                    if (output.ResourceType != tapped.ResourceType)
                    {
                        continue;
                    }
                    CityProduce(state, output);
                    if (b != building && output.ResourceValue < output.ValuePerHour * 5 / 60)
                    {
                        continue;
                    }
                    state.Resources[output.ResourceType] = CityResource(state, output.ResourceType) + output.ResourceValue;
                    output.ResourceValue = 0;
                    output.ResourceUpdateTime = state.Now();
                    b.BuildingFunction = output.ToByteString();
                    changed.Add(b);
                }
            }
            return CityBuildingPushes(state, changed, true);
        }

        /// <summary>
        /// ReqBuyResource: the requested resources for diamonds (Gold), each priced as the client
        /// prices it (its ResourceExchangeToGoldByType on the exchange table); refused when the
        /// player has fewer diamonds.
        /// </summary>
        private static IEnumerable<Reply> BuyResource(byte[] request, StandInServer.Session session)
        {
            var req = ReqBuyResource.Parser.ParseFrom(request);
            var state = session.State;
            if (!CityPayDiamonds(state, p => req.Resource.Sum(r => p.ResourceExchangeToGoldByType(r.Type, r.Count))))
            {
                yield return Reply.Error(CmdType.ResBuyResource, CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough);
                yield break;
            }
            foreach (var r in req.Resource.Where(r => r.Count > 0))
            {
                state.Resources[r.Type] = CityResource(state, r.Type) + r.Count;
            }
            yield return CityResourcePush(state);
            yield return Reply.Response(CmdType.ResBuyResource, new ResBuyResource { Result = true });
        }

        /// <summary>
        /// ReqDispatchWorker: sets the workers of the named buildings; the total may not pass the
        /// player's worker capacity. Answers with the buildings as they now stand.
        /// </summary>
        private static IEnumerable<Reply> DispatchWorker(byte[] request, StandInServer.Session session)
        {
            var req = ReqDispatchWorker.Parser.ParseFrom(request);
            var state = session.State;
            var wanted = req.BuildingWorkerInfo.ToDictionary(w => w.BuildingUUid, w => w.WorkerNum);
            if (wanted.Keys.Any(id => state.FindBuilding(id) == null) || wanted.Values.Any(n => n < 0))
            {
                yield return Reply.Error(CmdType.ResDispatchWorker, CmdWrapper.Types.ResultCode.BuildingNotFound);
                yield break;
            }
            var total = state.Buildings.Sum(b => wanted.TryGetValue(b.BuildingId, out var n) ? n : b.WorkerNum);
            if (total > state.WorkerCapacity)
            {
                yield return Reply.Error(CmdType.ResDispatchWorker, CmdWrapper.Types.ResultCode.DispatchWorkerOverflow);
                yield break;
            }
            var res = new ResDispatchWorker();
            foreach (var kv in wanted)
            {
                var b = state.FindBuilding(kv.Key);
                b.WorkerNum = kv.Value;
                res.BuildingInfo.Add(b.Clone());
            }
            yield return Reply.Response(CmdType.ResDispatchWorker, res);
        }

        #endregion

        #region Troops

        private static ArmsData CityArms(int id)
        {
            return CityTable("armsdata", ArmsData_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == id);
        }

        private static int CityTroops(PlayerState state, int armyId)
        {
            return state.Troops.Where(t => t.ArmyId == armyId).Sum(t => t.Count);
        }

        private static void CityAddTroops(PlayerState state, int armyId, int count)
        {
            var troop = state.Troops.FirstOrDefault(t => t.ArmyId == armyId);
            if (troop == null)
            {
                state.Troops.Add(troop = new ArmyInfo { ArmyId = armyId });
            }
            troop.Count += count;
        }

        /// <summary>All "building type;level" pairs of an unlock list are met by the player's highest building of the type.</summary>
        private static bool CityUnlocked(PlayerState state, string unlock)
        {
            return CityPairs(unlock).All(p => state.Buildings.Where(b => b.TypeId == p.Key).Select(b => b.Level).DefaultIfEmpty(0).Max() >= p.Value);
        }

        /// <summary>The value of one effect type in the level row of the building.</summary>
        private static int CityBuildingEffect(BuildingInfo building, EffectType type)
        {
            var row = building == null ? null : CityBuildingLevel(building.TypeId, building.Level);
            return row == null ? 0 : CityEffect(row.BasicEffect, (int)type);
        }

        /// <summary>How many troops of an arms type one order of the building may hold (effect 103 plus the type's own, 113/123/133/143).</summary>
        private static int CityTrainCapacity(BuildingInfo building, int armsType)
        {
            var capacity = CityBuildingEffect(building, EffectType.EtTrainCount);
            if (armsType >= 1 && armsType <= 4)
            {
                capacity += CityBuildingEffect(building, (EffectType)(103 + 10 * armsType));
            }
            return capacity;
        }

        /// <summary>Units of army queues finish one by one; a finished unit joins the troops.</summary>
        private static void CityAdvanceArmies(PlayerState state)
        {
            var now = state.Now();
            foreach (var q in state.City.ArmyQueues)
            {
                var done = q.SingleTime <= 0 ? q.TotalCount : (int)Math.Min(q.TotalCount, (now - q.MarkTime) / q.SingleTime);
                if (now - q.MarkTime >= q.TotalTime)
                {
                    done = q.TotalCount;
                }
                var newly = done - (q.TotalCount - q.LeftCount);
                if (newly > 0)
                {
                    CityAddTroops(state, q.QueueType == 1 ? q.TargetArmyId : q.ArmyId, newly);
                    q.LeftCount -= newly;
                }
                q.PassTime = (int)Math.Min(now - q.MarkTime, q.TotalTime);
                q.UpdateTime = now;
            }
        }

        private static ArmyQueueInfo CityNewArmyQueue(PlayerState state, long hostUid, int armyId, int count, ArmsData arms, long singleTime, long totalTime)
        {
            var now = state.Now();
            var q = new ArmyQueueInfo
            {
                Id = state.NextId(), ArmyId = armyId, TotalCount = count, LeftCount = count, ArmyType = arms.Type,
                HostBuildingUid = hostUid, SingleTime = (int)singleTime, TotalTime = (int)totalTime, MarkTime = now,
                StartTime = now, EndTime = now + totalTime, UpdateTime = now,
            };
            state.City.ArmyQueues.Add(q);
            var host = state.FindBuilding(hostUid);
            if (host != null)
            {
                host.IsWork = true;
            }
            return q;
        }

        /// <summary>
        /// ReqTrainArms: the host building must be the arms' own and have no running order, the
        /// arms unlocked, the count within the building's capacity and the resources there (or, at
        /// once, the diamonds the client shows). The order's units then finish one every Time seconds;
        /// an order at once is finished and closed at once, as the client adds its troops itself.
        /// </summary>
        private static IEnumerable<Reply> TrainArms(byte[] request, StandInServer.Session session)
        {
            var req = ReqTrainArms.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceArmies(state);
            var arms = CityArms(req.ArmyInfo.ArmyId);
            var host = state.FindBuilding(req.HostBuildingUid);
            var count = req.ArmyInfo.Count;
            var cost = CityPairs(arms?.ResourcesCost);
            CmdWrapper.Types.ResultCode code;
            if (arms == null || host == null || host.TypeId != arms.HostBuilding) code = CmdWrapper.Types.ResultCode.HostbuildingError;
            else if (!CityUnlocked(state, arms.UnlockValue)) code = CmdWrapper.Types.ResultCode.ArmyLocked;
            else if (count <= 0 || count > CityTrainCapacity(host, arms.Type)) code = CmdWrapper.Types.ResultCode.TrainqueueCapcityOverflow;
            else if (state.City.ArmyQueues.Any(q => q.HostBuildingUid == host.BuildingId && q.LeftCount > 0)) code = CmdWrapper.Types.ResultCode.EnableQueueNotEnough;
            else if (!req.IsInstant && !CityHasResources(state, cost, count)) code = CmdWrapper.Types.ResultCode.ResourceNotEnough;
            else if (req.IsInstant && !CityPayDiamonds(state, p => ArmyManager.GetCostGold(p, arms.Id, count))) code = CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough;
            else code = CmdWrapper.Types.ResultCode.Success;
            if (code != CmdWrapper.Types.ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResTrainArms, code);
                yield break;
            }
            CityPay(state, cost, count);
            var queue = CityNewArmyQueue(state, host.BuildingId, arms.Id, count, arms, arms.Time * 1000L, arms.Time * 1000L * count);
            if (req.IsInstant)
            {
                queue.MarkTime -= queue.TotalTime;
                CityAdvanceArmies(state);
                CityCloseArmyQueue(state, queue);
            }
            yield return Reply.Response(CmdType.ResTrainArms, new ResTrainArms { ArmyQueueInfo = queue.Clone(), SimulateId = req.SimulateId });
            yield return CityResourcePush(state);
        }

        /// <summary>
        /// ReqUpgradeArms: troops of one arms become troops of a higher one of the same building;
        /// they pay the target's cost less half their own and take the target's time less 80% of
        /// their own, per unit.
        /// </summary>
        private static IEnumerable<Reply> UpgradeArms(byte[] request, StandInServer.Session session)
        {
            var req = ReqUpgradeArms.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceArmies(state);
            var from = CityArms(req.ArmyInfo.ArmyId);
            var to = CityArms(req.TargetArmyId);
            var host = state.FindBuilding(req.HostBuildingUid);
            var count = req.ArmyInfo.Count;
            var cost = new List<KeyValuePair<int, long>>();
            if (from != null && to != null)
            {
                var own = CityPairs(from.ResourcesCost).ToDictionary(p => p.Key, p => p.Value);
                foreach (var p in CityPairs(to.ResourcesCost))
                {
                    own.TryGetValue(p.Key, out var half);
                    cost.Add(new KeyValuePair<int, long>(p.Key, Math.Max(0, p.Value - half / 2)));
                }
            }
            CmdWrapper.Types.ResultCode code;
            if (from == null || to == null || host == null || host.TypeId != to.HostBuilding) code = CmdWrapper.Types.ResultCode.HostbuildingError;
            else if (!CityUnlocked(state, from.UnlockValue) || !CityUnlocked(state, to.UnlockValue)) code = CmdWrapper.Types.ResultCode.ArmyLocked;
            else if (count <= 0 || CityTroops(state, from.Id) < count) code = CmdWrapper.Types.ResultCode.ArmyNotEnough;
            else if (count > CityTrainCapacity(host, from.Type)) code = CmdWrapper.Types.ResultCode.TrainqueueCapcityOverflow;
            else if (state.City.ArmyQueues.Any(q => q.HostBuildingUid == host.BuildingId && q.LeftCount > 0)) code = CmdWrapper.Types.ResultCode.EnableQueueNotEnough;
            else if (!req.IsInstant && !CityHasResources(state, cost, count)) code = CmdWrapper.Types.ResultCode.ResourceNotEnough;
            else if (req.IsInstant && !CityPayDiamonds(state, p => ArmyManager.GetUpgradeCostGold(p, from.Id, to.Id, count))) code = CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough;
            else code = CmdWrapper.Types.ResultCode.Success;
            if (code != CmdWrapper.Types.ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResUpgradeArms, code);
                yield break;
            }
            CityPay(state, cost, count);
            CityAddTroops(state, from.Id, -count);
            var single = (long)Math.Max(0, to.Time - from.Time * 0.8) * 1000;
            var queue = CityNewArmyQueue(state, host.BuildingId, from.Id, count, from, single, single * count);
            queue.QueueType = 1;
            queue.TargetArmyId = to.Id;
            if (req.IsInstant)
            {
                queue.MarkTime -= queue.TotalTime;
                CityAdvanceArmies(state);
                CityCloseArmyQueue(state, queue);
            }
            yield return Reply.Response(CmdType.ResUpgradeArms, new ResUpgradeArms { ArmyQueueInfo = queue.Clone(), SimulateId = req.SimulateId });
            yield return CityResourcePush(state);
        }

        /// <summary>ReqGainArmy: the finished order of the building is collected (its troops already count) and closed.</summary>
        private static IEnumerable<Reply> GainArmy(byte[] request, StandInServer.Session session)
        {
            var req = ReqGainArmy.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceArmies(state);
            var queue = state.City.ArmyQueues.FirstOrDefault(q => q.HostBuildingUid == req.HostBuildingId && q.LeftCount <= 0);
            if (queue == null)
            {
                yield return Reply.Error(CmdType.ResGainArmy, CmdWrapper.Types.ResultCode.QueueNotFinished);
                yield break;
            }
            CityCloseArmyQueue(state, queue);
            yield return Reply.Response(CmdType.ResGainArmy, new ResGainArmy { ArmyQueue = queue.Clone() });
            var push = new PushArms();
            push.ArmyInfo.AddRange(state.Troops.Select(t => t.Clone()));
            push.ArmyQueueInfo.AddRange(state.City.ArmyQueues.Select(q => q.Clone()));
            yield return Reply.Push(CmdType.PushArms, push);
        }

        /// <summary>
        /// NotifyArmsQueueCancel (no answer): the running army order is closed as the client closes
        /// it, returning none of its cost; the units it finished before stay with the troops.
        /// </summary>
        private static IEnumerable<Reply> ArmsQueueCancel(byte[] request, StandInServer.Session session)
        {
            var req = NotifyArmsQueueCancel.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceArmies(state);
            var queue = state.City.ArmyQueues.FirstOrDefault(q => q.Id == req.QueueId && q.LeftCount > 0);
            if (queue != null)
            {
                CityCloseArmyQueue(state, queue);
            }
            return Enumerable.Empty<Reply>();
        }

        /// <summary>An army order closed: its troops counted (AlreadyGain full), it leaves the queues and its building works no more.</summary>
        private static void CityCloseArmyQueue(PlayerState state, ArmyQueueInfo queue)
        {
            queue.AlreadyGain = queue.TotalCount;
            state.City.ArmyQueues.Remove(queue);
            var host = state.FindBuilding(queue.HostBuildingUid);
            if (host != null)
            {
                host.IsWork = false;
            }
        }

        /// <summary>
        /// NotifySpeedQueue for an army queue (no answer): diamonds (IsUseCurrency) finish it at once
        /// for the price the client shows; a speed-up item for troops (or all queues) takes its time
        /// off. The troops and queues are pushed, with what was paid.
        /// </summary>
        private static IEnumerable<Reply> ArmySpeedQueue(NotifySpeedQueue req, PlayerState state)
        {
            CityAdvanceArmies(state);
            var queue = state.City.ArmyQueues.FirstOrDefault(q => q.Id == req.QueueId && q.LeftCount > 0);
            var replies = new List<Reply>();
            if (queue == null)
            {
                return replies;
            }
            var left = queue.TotalTime - (state.Now() - queue.MarkTime);
            var cut = req.IsUseCurrency != 1 ? CitySpeedItem(state, req.ItemId, req.Num, left, SpeedItemType.Army, replies)
                : CityPayDiamonds(state, left, ExchangeType.ExchangeProductTime) ? left : 0;
            queue.MarkTime -= cut;
            CityAdvanceArmies(state);
            replies.Add(Reply.Push(CmdType.PushArms, WorldArmsPush(state)));
            replies.Add(CityResourcePush(state));
            return replies;
        }

        /// <summary>ReqArmsDimissed: troops sent home; answers with what is left of the arms.</summary>
        private static IEnumerable<Reply> ArmsDimissed(byte[] request, StandInServer.Session session)
        {
            var req = ReqArmsDimissed.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceArmies(state);
            if (req.ArmsInfo.Count <= 0 || CityTroops(state, req.ArmsInfo.ArmyId) < req.ArmsInfo.Count)
            {
                yield return Reply.Error(CmdType.ResArmsDimissed, CmdWrapper.Types.ResultCode.ArmyNotEnough);
                yield break;
            }
            CityAddTroops(state, req.ArmsInfo.ArmyId, -req.ArmsInfo.Count);
            yield return Reply.Response(CmdType.ResArmsDimissed, new ResArmsDimissed
            {
                ArmsInfo = new ArmyInfo { ArmyId = req.ArmsInfo.ArmyId, Count = CityTroops(state, req.ArmsInfo.ArmyId) },
            });
        }

        #endregion

        #region Hospital

        private static int CityWounded(PlayerState state, int armyId)
        {
            return state.City.Wounded.TryGetValue(armyId, out var n) ? n : 0;
        }

        private static ArmyInfo CityWoundedInfo(PlayerState state, int armyId)
        {
            return new ArmyInfo { ArmyId = armyId, Count = CityWounded(state, armyId) };
        }

        /// <summary>Healing orders finish one unit every SingleTime; a healed unit rejoins the troops.</summary>
        private static void CityAdvanceHospital(PlayerState state)
        {
            var now = state.Now();
            foreach (var q in state.City.HospitalQueues.ToList())
            {
                var done = now - q.MarkTime >= q.TotalTime ? q.TotalCount
                    : q.SingleTime <= 0 ? q.TotalCount : (int)Math.Min(q.TotalCount, (now - q.MarkTime) / q.SingleTime);
                var newly = done - (q.TotalCount - q.LeftCount);
                if (newly > 0)
                {
                    CityAddTroops(state, q.ArmyId, newly);
                    q.LeftCount -= newly;
                }
                q.PassTime = (int)Math.Min(now - q.MarkTime, q.TotalTime);
                q.UpdateTime = now;
                if (q.LeftCount <= 0)
                {
                    state.City.HospitalQueues.Remove(q);
                }
            }
        }

        private static Reply CityHospitalPush(PlayerState state)
        {
            var push = new PushHospital();
            push.HospitalInfo.AddRange(state.City.Wounded.Select(w => new ArmyInfo { ArmyId = w.Key, Count = w.Value }));
            push.HospitalQueueInfo.AddRange(state.City.HospitalQueues.Select(q => q.Clone()));
            return Reply.Push(CmdType.PushHospital, push);
        }

        /// <summary>
        /// NotifySpeedQueue for the healing (no answer; the client sends the first queue's id): it acts
        /// on the whole healing as the client shows and prices it (SoldierTreatQueRect.OnSpeedUpClick):
        /// the queue that ends first with its time left, then each other queue with its whole time
        /// (GetTotalTreatLeft). Diamonds (IsUseCurrency) finish it all at once for that price; a
        /// speed-up item for the wounded (or all queues) takes its time off the queues in that order.
        /// The wounded, healing queues and troops are pushed, with what was paid.
        /// </summary>
        private static IEnumerable<Reply> HospitalSpeedQueue(NotifySpeedQueue req, PlayerState state)
        {
            CityAdvanceHospital(state);
            var now = state.Now();
            var queues = state.City.HospitalQueues.OrderBy(q => q.MarkTime + q.TotalTime).ToList();
            var replies = new List<Reply>();
            if (!queues.Any(q => q.Id == req.QueueId))
            {
                return replies;
            }
            var shown = queues.Select((q, i) => i == 0 ? q.TotalTime - (now - q.MarkTime) : q.TotalTime).ToList();
            var left = shown.Sum();
            var cut = req.IsUseCurrency != 1 ? CitySpeedItem(state, req.ItemId, req.Num, left, SpeedItemType.Wounded, replies)
                : CityPayDiamonds(state, left, ExchangeType.ExchangeRecoverTime) ? left : 0;
            for (var i = 0; i < queues.Count; i++)
            {
                var off = Math.Min(cut, shown[i]);
                queues[i].MarkTime = Math.Min(queues[i].MarkTime, now - queues[i].TotalTime + shown[i] - off);
                cut -= off;
            }
            CityAdvanceHospital(state);
            replies.Add(CityHospitalPush(state));
            replies.Add(Reply.Push(CmdType.PushArms, WorldArmsPush(state)));
            replies.Add(CityResourcePush(state));
            return replies;
        }

        /// <summary>
        /// ReqCureSoldierApply: each entry heals that many wounded of an arms, paying its heal
        /// costs per unit, in a queue of HealTime seconds per unit (or at once; the client lowers
        /// only the wounded then, so the healed troops are pushed).
        /// </summary>
        private static IEnumerable<Reply> CureSoldierApply(byte[] request, StandInServer.Session session)
        {
            var req = ReqCureSoldierApply.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceHospital(state);
            var total = new Dictionary<int, long>();
            var seconds = 0;
            foreach (var apply in req.ApplyInfo)
            {
                var arms = CityArms(apply.ArmyInfos.ArmyId);
                if (arms == null || apply.ArmyInfos.Count <= 0 || CityWounded(state, arms.Id) < apply.ArmyInfos.Count)
                {
                    yield return Reply.Error(CmdType.ResCureSoldierApply, CmdWrapper.Types.ResultCode.ArmyNotEnough);
                    yield break;
                }
                foreach (var c in CityPairs(arms.HealResourcesCost))
                {
                    total[c.Key] = (total.TryGetValue(c.Key, out var n) ? n : 0) + c.Value * apply.ArmyInfos.Count;
                }
                seconds += arms.HealTime * apply.ArmyInfos.Count;
            }
            // Healing at once costs what the hospital's treat-now button shows: the whole healing
            // time and the shortfall of each resource, priced by the client's exchange functions.
            if (req.IsInstant ? !CityPayDiamonds(state, p => p.TimeExchangeToGold(ExchangeType.ExchangeRecoverTime, seconds)
                    + total.Sum(c => p.ResourceExchangeToGoldByType((ResourceType)c.Key, c.Value - p.GetAllResourceByResourceType((ResourceType)c.Key))))
                : !CityHasResources(state, total))
            {
                yield return Reply.Error(CmdType.ResCureSoldierApply, req.IsInstant ? CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough : CmdWrapper.Types.ResultCode.ResourceNotEnough);
                yield break;
            }
            CityPay(state, total);
            var hospital = state.Buildings.FirstOrDefault(b => b.TypeId == (int)BuildingType.Heal);
            var res = new ResCureSoldierApply();
            var now = state.Now();
            foreach (var apply in req.ApplyInfo)
            {
                var arms = CityArms(apply.ArmyInfos.ArmyId);
                var count = apply.ArmyInfos.Count;
                state.City.Wounded[arms.Id] = CityWounded(state, arms.Id) - count;
                var q = new HospitalQueueInfo
                {
                    Id = state.NextId(), ArmyId = arms.Id, ArmyType = arms.Type, TotalCount = count, LeftCount = count,
                    SingleTime = arms.HealTime * 1000, TotalTime = arms.HealTime * 1000 * count, MarkTime = req.IsInstant ? now - arms.HealTime * 1000L * count : now,
                    StartTime = now, EndTime = now + arms.HealTime * 1000L * count, UpdateTime = now, HostBuildingUid = hospital?.BuildingId ?? 0,
                };
                state.City.HospitalQueues.Add(q);
                res.ArmsInfo.Add(CityWoundedInfo(state, arms.Id));
                res.CureQueue.Add(new ResCureSoldierApply.Types.CureQueue { SimulateId = apply.SimulateId, HospitalQueueInfo = q.Clone() });
            }
            CityAdvanceHospital(state);
            yield return Reply.Response(CmdType.ResCureSoldierApply, res);
            if (req.IsInstant)
            {
                yield return Reply.Push(CmdType.PushArms, WorldArmsPush(state));
            }
            yield return CityResourcePush(state);
        }

        /// <summary>ReqWoundedSoldierDimissed: wounded sent home; answers with the wounded left of the arms.</summary>
        private static IEnumerable<Reply> WoundedSoldierDimissed(byte[] request, StandInServer.Session session)
        {
            var req = ReqWoundedSoldierDimissed.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceHospital(state);
            if (req.ArmyInfo.Count <= 0 || CityWounded(state, req.ArmyInfo.ArmyId) < req.ArmyInfo.Count)
            {
                yield return Reply.Error(CmdType.ResWoundedSoldierDimissed, CmdWrapper.Types.ResultCode.ArmyNotEnough);
                yield break;
            }
            state.City.Wounded[req.ArmyInfo.ArmyId] = CityWounded(state, req.ArmyInfo.ArmyId) - req.ArmyInfo.Count;
            yield return Reply.Response(CmdType.ResWoundedSoldierDimissed, new ResWoundedSoldierDimissed { ArmyInfo = CityWoundedInfo(state, req.ArmyInfo.ArmyId) });
        }

        #endregion

        #region Traps and the city wall

        private static Trap CityTrap(int id)
        {
            return CityTable("trap", Trap_ARRAY.Parser).Items.FirstOrDefault(r => r.TrapId == id);
        }

        private static int CityTraps(PlayerState state, int trapId)
        {
            return state.City.Traps.Where(t => t.TrapId == trapId).Sum(t => t.Count);
        }

        private static void CityAdvanceTraps(PlayerState state)
        {
            var now = state.Now();
            foreach (var q in state.City.TrapQueues)
            {
                var done = now - q.MarkTime >= q.TotalTime ? q.TotalCount
                    : q.SingleTime <= 0 ? q.TotalCount : (int)Math.Min(q.TotalCount, (now - q.MarkTime) / q.SingleTime);
                var newly = done - (q.TotalCount - q.LeftCount);
                if (newly > 0)
                {
                    var trap = state.City.Traps.FirstOrDefault(t => t.TrapId == q.TrapId);
                    if (trap == null)
                    {
                        state.City.Traps.Add(trap = new TrapInfo { TrapId = q.TrapId });
                    }
                    trap.Count += newly;
                    q.LeftCount -= newly;
                }
                q.PassTime = (int)Math.Min(now - q.MarkTime, q.TotalTime);
                q.UpdateTime = now;
            }
        }

        /// <summary>
        /// ReqCreateTrap: traps built at the wall: unlocked by their requirement, the order within
        /// the wall's order size (103 + 153), all traps within its capacity (256), resources paid
        /// per trap, TrapTimeRequirement seconds each; an order at once is finished and closed at once,
        /// as the client adds its traps itself.
        /// </summary>
        private static IEnumerable<Reply> CreateTrap(byte[] request, StandInServer.Session session)
        {
            var req = ReqCreateTrap.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceTraps(state);
            var trap = CityTrap(req.TrapInfo.TrapId);
            var host = state.FindBuilding(req.HostBuildingUid);
            var count = req.TrapInfo.Count;
            var cost = CityPairs(trap?.ResourcesCost);
            var held = state.City.Traps.Sum(t => t.Count) + state.City.TrapQueues.Sum(q => q.LeftCount);
            CmdWrapper.Types.ResultCode code;
            if (trap == null || host == null) code = CmdWrapper.Types.ResultCode.HostbuildingError;
            else if (!CityUnlocked(state, trap.UnlockRequirement)) code = CmdWrapper.Types.ResultCode.TrapLocked;
            else if (count <= 0 || count > CityBuildingEffect(host, EffectType.EtTrainCount) + CityBuildingEffect(host, EffectType.EtTrapTrainCount)
                     || held + count > CityBuildingEffect(host, EffectType.EtTrapcapacityNum)) code = CmdWrapper.Types.ResultCode.TrapqueueCapcityOverflow;
            else if (state.City.TrapQueues.Any(q => q.HostBuildingUid == host.BuildingId && q.LeftCount > 0)) code = CmdWrapper.Types.ResultCode.EnableQueueNotEnough;
            else if (!req.IsInstant && !CityHasResources(state, cost, count)) code = CmdWrapper.Types.ResultCode.ResourceNotEnough;
            else if (req.IsInstant && !CityPayDiamonds(state, p => TrapManager.GetCostGold(p, trap.TrapId, count))) code = CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough;
            else code = CmdWrapper.Types.ResultCode.Success;
            if (code != CmdWrapper.Types.ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResCreateTrap, code);
                yield break;
            }
            CityPay(state, cost, count);
            var now = state.Now();
            var single = trap.TrapTimeRequirement * 1000L;
            var queue = new TrapQueueInfo
            {
                Id = state.NextId(), TrapId = trap.TrapId, TrapType = trap.TrapType, TotalCount = count, LeftCount = count,
                SingleTime = (int)single, TotalTime = single * count, MarkTime = req.IsInstant ? now - single * count : now,
                StartTime = now, EndTime = now + single * count, UpdateTime = now, HostBuildingUid = host.BuildingId,
            };
            state.City.TrapQueues.Add(queue);
            CityAdvanceTraps(state);
            if (req.IsInstant)
            {
                queue.AlreadyGain = queue.TotalCount;
                state.City.TrapQueues.Remove(queue);
            }
            yield return Reply.Response(CmdType.ResCreateTrap, new ResCreateTrap { SimulateId = req.SimulateId, TrapQueueInfo = queue.Clone() });
            yield return CityResourcePush(state);
        }

        /// <summary>ReqGainTrap: the finished trap order of the building is collected and closed (its removal pushed); the traps held are pushed.</summary>
        private static IEnumerable<Reply> GainTrap(byte[] request, StandInServer.Session session)
        {
            var req = ReqGainTrap.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceTraps(state);
            var queue = state.City.TrapQueues.FirstOrDefault(q => q.HostBuildingUid == req.HostBuildingUid && q.LeftCount <= 0);
            if (queue == null)
            {
                yield return Reply.Error(CmdType.ResGainTrap, CmdWrapper.Types.ResultCode.QueueNotFinished);
                yield break;
            }
            var pushes = CityCloseTrapQueue(state, queue);
            yield return Reply.Response(CmdType.ResGainTrap, new ResGainTrap
            {
                TrapQueueInfo = queue.Clone(),
                TrapInfo = new TrapInfo { TrapId = queue.TrapId, Count = CityTraps(state, queue.TrapId) },
            });
            foreach (var reply in pushes)
            {
                yield return reply;
            }
        }

        /// <summary>A finished trap order closed (its traps counted, out of the queues): its removal and the traps held, as pushes.</summary>
        private static List<Reply> CityCloseTrapQueue(PlayerState state, TrapQueueInfo queue)
        {
            queue.AlreadyGain = queue.TotalCount;
            state.City.TrapQueues.Remove(queue);
            var push = new PushTrap();
            push.TrapInfo.AddRange(state.City.Traps.Select(t => t.Clone()));
            push.TrapQueueInfo.AddRange(state.City.TrapQueues.Select(q => q.Clone()));
            return new List<Reply> { Reply.Push(CmdType.PushTrapQueueDel, new PushTrapQueueDel { QueueId = queue.Id }), Reply.Push(CmdType.PushTrap, push) };
        }

        /// <summary>
        /// NotifyTrapQueueCancel (no answer): the running trap order is closed as the client closes it,
        /// returning none of its cost; the traps it finished before stay.
        /// </summary>
        private static IEnumerable<Reply> TrapQueueCancel(byte[] request, StandInServer.Session session)
        {
            var req = NotifyTrapQueueCancel.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceTraps(state);
            state.City.TrapQueues.RemoveAll(q => q.Id == req.QueueId && q.LeftCount > 0);
            return Enumerable.Empty<Reply>();
        }

        /// <summary>
        /// NotifyTrapQueueSpeedUp (no answer), as TrapManager.SpeedQueue: diamonds (IsUseCurrency) finish the
        /// running trap order now, for the price of the time left (refused when the player has fewer); a
        /// speed-up item for traps (or all queues) takes its time off. Finished traps join the player's; a
        /// finished order is closed (its removal and the traps held pushed), as is what was paid.
        /// </summary>
        private static IEnumerable<Reply> TrapQueueSpeedUp(byte[] request, StandInServer.Session session)
        {
            var req = NotifyTrapQueueSpeedUp.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceTraps(state);
            var queue = state.City.TrapQueues.FirstOrDefault(q => q.Id == req.QueueId && q.LeftCount > 0);
            var replies = new List<Reply>();
            if (queue == null)
            {
                return replies;
            }
            var left = queue.TotalTime - (state.Now() - queue.MarkTime);
            var cut = req.IsUseCurrency != 1 ? CitySpeedItem(state, req.ItemId, req.Num, left, SpeedItemType.Trap, replies)
                : CityPayDiamonds(state, left, ExchangeType.ExchangeCreatetrapTime) ? left : 0;
            if (cut <= 0 && req.IsUseCurrency == 1)
            {
                replies.Add(Reply.Error(CmdType.NotifyTrapQueueSpeedUp, CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough));
            }
            queue.MarkTime -= cut;
            CityAdvanceTraps(state);
            if (queue.LeftCount <= 0)
            {
                replies.AddRange(CityCloseTrapQueue(state, queue));
            }
            replies.Add(CityResourcePush(state));
            return replies;
        }

        /// <summary>ReqTrapDimissed: traps taken down; answers with what is left of the trap.</summary>
        private static IEnumerable<Reply> TrapDimissed(byte[] request, StandInServer.Session session)
        {
            var req = ReqTrapDimissed.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceTraps(state);
            var trap = state.City.Traps.FirstOrDefault(t => t.TrapId == req.TrapInfo.TrapId);
            if (trap == null || req.TrapInfo.Count <= 0 || trap.Count < req.TrapInfo.Count)
            {
                yield return Reply.Error(CmdType.ResTrapDimissed, CmdWrapper.Types.ResultCode.ItemNotEnough);
                yield break;
            }
            trap.Count -= req.TrapInfo.Count;
            yield return Reply.Response(CmdType.ResTrapDimissed, new ResTrapDimissed { TrapInfos = trap.Clone() });
        }

        /// <summary>
        /// ReqUpdateGarrison: the commanders (heroes) that defend the wall; they must be the
        /// player's, and no more than the command centre's level allows (effect 610).
        /// </summary>
        private static IEnumerable<Reply> UpdateGarrison(byte[] request, StandInServer.Session session)
        {
            var req = ReqUpdateGarrison.Parser.ParseFrom(request);
            var state = session.State;
            if (req.HeroId.Any(id => state.Heroes.All(h => h.KeyId != id)) || req.HeroId.Distinct().Count() != req.HeroId.Count)
            {
                yield return Reply.Error(CmdType.ResUpdateGarrison, CmdWrapper.Types.ResultCode.HeroNotHasOwn);
                yield break;
            }
            if (req.HeroId.Count > CityBuildingEffect(state.Buildings.FirstOrDefault(b => b.TypeId == (int)BuildingType.CommandCenter), EffectType.EtDefendHeroCount))
            {
                yield return Reply.Error(CmdType.ResUpdateGarrison, CmdWrapper.Types.ResultCode.OutOfMax);
                yield break;
            }
            state.City.Garrison.Clear();
            state.City.Garrison.AddRange(req.HeroId);
            var res = new ResUpdateGarrison();
            res.HeroId.AddRange(state.City.Garrison);
            yield return Reply.Response(CmdType.ResUpdateGarrison, res);
        }

        private static CityDefence CityDefenceRow()
        {
            return CityTable("citydefence", CityDefence_ARRAY.Parser).Items.FirstOrDefault();
        }

        /// <summary>
        /// Brings the wall's fire up to now: while it burns (BurningLeftTime), its defence drops
        /// BurningSpeed a millisecond, as the wall window counts it; true when it has burnt down to
        /// none while the fire goes on.
        /// </summary>
        internal static bool CityAdvanceWall(PlayerState state)
        {
            var wall = state.CityWall;
            var now = state.Now();
            var passed = Math.Max(0, Math.Min(now - state.City.WallTime, wall.BurningLeftTime));
            state.City.WallTime = now;
            wall.BurningLeftTime -= passed;
            wall.DefenseVal = Math.Max(0, wall.DefenseVal - passed * wall.BurningSpeed);
            return wall.DefenseVal <= 0 && wall.BurningLeftTime > 0;
        }

        /// <summary>The raider has beaten the city: the wall burns for citydefence's BurningTime, losing BurningSpeed defence a second.</summary>
        internal static PushCityWallDefenseInfo CityWallBurn(PlayerState state)
        {
            CityAdvanceWall(state);
            var row = CityDefenceRow();
            state.CityWall.BurningSpeed = row.BurningSpeed / 1000f;
            state.CityWall.BurningLeftTime = row.BurningTime;
            return new PushCityWallDefenseInfo { CityWallDefenseInfo = state.CityWall.Clone() };
        }

        /// <summary>The wall burnt down: the city stands at TO, the wall's defence is whole again, its fire out, and the move tip waits (MoveState 1).</summary>
        internal static PushResetCityWallDefenseInfo CityWallReset(PlayerState state, TileCoordinate to)
        {
            state.CityWall.DefenseVal = CityBuildingEffect(state.Buildings.FirstOrDefault(b => b.TypeId == (int)BuildingType.Wall), EffectType.EtCityDefenceValue);
            state.CityWall.BurningLeftTime = 0;
            state.CityWall.MoveState = 1;
            return new PushResetCityWallDefenseInfo { CityWallDefenseInfo = state.CityWall.Clone(), NewPosition = to.Clone() };
        }

        /// <summary>
        /// ReqAddDefenseVal: the wall's defence repaired by citydefence's RepairOnce, up to its level's
        /// maximum (effect 701), once every RepairCDTime (refused while the wait runs: ResetTimeNotEnd);
        /// answered with the wall's info.
        /// </summary>
        private static IEnumerable<Reply> AddDefenseVal(byte[] request, StandInServer.Session session)
        {
            var state = session.State;
            var wall = state.CityWall;
            CityAdvanceWall(state);
            if (wall.ResetTime >= state.Now())
            {
                yield return Reply.Error(CmdType.ResAddDefenseVal, CmdWrapper.Types.ResultCode.ResetTimeNotEnd);
                yield break;
            }
            var row = CityDefenceRow();
            wall.DefenseVal = Math.Min(wall.DefenseVal + row.RepairOnce, CityBuildingEffect(state.Buildings.FirstOrDefault(b => b.TypeId == (int)BuildingType.Wall), EffectType.EtCityDefenceValue));
            wall.ResetTime = state.Now() + row.RepairCDTime;
            yield return Reply.Response(CmdType.ResAddDefenseVal, new PushCityWallDefenseInfo { CityWallDefenseInfo = wall.Clone() });
        }

        /// <summary>
        /// ReqPutOutFire: the burning wall's fire put out for citydefence's OutfireGold diamonds (refused
        /// when it doesn't burn, CitywallIsNotOnFire, or the player holds no more than that,
        /// AllianceNotEnoughGold, as the client checks); its defence stays where the fire left it.
        /// Answered with the wall's info, the diamonds pushed.
        /// </summary>
        private static IEnumerable<Reply> PutOutFire(byte[] request, StandInServer.Session session)
        {
            var state = session.State;
            CityAdvanceWall(state);
            var gold = new[] { new KeyValuePair<int, long>((int)ResourceType.Gold, CityDefenceRow().OutfireGold) };
            var code = state.CityWall.BurningLeftTime <= 0 ? CmdWrapper.Types.ResultCode.CitywallIsNotOnFire
                : CityResource(state, ResourceType.Gold) <= gold[0].Value ? CmdWrapper.Types.ResultCode.AllianceNotEnoughGold
                : CmdWrapper.Types.ResultCode.Success;
            if (code != CmdWrapper.Types.ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResPutOutFire, code);
                yield break;
            }
            CityPay(state, gold);
            state.CityWall.BurningLeftTime = 0;
            yield return Reply.Response(CmdType.ResPutOutFire, new PushCityWallDefenseInfo { CityWallDefenseInfo = state.CityWall.Clone() });
            yield return CityResourcePush(state);
        }

        /// <summary>NotifyMoveCityTip (no answer): the player has seen the burnt-down wall's move tip; the next start shows it no more (MoveState 0).</summary>
        private static IEnumerable<Reply> MoveCityTip(byte[] request, StandInServer.Session session)
        {
            session.State.CityWall.MoveState = 0;
            return Enumerable.Empty<Reply>();
        }

        #endregion

        #region Research

        private static TechLevel CityTechLevel(int techId, int level)
        {
            return CityTable("techlevel", TechLevel_ARRAY.Parser).Items.FirstOrDefault(r => r.TechId == techId && r.Level == level);
        }

        private static int CityTechLevelOf(PlayerState state, int techId)
        {
            return state.City.Tech.TechLevelMap.TryGetValue(techId, out var lv) ? lv : 0;
        }

        /// <summary>The research centre, which works while a research runs (the client marks it so at the start, ScienceResearchView.OnScienceStart).</summary>
        private static IEnumerable<BuildingInfo> CityResearchCentre(PlayerState state)
        {
            return state.Buildings.Where(b => b.TypeId == (int)BuildingType.ScientificResearchCenter);
        }

        /// <summary>Research whose time has run out raises the tech's level, and the research centre works no more; returns the techs that changed.</summary>
        private static List<TechnologyQueueInfo> CityAdvanceResearch(PlayerState state)
        {
            var now = state.Now();
            var done = new List<TechnologyQueueInfo>();
            foreach (var q in state.City.TechQueues.ToList())
            {
                q.PassTime = Math.Min(now - q.StartTime, q.TotalTime);
                if (now >= q.StartTime + q.TotalTime)
                {
                    state.City.Tech.TechLevelMap[q.TechId] = CityTechLevelOf(state, q.TechId) + 1;
                    state.City.TechQueues.Remove(q);
                    done.Add(q);
                    foreach (var centre in CityResearchCentre(state))
                    {
                        centre.IsWork = false;
                    }
                }
            }
            return done;
        }

        /// <summary>(Re)sets the research's clock to its end: then the research ends and its pushes go to the player's connection.</summary>
        private static void CityResearchClock(PlayerState state, TechnologyQueueInfo queue)
        {
            SetClock(queue, state, queue.EndTime - state.Now(), () => CityAdvanceResearch(state).Contains(queue) ? CityResearchPushes(state) : new Reply[0]);
        }

        /// <summary>The effects of the researched levels (each tech's current level row: EffectId, EffectValue).</summary>
        private static EffectDataInfo CityTechEffects(PlayerState state)
        {
            var effects = new EffectDataInfo();
            foreach (var kv in state.City.Tech.TechLevelMap)
            {
                var row = CityTechLevel(kv.Key, kv.Value);
                if (row != null && row.EffectId != 0)
                {
                    effects.EffectMap[row.EffectId] = (effects.EffectMap.TryGetValue(row.EffectId, out var v) ? v : 0) + row.EffectValue;
                }
            }
            return effects;
        }

        private static IEnumerable<Reply> CityResearchPushes(PlayerState state)
        {
            yield return Reply.Push(CmdType.PushTechnology, new PushTechnology { TechInfo = state.City.Tech.Clone() });
            yield return Reply.Push(CmdType.PushTechnologyEffect, new PushTechnologyEffect { EffectInfo = CityTechEffects(state) });
            foreach (var reply in CityBuildingPushes(state, CityAdvance(state).Concat(CityResearchCentre(state)), false))
            {
                yield return reply;
            }
        }

        /// <summary>
        /// Whether the tech's next level may be researched (Success), from the current level's ROW:
        /// its building and tech conditions (tech-level row ids, ';'-separated, as the client reads
        /// them); one research at a time.
        /// </summary>
        private static CmdWrapper.Types.ResultCode CityResearchCode(PlayerState state, int techId, int level, TechLevel row)
        {
            if (row == null || CityTechLevel(techId, level + 1) == null) return CmdWrapper.Types.ResultCode.ReachMaxLevel;
            if (!CityUnlocked(state, row.BuildingCondition)) return CmdWrapper.Types.ResultCode.PreConditionLimit;
            if (row.TechCondition.Split(';', StringSplitOptions.RemoveEmptyEntries)
                .Select(id => CityTable("techlevel", TechLevel_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == int.Parse(id)))
                .Any(c => c != null && CityTechLevelOf(state, c.TechId) < c.Level)) return CmdWrapper.Types.ResultCode.PreConditionLimit;
            return state.City.TechQueues.Count > 0 ? CmdWrapper.Types.ResultCode.EnableQueueNotEnough : CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// ReqUpgradeTechnology: research of the tech's next level: the current level's row gives
        /// the costs, time and conditions (CityResearchCode).
        /// </summary>
        private static IEnumerable<Reply> UpgradeTechnology(byte[] request, StandInServer.Session session)
        {
            var req = ReqUpgradeTechnology.Parser.ParseFrom(request);
            var state = session.State;
            var finished = CityAdvanceResearch(state);
            var level = CityTechLevelOf(state, req.TechId);
            var row = CityTechLevel(req.TechId, level);
            var cost = CityPairs(row?.ResCost);
            var code = CityResearchCode(state, req.TechId, level, row);
            if (code == CmdWrapper.Types.ResultCode.Success && !CityHasResources(state, cost)) code = CmdWrapper.Types.ResultCode.ResourceNotEnough;
            if (code != CmdWrapper.Types.ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResUpgradeTechnology, code);
                yield break;
            }
            CityPay(state, cost);
            var now = state.Now();
            var queue = new TechnologyQueueInfo
            {
                Id = state.NextId(), PlayerId = state.PlayerId, TechId = req.TechId, TotalTime = row.Time * 1000L,
                StartTime = now, EndTime = now + row.Time * 1000L,
            };
            state.City.TechQueues.Add(queue);
            foreach (var centre in CityResearchCentre(state))
            {
                centre.IsWork = true;
            }
            CityResearchClock(state, queue);
            yield return Reply.Response(CmdType.ResUpgradeTechnology, new ResUpgradeTechnology());
            var push = new PushTechnologyQueue();
            push.TechQueue.Add(queue.Clone());
            yield return Reply.Push(CmdType.PushTechnologyQueue, push);
            yield return CityResourcePush(state);
            if (finished.Count > 0)
            {
                foreach (var reply in CityResearchPushes(state))
                {
                    yield return reply;
                }
            }
        }

        /// <summary>
        /// ReqUpgradeTechnologyInstant: the tech's next level at once, under the same conditions, for
        /// the diamonds the research window shows (ScienceResearchView: the costs' shortfall and the
        /// research time's price); the costs held are spent.
        /// </summary>
        private static IEnumerable<Reply> UpgradeTechnologyInstant(byte[] request, StandInServer.Session session)
        {
            var req = ReqUpgradeTechnologyInstant.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceResearch(state);
            var level = CityTechLevelOf(state, req.TechId);
            var row = CityTechLevel(req.TechId, level);
            var cost = CityPairs(row?.ResCost);
            var code = CityResearchCode(state, req.TechId, level, row);
            if (code == CmdWrapper.Types.ResultCode.Success && !CityPayDiamonds(state, p => p.TimeExchangeToGold(ExchangeType.ExchangeResearchTime, p.GetResearchTime(row.Time))
                + cost.Sum(c => p.ResourceExchangeToGoldByType((ResourceType)c.Key, c.Value - p.GetAllResourceByResourceType((ResourceType)c.Key))))) code = CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough;
            if (code != CmdWrapper.Types.ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResUpgradeTechnologyInstant, code);
                yield break;
            }
            CityPay(state, cost);
            state.City.Tech.TechLevelMap[req.TechId] = level + 1;
            yield return Reply.Response(CmdType.ResUpgradeTechnologyInstant, new ResUpgradeTechnologyInstant { TechId = req.TechId, Level = level + 1 });
            yield return CityResourcePush(state);
            foreach (var reply in CityResearchPushes(state))
            {
                yield return reply;
            }
        }

        /// <summary>ReqSpeedTechnologyQueue: a speed-up item for research (or all queues), or diamonds (UseCurrency: all the time left), on the running research; done when no time is left.</summary>
        private static IEnumerable<Reply> SpeedTechnologyQueue(byte[] request, StandInServer.Session session)
        {
            var req = ReqSpeedTechnologyQueue.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceResearch(state);
            var queue = state.City.TechQueues.FirstOrDefault(q => q.Id == req.QueueId);
            if (queue == null)
            {
                yield return Reply.Error(CmdType.ResSpeedTechnologyQueue, CmdWrapper.Types.ResultCode.QueueNotExist);
                yield break;
            }
            var replies = new List<Reply>();
            var left = queue.StartTime + queue.TotalTime - state.Now();
            long cut;
            if (req.UseCurrency)
            {
                if (!CityPayDiamonds(state, left, ExchangeType.ExchangeResearchTime))
                {
                    yield return Reply.Error(CmdType.ResSpeedTechnologyQueue, CmdWrapper.Types.ResultCode.RechargeCurrencyNotEnough);
                    yield break;
                }
                replies.Add(CityResourcePush(state));
                cut = left;
            }
            else
            {
                var uid = state.Items.FirstOrDefault(i => i.ItemId == req.ItemId)?.Id ?? 0;
                cut = CitySpeedItem(state, uid, req.Num, left, SpeedItemType.Scientific, replies);
            }
            if (cut <= 0)
            {
                yield return Reply.Error(CmdType.ResSpeedTechnologyQueue, CmdWrapper.Types.ResultCode.ItemNotEnough);
                yield break;
            }
            queue.StartTime -= cut;
            queue.EndTime = queue.StartTime + queue.TotalTime;
            var finished = CityAdvanceResearch(state).Contains(queue);
            if (!finished)
            {
                CityResearchClock(state, queue);
            }
            yield return Reply.Response(CmdType.ResSpeedTechnologyQueue, new ResSpeedTechnologyQueue { QueueId = queue.Id, IsFinish = finished });
            foreach (var reply in replies)
            {
                yield return reply;
            }
            foreach (var reply in finished ? CityResearchPushes(state) : new[] { Reply.Push(CmdType.PushTechnologyQueue, new PushTechnologyQueue { TechQueue = { queue.Clone() } }) })
            {
                yield return reply;
            }
        }

        private static MachineLevel CityMachineLevel(int machineId, int level)
        {
            return CityTable("machinelevel", MachineLevel_ARRAY.Parser).Items.FirstOrDefault(r => r.MachineId == machineId && r.Level == level);
        }

        /// <summary>A machine's skill runs SkillBuffTime seconds, then cools down CoolTime seconds, then can be used again.</summary>
        private static void CityAdvanceMachines(PlayerState state)
        {
            var now = state.Now();
            foreach (var m in state.City.Machines)
            {
                var row = CityMachineLevel(m.ConfigId, m.Level);
                if (m.Status == MachineStatus.MachineUsing && now >= m.EndTime && row != null)
                {
                    m.Status = MachineStatus.MachineCooling;
                    m.EndTime += row.CoolTime * 1000L;
                }
                if (m.Status == MachineStatus.MachineCooling && now >= m.EndTime)
                {
                    m.Status = MachineStatus.MachineUnused;
                    m.EndTime = 0;
                }
            }
        }

        /// <summary>The effects of the skills in use: each machine's level row gives the effect (Skill) and its value.</summary>
        private static EffectDataInfo CityMachineEffects(PlayerState state)
        {
            var effects = new EffectDataInfo();
            foreach (var m in state.City.Machines.Where(m => m.Status == MachineStatus.MachineUsing))
            {
                var row = CityMachineLevel(m.ConfigId, m.Level);
                if (row != null && row.Skill != 0)
                {
                    effects.EffectMap[row.Skill] = (effects.EffectMap.TryGetValue(row.Skill, out var v) ? v : 0) + row.SkillValue;
                }
            }
            return effects;
        }

        private static IEnumerable<Reply> CityMachinePushes(PlayerState state, MachineInfo machine)
        {
            yield return Reply.Push(CmdType.PushUpdateMachineAndComponent, new PushUpdateMachineAndComponent { CurrMachineInfo = machine.Clone() });
            yield return Reply.Push(CmdType.PushMachineBuffEffect, new PushMachineBuffEffect { BuffEffect = CityMachineEffects(state) });
        }

        /// <summary>NotifyUseMachineSkill (no answer): an unused machine's skill starts; the machine and the effects in use are pushed.</summary>
        private static IEnumerable<Reply> UseMachineSkill(byte[] request, StandInServer.Session session)
        {
            var req = NotifyUseMachineSkill.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceMachines(state);
            var machine = state.City.Machines.FirstOrDefault(m => m.ConfigId == req.MachineConfigId);
            if (machine == null)
            {
                return Enumerable.Empty<Reply>();
            }
            var row = CityMachineLevel(machine.ConfigId, machine.Level);
            if (machine.Status == MachineStatus.MachineUnused && row != null)
            {
                machine.Status = MachineStatus.MachineUsing;
                machine.EndTime = state.Now() + row.SkillBuffTime * 1000L;
            }
            return CityMachinePushes(state, machine);
        }

        /// <summary>NotifyUpdateMachineStatus (no answer): the client's clock says a skill or its cooling ran out; the machine as it now stands is pushed.</summary>
        private static IEnumerable<Reply> UpdateMachineStatus(byte[] request, StandInServer.Session session)
        {
            var req = NotifyUpdateMachineStatus.Parser.ParseFrom(request);
            var state = session.State;
            CityAdvanceMachines(state);
            var machine = state.City.Machines.FirstOrDefault(m => m.ConfigId == req.MachineConfigId);
            return machine == null ? Enumerable.Empty<Reply>() : CityMachinePushes(state, machine);
        }

        /// <summary>
        /// NotifyUpgradeMachineComponent (no answer): COUNT of the component experience item (by its
        /// config id) go to the machine component it names (Param4), Param2 experience each; each
        /// componentlevel row's Exp passed raises the level, up to the top one. The items and the
        /// machine are pushed.
        /// </summary>
        private static IEnumerable<Reply> UpgradeMachineComponent(byte[] request, StandInServer.Session session)
        {
            var req = NotifyUpgradeMachineComponent.Parser.ParseFrom(request);
            var state = session.State;
            var config = ItemConfig(req.ItemId);
            var machine = state.City.Machines.FirstOrDefault(m => m.Components.Any(c => c.ConfigId == config?.Param4));
            var component = machine?.Components.First(c => c.ConfigId == config.Param4);
            var levels = CityTable("componentlevel", ComponentLevel_ARRAY.Parser).Items.Where(r => r.ComponentId == component?.ConfigId).ToList();
            var owned = state.Items.FirstOrDefault(i => i.ItemId == req.ItemId);
            if (config?.Behavior != nameof(ItemBehavior.MachineComponentExpItem) || component == null || levels.All(r => r.Level <= component.Level)
                || owned == null || !CityTakeItem(state, owned.Id, req.Count, out var item))
            {
                return Enumerable.Empty<Reply>();
            }
            component.Exp += config.Param2 * req.Count;
            for (var next = levels.FirstOrDefault(r => r.Level == component.Level + 1); next != null && component.Exp >= next.Exp; next = levels.FirstOrDefault(r => r.Level == component.Level + 1))
            {
                component.Exp -= next.Exp;
                component.Level++;
            }
            if (levels.All(r => r.Level <= component.Level))
            {
                component.Exp = 0;
            }
            return CityMachinePushes(state, machine).Prepend(ItemsPush(new[] { item }));
        }

        #endregion

        #region Defaults and login

        /// <summary>
        /// The city part of a new player: a cannery holding an hour's output, a hospital with
        /// wounded, the wall (its defence at its level's maximum, effect 701), a research centre,
        /// speed-up items, and two machines of mystery technology (the first with its gear).
        /// </summary>
        public static void CityDefaults(PlayerState s)
        {
            var cannery = s.AddBuilding((int)BuildingType.Can, 1, 14, 20);
            s.AddBuilding((int)BuildingType.Heal, 1, 14, 26);
            s.CityWall.DefenseVal = CityBuildingEffect(s.AddBuilding((int)BuildingType.Wall, 1, 20, 14), EffectType.EtCityDefenceValue);
            s.AddBuilding((int)BuildingType.ScientificResearchCenter, 1, 26, 14);
            s.AddBuilding(211, 1, 14, 14); // the trap factory
            s.AddBuilding((int)BuildingType.TaskCenter, 1, 8, 14); // its menu opens the commission tasks
            s.AddBuilding((int)BuildingType.MercenaryAssociation, 1, 26, 32); // its menu opens the recruit window
            AcademyOpenSlots(s, s.AddBuilding((int)BuildingType.Academy, 1, 14, 32)); // its menu opens the hero academy
            CitySetOutput(s, cannery);
            if (!cannery.BuildingFunction.IsEmpty)
            {
                var output = BuildingResourceOutputMsg.Parser.ParseFrom(cannery.BuildingFunction);
                output.ResourceUpdateTime = s.Now() - 3600 * 1000L;
                cannery.BuildingFunction = output.ToByteString();
            }
            s.Resources[ResourceType.Material] = 1000; // the add-ons' material
            s.Items.Add(new ProtoItem { Id = s.NextId(), ItemId = 23001, Count = 10, GainTime = s.RegisterTime });
            s.Items.Add(new ProtoItem { Id = s.NextId(), ItemId = 23002, Count = 3, GainTime = s.RegisterTime });
            s.City.Wounded[1] = 40;
            s.City.Wounded[2] = 20;
            s.City.Machines.Add(new MachineInfo { ConfigId = 1, Level = 1, Status = MachineStatus.MachineUnused });
            // The harvester's gear (componentbasic 101) and two kits of its experience (item 23301).
            s.City.Machines[0].Components.Add(new MachineComponentInfo { ConfigId = 101, Level = 1 });
            s.Items.Add(new ProtoItem { Id = s.NextId(), ItemId = 23301, Count = 2, GainTime = s.RegisterTime });
            s.City.Machines.Add(new MachineInfo { ConfigId = 2, Level = 1, Status = MachineStatus.MachineUnused });
        }

        /// <summary>The city part of the login answer.</summary>
        public static void CityLogin(PlayerState state, ResPlayerInfo info)
        {
            CityAdvance(state);
            CityAdvanceArmies(state);
            CityAdvanceHospital(state);
            CityAdvanceTraps(state);
            CityAdvanceResearch(state);
            info.BuildingList.Clear();
            info.BuildingList.AddRange(state.Buildings.Select(b => b.Clone()));
            info.ArmsInfo.Clear();
            info.ArmsInfo.AddRange(state.Troops.Select(t => t.Clone()));
            info.ArmyQueueInfo.AddRange(state.City.ArmyQueues.Select(q => q.Clone()));
            info.AppointHeros.AddRange(CityAppointHeroes(state));
            info.RoadList.AddRange(CityRoads(state));
            CityAreaLists(state, info.UnlockedAreaList, info.UnlockingAreaList);
            info.OutBuildingInfos.AddRange(state.City.OutBuildings.Select(o => o.Clone()));
            info.HospitalInfo.AddRange(state.City.Wounded.Select(w => new ArmyInfo { ArmyId = w.Key, Count = w.Value }));
            info.HospitalQueueInfo.AddRange(state.City.HospitalQueues.Select(q => q.Clone()));
            info.TrapInfo.AddRange(state.City.Traps.Select(t => t.Clone()));
            info.TrapQueueInfo.AddRange(state.City.TrapQueues.Select(q => q.Clone()));
            info.Garrison.AddRange(state.City.Garrison);
            info.TechnologyInfo = state.City.Tech.Clone();
            info.TechQueue.AddRange(state.City.TechQueues.Select(q => q.Clone()));
            CityAdvanceMachines(state);
            info.MachineInfo.AddRange(state.City.Machines.Select(m => m.Clone()));
            if (info.EffectMap != null)
            {
                info.EffectMap.TechEffectInfo = CityTechEffects(state);
                info.EffectMap.MachineBuffEffectInfo = CityMachineEffects(state);
            }
        }

        #endregion

        #region Prosperity

        /// <summary>
        /// ReqBuildingProsperity: each built building's prosperity, as the prosperity window reads
        /// it: the Prosperity of its buildinglevel row at its level.
        /// </summary>
        private static IEnumerable<Reply> BuildingProsperity(byte[] request, StandInServer.Session session)
        {
            var res = new ResBuildingProsperity();
            res.BuildingProspetity.AddRange(CityProsperityRows(session.State));
            yield return Reply.Response(CmdType.ResBuildingProsperity, res);
        }

        private static IEnumerable<BuildingProspetity> CityProsperityRows(PlayerState state)
        {
            foreach (var b in state.Buildings)
            {
                var row = CityBuildingLevel(b.TypeId, b.Level);
                if (row != null)
                {
                    yield return new BuildingProspetity { BuildingId = b.BuildingId, BuildingTypeId = b.TypeId, Prospetity = row.Prosperity, WorkerNum = b.WorkerNum };
                }
            }
        }

        /// <summary>The player's prosperity: what ReqBuildingProsperity counts for its buildings, added up.</summary>
        internal static long CityProsperity(PlayerState state)
        {
            return CityProsperityRows(state).Sum(r => (long)r.Prospetity);
        }

        #endregion
    }

    /// <summary>The city's queues and stores that the player state keeps beside its buildings and troops.</summary>
    public sealed class CityState
    {
        public readonly List<ArmyQueueInfo> ArmyQueues = new List<ArmyQueueInfo>();
        public readonly Dictionary<int, int> Wounded = new Dictionary<int, int>();
        /// <summary>The hero (key id) appointed to each building type.</summary>
        public readonly Dictionary<int, long> AppointHeroes = new Dictionary<int, long>();
        /// <summary>The road tiles (X right, Z down the map).</summary>
        public readonly HashSet<(int X, int Z)> Roads = new HashSet<(int X, int Z)>();
        /// <summary>The areas unlocked (1: the city's own, which the first locked area requires) and those unlocking (StartTime: server time).</summary>
        public readonly List<int> UnlockedAreas = new List<int> { 1 };
        public readonly List<UnlockingAreaInfo> UnlockingAreas = new List<UnlockingAreaInfo>();
        /// <summary>The add-ons in stock, one entry a kind (outbuildings row).</summary>
        public readonly List<OutBuildingInfo> OutBuildings = new List<OutBuildingInfo>();
        public readonly List<HospitalQueueInfo> HospitalQueues = new List<HospitalQueueInfo>();
        public readonly List<TrapInfo> Traps = new List<TrapInfo>();
        public readonly List<TrapQueueInfo> TrapQueues = new List<TrapQueueInfo>();
        public readonly List<long> Garrison = new List<long>();
        public TechnologyInfo Tech = new TechnologyInfo();
        public readonly List<TechnologyQueueInfo> TechQueues = new List<TechnologyQueueInfo>();
        public readonly List<MachineInfo> Machines = new List<MachineInfo>();
        /// <summary>When the wall's info (its fire, its defence) was last brought up to date.</summary>
        public long WallTime;
    }
}
