// Part of the stand-in for the game server: the city's requests (buildings, resources, workers, troops, hospital, traps, city wall, research), answered from the player state and the Gds tables.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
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

        private static void CityPay(PlayerState state, IEnumerable<KeyValuePair<int, long>> cost, int times = 1)
        {
            foreach (var c in cost)
            {
                state.Resources[(ResourceType)c.Key] = CityResource(state, (ResourceType)c.Key) - c.Value * times;
            }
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

        private static Reply CityItemPush(ProtoItem item)
        {
            var push = new PushUserItems();
            push.Items.Add(item.Clone());
            return Reply.Push(CmdType.PushUserItems, push);
        }

        #endregion

        #region Buildings (job 2)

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
        /// </summary>
        private static IEnumerable<Reply> BuildingBuild(byte[] request, StandInServer.Session session)
        {
            var req = NotifyBuildingBuild.Parser.ParseFrom(request);
            var state = session.State;
            var changed = CityAdvance(state);
            var basic = CityTable("buildingbasic", BuildingBasic_ARRAY.Parser).Items.FirstOrDefault(r => r.TypeId == req.TypeId);
            var row = CityBuildingLevel(req.TypeId, 1);
            var cost = CityPairs(row?.ResourceCost);
            if (basic == null || row == null || (!req.IsInstantFinish && !CityQueueFree(state)) || !CityHasResources(state, cost)
                || state.Buildings.Any(b => b.Position.X == req.Position.X && b.Position.Z == req.Position.Z))
            {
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

        /// <summary>NotifyBuildingUpgrade (no answer): the next level's costs paid and its work queued (or done at once).</summary>
        private static IEnumerable<Reply> BuildingUpgrade(byte[] request, StandInServer.Session session)
        {
            var req = NotifyBuildingUpgrade.Parser.ParseFrom(request);
            var state = session.State;
            var changed = CityAdvance(state);
            var building = state.FindBuilding(req.BuildingId);
            var row = building == null ? null : CityBuildingLevel(building.TypeId, building.Level + 1);
            var cost = CityPairs(row?.ResourceCost);
            if (row != null && !building.IsUpgrade && (req.IsInstantFinish || CityQueueFree(state)) && CityHasResources(state, cost))
            {
                CityPay(state, cost);
                CityStartUpgrade(state, building, row, req.IsInstantFinish);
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
        /// left than the free time.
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
            replies.Add(CityItemPush(item));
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

        #region Resources and workers (job 3)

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
    }
}
