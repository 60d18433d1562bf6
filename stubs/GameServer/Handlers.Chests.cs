// Part of the stand-in for the game server: the chests in the player's city, opened by workers over the time of their chest row, answered from the player state and the Gds tables.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Com.Albetro.Cod.Protocol;
using UFramework;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
using ResultCode = Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode;

namespace GameServer
{
    public static partial class Handlers
    {
        /// <summary>The clock of each chest opening and each research, which rings when its time is up.</summary>
        private static readonly ConditionalWeakTable<object, Timer> Clocks = new ConditionalWeakTable<object, Timer>();

        /// <summary>
        /// (Re)sets KEY's clock to ring after DUE milliseconds, by the state's clock: then, under the state's lock,
        /// the replies that RING gives (none when the key is no longer due) go out as the world's pushes, to the
        /// player's connection of that time.
        /// </summary>
        private static void SetClock(object key, PlayerState state, long due, Func<IEnumerable<Reply>> ring)
        {
            if (Clocks.TryGetValue(key, out var old))
            {
                old.Dispose();
            }
            var end = state.Now() + due;
            Clocks.AddOrUpdate(key, new Timer(_ =>
            {
                // The timer can fire a few milliseconds before the state's clock reaches the end.
                var early = end - state.Now();
                if (early > 0)
                {
                    Thread.Sleep((int)early);
                }
                lock (state)
                {
                    foreach (var reply in ring().ToList())
                    {
                        WorldPush(World(state), reply.Type, reply.Message);
                    }
                }
            }, null, Math.Max(0, due), Timeout.Infinite));
        }

        /// <summary>A new player: a chest (chest row 11401) not yet opened, on a free tile of the city.</summary>
        public static void ChestDefaults(PlayerState s)
        {
            s.Chests.Add(new PlayerChestInfo { Id = s.NextId(), PlayerId = s.PlayerId, ChestId = 11401, Position = new TileCoordinate { X = 18, Z = 18 } });
        }

        public static void ChestLogin(PlayerState state, ResPlayerInfo info)
        {
            info.Chests.AddRange(state.Chests.Select(c => { c.PassTime = Math.Min(state.Now() - c.StartTime, c.TotalTime); return c.Clone(); }));
        }

        private static Chest ChestRow(int id)
        {
            return CityTable("chest", Chest_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == id);
        }

        /// <summary>Marks the chest done (status 2, all its time passed).</summary>
        private static Reply ChestDone(PlayerChestInfo chest)
        {
            chest.ChestStatus = 2;
            chest.PassTime = chest.TotalTime;
            var push = new PushChestInfo();
            push.Chests.Add(chest.Clone());
            return Reply.Push(CmdType.PushChestInfo, push);
        }

        /// <summary>
        /// ReqOpenChest: a chest not yet opened starts opening (status 1) for its row's Time, with
        /// its row's Worker free (the workers not in buildings nor at other chests); the clock
        /// pushes it done when the time is up. Answers with the chest.
        /// </summary>
        private static IEnumerable<Reply> OpenChest(byte[] request, StandInServer.Session session)
        {
            var req = ReqOpenChest.Parser.ParseFrom(request);
            var state = session.State;
            var chest = state.Chests.FirstOrDefault(c => c.Id == req.Id);
            var row = chest == null ? null : ChestRow(chest.ChestId);
            if (row == null || chest.ChestStatus != 0)
            {
                yield return Reply.Error(CmdType.ResOpenChest, row == null ? ResultCode.WarningIllegalParam : ResultCode.ChestOpen);
                yield break;
            }
            var busy = state.Buildings.Sum(b => b.WorkerNum) + state.Chests.Where(c => c.ChestStatus == 1).Sum(c => ChestRow(c.ChestId)?.Worker ?? 0);
            if (state.WorkerCapacity - busy < row.Worker)
            {
                yield return Reply.Error(CmdType.ResOpenChest, ResultCode.WorkerNotEnough);
                yield break;
            }
            chest.ChestStatus = 1;
            chest.StartTime = state.Now();
            chest.TotalTime = row.Time * 1000L;
            chest.EndTime = chest.StartTime + chest.TotalTime;
            SetClock(chest, state, chest.TotalTime, () => chest.ChestStatus == 1 && state.Chests.Contains(chest) ? new[] { ChestDone(chest) } : new Reply[0]);
            yield return Reply.Response(CmdType.ResOpenChest, new ResOpenChest { Chests = chest.Clone() });
        }

        /// <summary>
        /// ReqSpeedOpenChest: a chest opening is finished at once for the diamonds of its time
        /// left (the exchange of chest time), the price its window shows; pushes it done.
        /// </summary>
        private static IEnumerable<Reply> SpeedOpenChest(byte[] request, StandInServer.Session session)
        {
            var req = ReqSpeedOpenChest.Parser.ParseFrom(request);
            var state = session.State;
            var chest = state.Chests.FirstOrDefault(c => c.Id == req.Id);
            if (chest == null || chest.ChestStatus != 1)
            {
                yield return Reply.Error(CmdType.ResSpeedOpenChest, ResultCode.ChestNotOpen);
                yield break;
            }
            if (!CityPayDiamonds(state, Math.Max(0, chest.EndTime - state.Now()), ExchangeType.ExchangeChestTime))
            {
                yield return Reply.Error(CmdType.ResSpeedOpenChest, ResultCode.RechargeCurrencyNotEnough);
                yield break;
            }
            yield return Reply.Response(CmdType.ResSpeedOpenChest, new ResSpeedOpenChest());
            yield return CityResourcePush(state);
            yield return ChestDone(chest);
        }

        /// <summary>
        /// ReqAwardChest: a chest done gives the rewards of its row's DropShowId and leaves the
        /// city (PushDelChest; the client doesn't remove it itself). Answers with its id.
        /// </summary>
        private static IEnumerable<Reply> AwardChest(byte[] request, StandInServer.Session session)
        {
            var req = ReqAwardChest.Parser.ParseFrom(request);
            var state = session.State;
            var chest = state.Chests.FirstOrDefault(c => c.Id == req.Id);
            if (chest == null || chest.ChestStatus != 2)
            {
                yield return Reply.Error(CmdType.ResAwardChest, ResultCode.ChestNotOpen);
                yield break;
            }
            state.Chests.Remove(chest);
            var pushes = new List<Reply>();
            ShopsGiveDrop(state, ChestRow(chest.ChestId)?.DropShowId ?? 0, 1, pushes);
            yield return Reply.Response(CmdType.ResAwardChest, new ResAwardChest { Id = chest.Id });
            foreach (var push in pushes)
            {
                yield return push;
            }
            yield return Reply.Push(CmdType.PushDelChest, new PushDelChest { Id = chest.Id });
        }
    }
}
