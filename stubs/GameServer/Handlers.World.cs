// Part of the stand-in for the game server: the world map — tiles of the viewport, marks, moving the city, marches with their timers on the server's clock, battles by the project's own world battle logic, reports by mail, the radar and the world boss — and the alliance's war on it: its members' cities, support, rallies and alliance buildings.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UFramework;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
using ResultCode = Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode;

namespace GameServer
{
    /// <summary>
    /// The world around the player: what is on the tiles (cities, monsters, resource fields), the
    /// player's marks, the marches under way, and the client that is told when they change.
    /// </summary>
    public sealed class WorldState
    {
        public const long RaiderId = 29001;
        /// <summary>The raider's troops at home (army 1): what its scout report counts and what defends its city.</summary>
        public const int RaiderGarrison = 40;
        public int Side = 1200;
        public TileCoordinate RaiderCoord;
        /// <summary>The cities of the alliances' members (other players) by tile.</summary>
        public readonly Dictionary<TileCoordinate, long> Cities = new Dictionary<TileCoordinate, long>();
        /// <summary>Monsters and resource fields by tile; cities are made from the players' coordinates.</summary>
        public readonly Dictionary<TileCoordinate, WorldPoint> Points = new Dictionary<TileCoordinate, WorldPoint>();
        /// <summary>Tiles whose monster was beaten or whose field ran dry: nothing grows there again.</summary>
        public readonly HashSet<TileCoordinate> Cleared = new HashSet<TileCoordinate>();
        public readonly HashSet<TileCoordinate> Generated = new HashSet<TileCoordinate>();
        public readonly List<CollectionMarkInfo> Marks = new List<CollectionMarkInfo>();
        public readonly List<WorldMarch> Marches = new List<WorldMarch>();
        /// <summary>The tiles the client was last sent (its viewport).</summary>
        public readonly HashSet<TileCoordinate> Sent = new HashSet<TileCoordinate>();
        public StandInServer.Session Session;
        public Timer Clock;
        /// <summary>The highest monster level the player may attack: one above the highest beaten.</summary>
        public int MonsterLevel = 1;
        /// <summary>The player's attacks on the world boss (its count and the last one's time) and the battles fought, kept for their replay.</summary>
        public int BossAttacks;
        public long BossLastAttack;
        public readonly Dictionary<long, ReqPveBattle> BossBattles = new Dictionary<long, ReqPveBattle>();
        /// <summary>Tiles whose point died, with the time the client has shown its death (it keeps a dead point 2 s): then the tile is told empty.</summary>
        public readonly Dictionary<TileCoordinate, long> Dying = new Dictionary<TileCoordinate, long>();
    }

    /// <summary>One march: the protocol's MarchInfo plus the server's timing (in server milliseconds).</summary>
    public sealed class WorldMarch
    {
        public MarchInfo Info;
        public long StateStart;
        public long StateEnd;
        /// <summary>Where the march is headed after its work: home, or (for another player's march) nowhere.</summary>
        public bool Own = true;
        public Google.Protobuf.Collections.MapField<int, int> Army => Info.FightArmy;
        public int Load;
        /// <summary>A march on the world boss: its heroes' formation cells and how many attacks it makes at once.</summary>
        public readonly List<PveFormationUnit> Formation = new List<PveFormationUnit>();
        public int Rate = 1;
        public readonly Dictionary<ResourceType, long> Carried = new Dictionary<ResourceType, long>();
    }

    public static partial class Handlers
    {
        private static readonly ConditionalWeakTable<PlayerState, WorldState> Worlds = new ConditionalWeakTable<PlayerState, WorldState>();

        private static WorldState World(PlayerState state)
        {
            return Worlds.GetValue(state, s =>
            {
                var w = new WorldState();
                var setting = CityTable("setting", Setting_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == 1);
                if (setting != null && setting.WorldmapSideLength > 0)
                {
                    w.Side = setting.WorldmapSideLength;
                }
                w.RaiderCoord = new TileCoordinate { X = s.Coord.X + 8, Z = s.Coord.Z + 6 };
                // The alliances' members live to the west of the player, in rows of four.
                var members = s.Social.Alliances.SelectMany(a => a.MemberInfo).Select(m => m.PlayerId).Where(id => id != s.PlayerId).ToList();
                for (var i = 0; i < members.Count; i++)
                {
                    w.Cities[new TileCoordinate { X = s.Coord.X - 8 - 4 * (i / 4), Z = s.Coord.Z - 6 + 4 * (i % 4) }] = members[i];
                }
                return w;
            });
        }

        #region Tiles

        private static int WorldHash(int x, int z)
        {
            unchecked
            {
                var h = x * 73856093 ^ z * 19349663;
                h ^= h >> 13;
                h *= 0x5bd1e995;
                return (h ^ (h >> 15)) & 0x7fffffff;
            }
        }

        /// <summary>
        /// Places the monsters and resource fields of a tile the first time it is looked at: one
        /// tile in about 40 holds a monster (level 1-5, Gds monster rows 19001-19005), one in about
        /// 40 a resource field of its kind and level (Gds resourcefield rows 19101-19112); next to
        /// the player's first city stand a level 1 monster and a level 1 can field.
        /// </summary>
        private static void WorldGenerate(PlayerState state, WorldState w, TileCoordinate c)
        {
            if (!w.Generated.Add(c.Clone()) || w.Cleared.Contains(c) || c.X < 0 || c.Z < 0 || c.X >= w.Side || c.Z >= w.Side)
            {
                return;
            }
            var h = WorldHash(c.X, c.Z);
            var near = new[] { state.Coord, w.RaiderCoord }.Concat(w.Cities.Keys).Any(k => Math.Abs(c.X - k.X) <= 2 && Math.Abs(c.Z - k.Z) <= 2);
            if (near)
            {
                return;
            }
            if (h % 40 == 0)
            {
                WorldAddMonster(w, c, 1 + h / 40 % 5);
            }
            else if (h % 40 == 1)
            {
                var kinds = new[] { WorldPointType.PointtypeResourceCan, WorldPointType.PointtypeResourceSteel, WorldPointType.PointtypeResourceOil };
                WorldAddField(w, c, kinds[h / 40 % 3], 1 + h / 120 % 4);
            }
        }

        private static void WorldAddMonster(WorldState w, TileCoordinate c, int level)
        {
            w.Points[c.Clone()] = new WorldPoint
            {
                UUID = 1900000 + c.X * 10000L + c.Z,
                Coord = c.Clone(),
                Type = WorldPointType.PointtypeMonster,
                MonsterMsg = new MonsterMsg { CfgId = 19000 + level }, // Gds enemyfield rows 19001-19005
            };
        }

        private static void WorldAddField(WorldState w, TileCoordinate c, WorldPointType type, int level)
        {
            var cfgId = WorldFieldRow(type, level);
            var row = CityTable("resourcefield", ResourceField_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == cfgId);
            w.Points[c.Clone()] = new WorldPoint
            {
                UUID = 1910000 + c.X * 10000L + c.Z,
                Coord = c.Clone(),
                Type = type,
                ResourceField = new ResourceFieldMsg { CfgId = cfgId, RemainNum = row == null ? 0 : row.Harvest },
            };
        }

        /// <summary>Gds resourcefield id of a kind and level: 19101-19104 cans, 19105-19108 steel, 19109-19112 oil.</summary>
        private static int WorldFieldRow(WorldPointType type, int level)
        {
            var kind = type == WorldPointType.PointtypeResourceCan ? 0 : type == WorldPointType.PointtypeResourceSteel ? 1 : 2;
            return 19101 + kind * 4 + (level - 1);
        }

        private static void WorldSeedStart(PlayerState state, WorldState w)
        {
            if (w.Generated.Count > 0)
            {
                return;
            }
            var monster = new TileCoordinate { X = state.Coord.X + 4, Z = state.Coord.Z };
            var field = new TileCoordinate { X = state.Coord.X, Z = state.Coord.Z + 4 };
            w.Generated.Add(monster.Clone());
            w.Generated.Add(field.Clone());
            WorldAddMonster(w, monster, 1);
            WorldAddField(w, field, WorldPointType.PointtypeResourceCan, 1);
            WorldAddBoss(state, w, new TileCoordinate { X = state.Coord.X - 4, Z = state.Coord.Z });
        }

        private static WorldPoint WorldCity(long id, string name, int level, TileCoordinate c)
        {
            return new WorldPoint
            {
                UUID = id,
                HostUUID = id,
                Coord = c.Clone(),
                Type = WorldPointType.PointtypeUser,
                PlayerMsg = new PlayerMsg { NickName = name, CastleLevel = level },
            };
        }

        private static int WorldCastleLevel(PlayerState state)
        {
            return state.Buildings.Where(b => b.TypeId == (int)BuildingType.CommandCenter).Select(b => b.Level).DefaultIfEmpty(1).Max();
        }

        /// <summary>What stands on a tile now: a city, a monster or field, or null.</summary>
        private static WorldPoint WorldPointAt(PlayerState state, WorldState w, TileCoordinate c)
        {
            if (c.Equals(state.Coord))
            {
                return WorldCity(state.PlayerId, state.Name, WorldCastleLevel(state), state.Coord);
            }
            if (c.Equals(w.RaiderCoord))
            {
                return WorldCity(WorldState.RaiderId, "Raider", 3, w.RaiderCoord);
            }
            if (w.Cities.TryGetValue(c, out var member))
            {
                return WorldMemberCity(state, member, c);
            }
            WorldGenerate(state, w, c);
            return w.Points.TryGetValue(c, out var p) ? p : null;
        }

        /// <summary>The points in a window of WIDTH x HIGH tiles around a center.</summary>
        private static List<WorldPoint> WorldWindow(PlayerState state, WorldState w, TileCoordinate center, int width, int high)
        {
            var list = new List<WorldPoint>();
            for (var x = center.X - width / 2; x <= center.X + width / 2; x++)
            {
                for (var z = center.Z - high / 2; z <= center.Z + high / 2; z++)
                {
                    var p = WorldPointAt(state, w, new TileCoordinate { X = x, Z = z });
                    if (p != null)
                    {
                        list.Add(p.Clone());
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// NotifyViewport (no answer): the points of the new window that the client has not been
        /// sent are pushed (PushViewportAdd), those it has that lie outside are taken back
        /// (PushViewportDel); the marches in sight come along (PushOtherMarchAdd).
        /// </summary>
        private static IEnumerable<Reply> Viewport(byte[] request, StandInServer.Session session)
        {
            var req = ReqViewport.Parser.ParseFrom(request);
            var state = session.State;
            var w = WorldAttach(session);
            WorldSeedStart(state, w);
            var window = WorldWindow(state, w, req.Coord, req.Width, req.High);
            var add = new PushViewportAdd();
            add.Point.AddRange(window.Where(p => !w.Sent.Contains(p.Coord)));
            var inWindow = new HashSet<TileCoordinate>(window.Select(p => p.Coord));
            var del = new PushViewportDel();
            del.Coord.AddRange(w.Sent.Where(c => !inWindow.Contains(c)).Select(c => c.Clone()));
            w.Sent.Clear();
            w.Sent.UnionWith(inWindow);
            if (del.Coord.Count > 0)
            {
                yield return Reply.Push(CmdType.PushViewportDel, del);
            }
            yield return Reply.Push(CmdType.PushViewportAdd, add);
        }

        private static IEnumerable<Reply> LeaveWorld(byte[] request, StandInServer.Session session)
        {
            World(session.State).Sent.Clear();
            return Enumerable.Empty<Reply>();
        }

        /// <summary>Tells the client in sight of a tile what stands there now.</summary>
        private static void WorldTileChanged(PlayerState state, WorldState w, TileCoordinate c)
        {
            if (!w.Sent.Contains(c))
            {
                return;
            }
            var p = WorldPointAt(state, w, c);
            if (p == null)
            {
                var del = new PushViewportDel();
                del.Coord.Add(c.Clone());
                w.Sent.Remove(c);
                WorldPush(w, CmdType.PushViewportDel, del);
            }
            else
            {
                var update = new PushViewportUpdate();
                update.Point.Add(p.Clone());
                WorldPush(w, CmdType.PushViewportUpdate, update);
            }
        }

        #endregion

        #region Marks and moving the city

        /// <summary>ReqTileCoordMark: keeps a mark (one per tile, its PositionId the tile's position on the map); answers with the mark as kept.</summary>
        private static IEnumerable<Reply> TileCoordMark(byte[] request, StandInServer.Session session)
        {
            var req = ReqTileCoordMark.Parser.ParseFrom(request);
            var w = World(session.State);
            if (req.Coord == null || req.Coord.Coord == null)
            {
                yield return Reply.Error(StandInServer.ResponseTypeOf(CmdType.ReqTileCoordMark), ResultCode.WarningIllegalParam);
                yield break;
            }
            var mark = req.Coord.Clone();
            mark.PositionId = mark.Coord.X * w.Side + mark.Coord.Z;
            w.Marks.RemoveAll(m => m.Coord.Equals(mark.Coord));
            w.Marks.Add(mark);
            yield return Reply.Response(StandInServer.ResponseTypeOf(CmdType.ReqTileCoordMark), new ReqTileCoordMark { Coord = mark.Clone() });
        }

        /// <summary>ReqTileCoordChange: the mark of the tile takes the new name and kind.</summary>
        private static IEnumerable<Reply> TileCoordChange(byte[] request, StandInServer.Session session)
        {
            var req = ReqTileCoordDel.Parser.ParseFrom(request);
            var mark = World(session.State).Marks.FirstOrDefault(m => req.Coord != null && m.Coord.Equals(req.Coord.Coord));
            if (mark == null)
            {
                yield return Reply.Error(StandInServer.ResponseTypeOf(CmdType.ReqTileCoordChange), ResultCode.WarningIllegalParam);
                yield break;
            }
            mark.Name = req.Coord.Name;
            mark.Type = req.Coord.Type;
            yield return Reply.Response(StandInServer.ResponseTypeOf(CmdType.ReqTileCoordChange), new ReqTileCoordDel { Coord = mark.Clone() });
        }

        /// <summary>ReqTileCoordDel: the mark of the tile is gone.</summary>
        private static IEnumerable<Reply> TileCoordDel(byte[] request, StandInServer.Session session)
        {
            var req = ReqTileCoordDel.Parser.ParseFrom(request);
            var removed = World(session.State).Marks.RemoveAll(m => req.Coord != null && m.Coord.Equals(req.Coord.Coord));
            yield return Reply.Response(CmdType.ResTileCoordDel, new ResTileCoordDel { RetCode = removed > 0 ? 0 : 1 });
        }

        /// <summary>
        /// ReqMoveCity: the city moves to a free tile inside the map (the seven tiles of the new
        /// city hold nothing), paid with gold (cost type 2) or with a move item (cost type 1, its
        /// unique id). Pushes the new resources or item and the tiles that changed.
        /// </summary>
        private static IEnumerable<Reply> MoveCity(byte[] request, StandInServer.Session session)
        {
            var req = ReqMoveCity.Parser.ParseFrom(request);
            var state = session.State;
            var w = WorldAttach(session);
            var type = StandInServer.ResponseTypeOf(CmdType.ReqMoveCity);
            var to = req.Position;
            if (to == null || !WorldCityFits(state, w, to))
            {
                yield return Reply.Error(type, ResultCode.ErrCitiesCannotBePlacedHere);
                yield break;
            }
            var replies = new List<Reply>();
            if (req.CostType == 2)
            {
                if (req.CostValue <= 0 || CityResource(state, ResourceType.Gold) < req.CostValue)
                {
                    yield return Reply.Error(type, ResultCode.ResourceNotEnough);
                    yield break;
                }
                state.Resources[ResourceType.Gold] = CityResource(state, ResourceType.Gold) - req.CostValue;
                replies.Add(CityResourcePush(state));
            }
            else
            {
                if (!CityTakeItem(state, req.CostValue, 1, out var item))
                {
                    yield return Reply.Error(type, ResultCode.ItemNotEnough);
                    yield break;
                }
                replies.Add(ItemsPush(new[] { item }));
            }
            // The client moves its own city on the map when the answer comes; the view keeps the new tile.
            w.Sent.Remove(state.Coord);
            state.Coord = to.Clone();
            w.Sent.Add(state.Coord.Clone());
            foreach (var r in replies)
            {
                yield return r;
            }
            yield return Reply.Response(type, null);
        }

        /// <summary>Whether the city fits at TO: the seven tiles of the city there inside the map, holding nothing but the city itself.</summary>
        private static bool WorldCityFits(PlayerState state, WorldState w, TileCoordinate to)
        {
            var cluster = new List<TileCoordinate> { to };
            cluster.AddRange(WorldNeighbours(to));
            var own = new List<TileCoordinate> { state.Coord };
            own.AddRange(WorldNeighbours(state.Coord));
            return !cluster.Any(c => c.X < 0 || c.Z < 0 || c.X >= w.Side || c.Z >= w.Side
                || !own.Contains(c) && (WorldPointAt(state, w, c) != null || WorldNeighbours(w.RaiderCoord).Contains(c)));
        }

        private static List<TileCoordinate> WorldNeighbours(TileCoordinate c)
        {
            // The six tiles around a city, rows offset as the client lays them out.
            var odd = c.Z % 2 != 0;
            var d = odd
                ? new[] { (1, 0), (-1, 0), (-1, -1), (0, -1), (-1, 1), (0, 1) }
                : new[] { (1, 0), (-1, 0), (0, -1), (1, -1), (0, 1), (1, 1) };
            return d.Select(t => new TileCoordinate { X = c.X + t.Item1, Z = c.Z + t.Item2 }).ToList();
        }

        #endregion

        #region Marches

        private static WorldState WorldAttach(StandInServer.Session session)
        {
            var w = World(session.State);
            w.Session = session;
            if (w.Clock == null)
            {
                var state = session.State;
                w.Clock = new Timer(_ => WorldTick(state), null, 100, 100);
            }
            return w;
        }

        private static void WorldPush(WorldState w, CmdType type, IMessage message)
        {
            try
            {
                w.Session?.Push(type, message);
            }
            catch (Exception)
            {
                // The client has gone; the world goes on without telling it.
            }
        }

        /// <summary>The server's clock: marches whose state time has run out move on.</summary>
        private static void WorldTick(PlayerState state)
        {
            lock (state)
            {
                var w = World(state);
                var now = state.Now();
                foreach (var m in w.Marches.ToList())
                {
                    if (m.StateEnd <= now)
                    {
                        WorldAdvance(state, w, m, now);
                    }
                }
                foreach (var dead in w.Dying.Where(d => d.Value <= now).Select(d => d.Key).ToList())
                {
                    w.Dying.Remove(dead);
                    WorldPush(w, CmdType.PushViewportDel, new PushViewportDel { Coord = { dead.Clone() } });
                }
                if (CityAdvanceWall(state))
                {
                    WorldWallBurntDown(state, w);
                }
            }
        }

        /// <summary>
        /// The wall has burnt down: the city moves to the nearest tile at least three away where it
        /// fits (as ReqMoveCity places it), and the reset of the wall is pushed with it.
        /// </summary>
        private static void WorldWallBurntDown(PlayerState state, WorldState w)
        {
            var to = Enumerable.Range(-10, 21).SelectMany(dx => Enumerable.Range(-10, 21).Select(dz => new TileCoordinate { X = state.Coord.X + dx, Z = state.Coord.Z + dz }))
                .Where(c => WorldDistance(c, state.Coord) >= 3).OrderBy(c => WorldDistance(c, state.Coord)).First(c => WorldCityFits(state, w, c));
            w.Sent.Remove(state.Coord);
            state.Coord = to.Clone();
            w.Sent.Add(state.Coord.Clone());
            WorldPush(w, CmdType.PushResetCityWallDefenseInfo, CityWallReset(state, to));
        }

        private static float WorldDistance(TileCoordinate a, TileCoordinate b)
        {
            var dx = a.X - b.X;
            var dz = a.Z - b.Z;
            return (float)Math.Sqrt(dx * dx + dz * dz);
        }

        /// <summary>
        /// Tiles per second of a march: the slowest of its troops (Gds armsdata WorldMapSpeed), a
        /// scout at the setting's BasicScoutSpeed, plus the setting's RangeForSpeed per tile of
        /// distance (in 1/10000).
        /// </summary>
        private static float WorldSpeed(MarchAction action, IEnumerable<int> armies, TileCoordinate from, TileCoordinate to)
        {
            var setting = SettingRow();
            float speed;
            if (action == MarchAction.Scout)
            {
                speed = setting.BasicScoutSpeed;
            }
            else if (action == MarchAction.WorldBoss)
            {
                speed = setting.BossMarch;
            }
            else
            {
                speed = armies.Select(a => CityArms(a)).Where(a => a != null).Select(a => a.WorldMapSpeed).DefaultIfEmpty(0).Min();
            }
            speed += WorldDistance(from, to) * setting.RangeForSpeed / 10000f;
            if (action == MarchAction.Monster)
            {
                speed *= 1 + setting.MonsterSpeedParameter;
            }
            return speed;
        }

        private static void WorldSetTravel(WorldMarch m, TileCoordinate from, TileCoordinate to, MarchState marchState, long now)
        {
            var info = m.Info;
            info.From = from.Clone();
            info.To = to.Clone();
            info.CurrentPointX = from.X;
            info.CurrentPointY = from.Z;
            info.MarchState = marchState;
            var time = info.Speed > 0 ? (long)(WorldDistance(from, to) / info.Speed * 1000f) : 0;
            info.TotalTime = time;
            info.PassTime = 0;
            info.StartTime = now;
            info.EndTime = now + time;
            m.StateStart = now;
            m.StateEnd = now + time;
        }

        /// <summary>
        /// ReqMarchStart: troops leave the city, with the heroes chosen (HeroId: the player's
        /// heroes by key), for a monster (MarchAction.Monster), a resource field (Collect), a
        /// city to scout (Scout, no troops) or another player's city to attack (Player) or rally on
        /// (MassAttackPlayer), an ally's city to support (SupportPlayer), or the world boss (WorldBoss:
        /// heroes in formation, no troops). Troops must be chosen and held,
        /// the target must be there, and a march queue free (Gds setting InitMarchQueueNum).
        /// Answers with the march id after pushing the march.
        /// </summary>
        private static IEnumerable<Reply> MarchStart(byte[] request, StandInServer.Session session)
        {
            var req = ReqMarchStart.Parser.ParseFrom(request);
            var state = session.State;
            var w = WorldAttach(session);
            var now = state.Now();
            var target = req.To == null ? null : WorldPointAt(state, w, req.To);
            var setting = CityTable("setting", Setting_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == 1);
            var queues = setting == null || setting.InitMarchQueueNum <= 0 ? 1 : setting.InitMarchQueueNum;
            ResultCode error = ResultCode.Success;
            if (w.Marches.Count(m => m.Own) >= queues)
            {
                error = ResultCode.MarchQueueNumNotEnough;
            }
            else if (req.MarchAction == MarchAction.WorldBoss ? req.Formation.Count == 0 || req.Formation.Any(u => HeroByKey(state, u.HeroId) == null)
                : req.MarchAction != MarchAction.Scout && (req.FightArmy.Count == 0 || req.FightArmy.Values.Sum() <= 0))
            {
                error = ResultCode.MarchNoFormation;
            }
            else if (req.FightArmy.Any(a => a.Value < 0 || CityTroops(state, a.Key) < a.Value))
            {
                error = ResultCode.ArmyNotEnough;
            }
            else if (target == null
                || req.MarchAction == MarchAction.Monster && target.Type != WorldPointType.PointtypeMonster
                || req.MarchAction == MarchAction.Collect && target.ResourceField == null
                || (req.MarchAction == MarchAction.Scout || req.MarchAction == MarchAction.Player || req.MarchAction == MarchAction.MassAttackPlayer) && (target.Type != WorldPointType.PointtypeUser || target.HostUUID == state.PlayerId)
                || req.MarchAction == MarchAction.WorldBoss && target.WorldBoss == null
                || req.MarchAction == MarchAction.SupportPlayer && (target.PlayerMsg == null || target.PlayerMsg.AllianceId == 0 || target.PlayerMsg.AllianceId != SocialAllianceOf(state)?.AllianceId)
                || req.MarchAction != MarchAction.Monster && req.MarchAction != MarchAction.Collect && req.MarchAction != MarchAction.Scout && req.MarchAction != MarchAction.Player && req.MarchAction != MarchAction.WorldBoss && req.MarchAction != MarchAction.SupportPlayer && req.MarchAction != MarchAction.MassAttackPlayer)
            {
                error = ResultCode.QueueMarchTargetError;
            }
            else if (req.MarchAction == MarchAction.Collect && w.Marches.Any(m => m.Info.To.Equals(req.To) && m.Info.MarchState == MarchState.Collect))
            {
                error = ResultCode.ResourcefieldIsNotYours;
            }
            else if (req.MarchAction == MarchAction.SupportPlayer && WorldSupporting(w, target.HostUUID).Sum(m => m.FightArmy.Values.Sum()) + req.FightArmy.Values.Sum() > WorldAssistCapacity(target.HostUUID))
            {
                error = ResultCode.MarchTroopsLimit;
            }
            else if (req.MarchAction == MarchAction.MassAttackPlayer && (SocialAllianceOf(state) == null || req.FightArmy.Values.Sum() > WorldMassCapacity(state)))
            {
                error = SocialAllianceOf(state) == null ? ResultCode.AllianceNoJoin : ResultCode.MarchTroopsLimit;
            }
            var bossCost = req.MarchAction == MarchAction.WorldBoss && error == ResultCode.Success ? WorldBossCost(state, w, req, target, ref error) : 0;
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResMarchStart, error);
                yield break;
            }

            foreach (var a in req.FightArmy)
            {
                CityAddTroops(state, a.Key, -a.Value);
            }
            var info = new MarchInfo
            {
                MarchId = state.NextId() + 700000,
                ActiveId = state.PlayerId,
                ActiveName = state.Name,
                PassiveId = target.HostUUID != 0 ? target.HostUUID : target.UUID,
                MarchAction = req.MarchAction,
                WorldPointType = target.Type,
                BlackLandSpeed = 10,
            };
            info.FightArmy.Add(req.FightArmy);
            info.HeroInfo.AddRange(req.HeroId.Concat(req.Formation.Select(u => u.HeroId)).Select(id => HeroByKey(state, id)).Where(h => h != null).Select(h => h.Clone()));
            info.Speed = WorldSpeed(req.MarchAction, req.FightArmy.Keys, state.Coord, req.To);
            var march = new WorldMarch
            {
                Info = info,
                Load = req.FightArmy.Sum(a => (CityArms(a.Key)?.Bear ?? 0) * a.Value),
            };
            march.Formation.AddRange(req.Formation.Select(u => u.Clone()));
            march.Rate = Math.Max(1, req.WorldBossDamageRate);
            WorldSetTravel(march, state.Coord, req.To, MarchState.GoOut, now);
            if (req.MarchAction == MarchAction.MassAttackPlayer)
            {
                WorldMassWait(state, march, req.MassTime, now);
            }
            w.Marches.Add(march);
            if (bossCost > 0)
            {
                state.Resources[ResourceType.Point] = CityResource(state, ResourceType.Point) - bossCost;
                yield return CityResourcePush(state);
            }

            yield return Reply.Push(CmdType.PushArms, WorldArmsPush(state));
            yield return Reply.Push(CmdType.PushMyMarchInfo, new PushMyMarchInfo { MarchInfo = info.Clone() });
            yield return Reply.Response(CmdType.ResMarchStart, new ResMarchStart { MarchId = info.MarchId });
        }

        private static PushArms WorldArmsPush(PlayerState state)
        {
            var push = new PushArms();
            push.ArmyInfo.AddRange(state.Troops.Select(t => t.Clone()));
            push.ArmyQueueInfo.AddRange(state.City.ArmyQueues.Select(q => q.Clone()));
            return push;
        }

        /// <summary>A march whose state time has run out: arrival, end of gathering, or home.</summary>
        private static void WorldAdvance(PlayerState state, WorldState w, WorldMarch m, long now)
        {
            var info = m.Info;
            if (!m.Own)
            {
                WorldRaiderArrives(state, w, m, now);
                return;
            }
            switch (info.MarchState)
            {
                case MarchState.GoOut:
                    var target = WorldPointAt(state, w, info.To);
                    if (info.MarchAction == MarchAction.Collect && target?.ResourceField != null)
                    {
                        WorldStartGathering(state, w, m, target, now);
                        break;
                    }
                    if (info.MarchAction == MarchAction.Monster && target?.MonsterMsg != null)
                    {
                        WorldFightMonster(state, w, m, target, now);
                    }
                    else if (info.MarchAction == MarchAction.Scout && target != null)
                    {
                        WorldScout(state, w, m, target, now);
                    }
                    else if ((info.MarchAction == MarchAction.Player || info.MarchAction == MarchAction.MassAttackPlayer) && target?.HostUUID == WorldState.RaiderId)
                    {
                        WorldFightRaider(state, w, m);
                    }
                    else if (info.MarchAction == MarchAction.WorldBoss && target?.WorldBoss != null)
                    {
                        WorldFightBoss(state, w, m, target, now);
                    }
                    else if (info.MarchAction == MarchAction.SupportPlayer && target?.PlayerMsg != null)
                    {
                        WorldStation(m, now);
                        break;
                    }
                    WorldGoBack(m, now, info.To);
                    break;
                case MarchState.MassWait:
                    WorldSetTravel(m, info.From, info.To, MarchState.GoOut, now);
                    info.MarchStateShow = MarchInfo.Types.MarchStateShow.MassGoOut;
                    break;
                case MarchState.Collect:
                    WorldEndGathering(state, w, m, now);
                    WorldGoBack(m, now, info.To);
                    break;
                case MarchState.GoBack:
                    WorldHome(state, w, m);
                    return;
            }
            WorldPush(w, CmdType.PushMyMarchInfo, new PushMyMarchInfo { MarchInfo = info.Clone() });
        }

        private static void WorldGoBack(WorldMarch m, long now, TileCoordinate from)
        {
            m.Info.MarchCollect = null;
            WorldSetTravel(m, from, m.Info.From.Equals(from) ? m.Info.To : m.Info.From, MarchState.GoBack, now);
        }

        /// <summary>
        /// Gathering: the field gives Harvest per hour of its Gds row (at least 1 a second) until
        /// the troops carry their load (armsdata Bear) or the field is empty.
        /// </summary>
        private static void WorldStartGathering(PlayerState state, WorldState w, WorldMarch m, WorldPoint field, long now)
        {
            var row = CityTable("resourcefield", ResourceField_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == field.ResourceField.CfgId);
            var perSecond = Math.Max(1.0, (row?.Harvest ?? 0) / 3600.0);
            var max = (int)Math.Min(m.Load, field.ResourceField.RemainNum);
            var info = m.Info;
            info.MarchState = MarchState.Collect;
            info.CurrentPointX = info.To.X;
            info.CurrentPointY = info.To.Z;
            info.MarchCollect = new MarchCollect
            {
                Output = 0,
                OutputSpeed = perSecond,
                MaxValue = max,
                ResType = (ResourceType)(row?.ResourceType ?? (int)ResourceType.Can),
            };
            var time = (long)(max / perSecond * 1000);
            info.TotalTime = time;
            info.PassTime = 0;
            info.StartTime = now;
            info.EndTime = now + time;
            m.StateStart = now;
            m.StateEnd = now + time;
        }

        private static void WorldEndGathering(PlayerState state, WorldState w, WorldMarch m, long now)
        {
            var collect = m.Info.MarchCollect;
            var got = WorldGathered(collect, now - m.StateStart);
            m.Carried[collect.ResType] = got;
            if (w.Points.TryGetValue(m.Info.To, out var field) && field.ResourceField != null)
            {
                field.ResourceField.RemainNum -= got;
                if (field.ResourceField.RemainNum <= 0)
                {
                    w.Points.Remove(m.Info.To);
                    w.Cleared.Add(m.Info.To.Clone());
                }
                WorldTileChanged(state, w, m.Info.To);
            }
            var report = new CollectReport { TileCoordinate = m.Info.To.Clone(), ConfigId = field?.ResourceField?.CfgId ?? 0 };
            report.Rewards.Add(new RewardInfo { RewardType = RewardType.Resource, Id = (int)collect.ResType, Value = got });
            WorldMail(state, w, MailType.CollectResource, report);
        }

        /// <summary>
        /// The battle against a monster, computed by the project's world battle logic: the march's
        /// troops with their armsdata attack, defence and hp, and its heroes, against the monster's
        /// troops (its Gds enemyfield row's enemyset). Survivors go home; a beaten monster leaves
        /// its tile, gives loot (its level times 500 cans) and opens the next monster level.
        /// </summary>
        private static void WorldFightMonster(PlayerState state, WorldState w, WorldMarch m, WorldPoint monster, long now)
        {
            var enemy = CityTable("enemyfield", EnemyField_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == monster.MonsterMsg.CfgId);
            var set = enemy == null ? null : CityTable("enemyset", EnemySet_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == enemy.EnemySet);
            var level = enemy?.Level ?? 1;
            var defence = new Dictionary<int, int>();
            for (var i = 0; set != null && i < set.ArmyTypeId.Count && i < set.ArmyQuantity.Count; i++)
            {
                defence[set.ArmyTypeId[i]] = (defence.TryGetValue(set.ArmyTypeId[i], out var n) ? n : 0) + set.ArmyQuantity[i];
            }
            var battleId = state.Battle.NextBattleId++;
            var req = new ReqPvpBattle
            {
                BattleId = battleId,
                RandomSeed = (int)(battleId * 7919 + monster.Coord.X * 31 + monster.Coord.Z),
                MarchAction = MarchAction.Monster,
                AtkTroopInfo = WorldTroops(m.Army.ToDictionary(a => a.Key, a => a.Value), m.Info.HeroInfo),
                DefTroopInfo = WorldTroops(defence),
            };
            var result = WorldBattle(state, req);
            var report = new MonsterReport
            {
                BattleResult = result.Win,
                ConfigId = monster.MonsterMsg.CfgId,
                TileCoordinate = monster.Coord.Clone(),
                BattleId = battleId,
            };
            report.PlayerHeroInfo.AddRange(req.AtkTroopInfo.Hero.Select(h => h.Clone()));
            foreach (var a in result.AtkArmyInfo)
            {
                m.Army[a.ArmyConfigId] = Math.Max(0, a.Remain);
                report.PlayerTroopInfoReport.Add(new TroopInfoReport { ArmyConfigId = a.ArmyConfigId, Invovled = a.Total, Dead = a.Total - a.Remain, Survive = a.Remain, Kill = a.Kill });
            }
            foreach (var d in result.DefArmyInfo)
            {
                report.MonsterTroopInfoReport.Add(new TroopInfoReport { ArmyConfigId = d.ArmyConfigId, Invovled = d.Total, Dead = d.Total - d.Remain, Survive = d.Remain, Kill = d.Kill });
            }
            report.PlayerLoss = new MonsterReport.Types.LossInfo
            {
                Involved = result.AtkArmyInfo.Sum(a => a.Total),
                Dead = result.AtkArmyInfo.Sum(a => a.Total - a.Remain),
                Survive = result.AtkArmyInfo.Sum(a => a.Remain),
            };
            report.MonsterLoss = new MonsterReport.Types.LossInfo
            {
                Involved = result.DefArmyInfo.Sum(d => d.Total),
                Dead = result.DefArmyInfo.Sum(d => d.Total - d.Remain),
                Survive = result.DefArmyInfo.Sum(d => d.Remain),
            };
            if (result.Win)
            {
                var loot = new RewardInfo { RewardType = RewardType.Resource, Id = (int)ResourceType.Can, Value = level * 500 };
                report.Loot.Add(loot);
                m.Carried[ResourceType.Can] = loot.Value;
                // The beaten monster dies on its tile (the client shows the death, then drops it).
                w.Points.Remove(monster.Coord);
                w.Cleared.Add(monster.Coord.Clone());
                w.Sent.Remove(monster.Coord);
                w.Dying[monster.Coord.Clone()] = now + 3000;
                WorldPush(w, CmdType.PushWorldEntityRemove, new PushWorldEntityRemove { Coord = monster.Coord.Clone(), RemoveType = (int)WorldEntityRemoveType.WorldEntityRemoveTypeDeath });
                if (level >= w.MonsterLevel)
                {
                    w.MonsterLevel = level + 1;
                    WorldPush(w, CmdType.PushAttackMonsterLevel, new PushAttackMonsterLevel { Level = w.MonsterLevel });
                }
            }
            WorldMail(state, w, MailType.BattleMonster, report);
        }

        private static PvpOneSideTroopInfo WorldTroops(Dictionary<int, int> army, IEnumerable<ProtoHero> heroes = null)
        {
            var side = new PvpOneSideTroopInfo();
            foreach (var h in heroes ?? Enumerable.Empty<ProtoHero>())
            {
                var hero = new HeroInfoReport { HeroTypeId = h.TypeId, HeroStar = h.Star };
                hero.HeroSkill.AddRange(h.PvpSkills.Select(k => k.Clone()));
                side.Hero.Add(hero);
            }
            foreach (var a in army)
            {
                var row = CityArms(a.Key);
                side.PvpArmy.Add(a.Key, a.Value);
                side.ArmyAttribute.Add(new PvpArmyAttributeInfo { ArmyConfigId = a.Key, Atk = row?.Attack ?? 0, Def = row?.Defense ?? 0, Hp = row?.HP ?? 1 });
            }
            return side;
        }

        /// <summary>The Gds tables for the battle logic and the diamond prices: the client's, or those that Program loads when the stand-in runs alone.</summary>
        private static GdsManager WorldGds()
        {
            return GdsManager.Instance;
        }

        /// <summary>A scout reads the target city: its name, level, resources and troops at home.</summary>
        private static void WorldScout(PlayerState state, WorldState w, WorldMarch m, WorldPoint target, long now)
        {
            var report = new ScoutReport
            {
                ScoutPoint = target.Coord.Clone(),
                PointType = target.Type,
                PlayerName = target.PlayerMsg?.NickName ?? "",
                PlayerLevel = target.PlayerMsg?.CastleLevel ?? 0,
            };
            if (target.HostUUID == WorldState.RaiderId)
            {
                report.DefenseForcesNumber = WorldState.RaiderGarrison;
                // Being scouted, the raider answers: a march of its own on the player's city.
                WorldRaiderMarch(state, w, now);
            }
            WorldMail(state, w, MailType.Scout, report);
        }

        /// <summary>Home: the troops are back in the city with what they carry; the march is deleted.</summary>
        private static void WorldHome(PlayerState state, WorldState w, WorldMarch m)
        {
            w.Marches.Remove(m);
            foreach (var a in m.Army)
            {
                CityAddTroops(state, a.Key, a.Value);
            }
            foreach (var r in m.Carried)
            {
                state.Resources[r.Key] = CityResource(state, r.Key) + r.Value;
            }
            m.Info.MarchState = MarchState.Delete;
            WorldPush(w, CmdType.PushMyMarchInfo, new PushMyMarchInfo { MarchInfo = m.Info.Clone() });
            WorldPush(w, CmdType.PushArms, WorldArmsPush(state));
            if (m.Carried.Count > 0)
            {
                WorldPush(w, CmdType.PushResource, (IMessage)CityResourcePush(state).Message);
            }
        }

        /// <summary>A report in the mail: kept with the player's mails and pushed as the mail push does.</summary>
        private static void WorldMail(PlayerState state, WorldState w, MailType type, IMessage content)
        {
            var mail = new ProtoMailInfo
            {
                Id = state.NextId(),
                CreateTime = state.Now(),
                MailType = type,
                Content = content.ToByteString(),
            };
            state.Mails.Add(mail);
            var push = new PushMailInfo();
            push.MailInfo.Add(mail.Clone());
            WorldPush(w, CmdType.PushMailInfo, push);
        }

        /// <summary>
        /// NotifySpeedQueue for a march queue: a march speed item (Gds item SpeedItem for the march
        /// queue) shortens what is left of the way; the march's speed grows to match. An army
        /// queue's goes to ArmySpeedQueue, a healing queue's to HospitalSpeedQueue.
        /// </summary>
        private static IEnumerable<Reply> MarchSpeedQueue(byte[] request, StandInServer.Session session)
        {
            var req = NotifySpeedQueue.Parser.ParseFrom(request);
            if (req.QueueType == (int)QueueType.ArmsBuild)
            {
                return ArmySpeedQueue(req, session.State);
            }
            if (req.QueueType == (int)QueueType.CureSolider)
            {
                return HospitalSpeedQueue(req, session.State);
            }
            var state = session.State;
            WorldAttach(session);
            var w = World(state);
            var m = w.Marches.FirstOrDefault(x => x.Info.MarchId == req.QueueId && x.Own);
            var now = state.Now();
            var replies = new List<Reply>();
            if (m == null || m.Info.MarchState != MarchState.GoOut && m.Info.MarchState != MarchState.GoBack)
            {
                return replies;
            }
            var left = Math.Max(0, m.StateEnd - now);
            var cut = CitySpeedItem(state, req.ItemId, Math.Max(1, req.Num), left, SpeedItemType.March, replies);
            if (cut <= 0)
            {
                return replies;
            }
            var info = m.Info;
            var (x0, z0) = WorldMarchPoint(m, now);
            var rest = (float)Math.Sqrt((info.To.X - x0) * (info.To.X - x0) + (info.To.Z - z0) * (info.To.Z - z0));
            var newLeft = Math.Max(1, left - cut);
            info.CurrentPointX = x0;
            info.CurrentPointY = z0;
            info.Speed = rest / (newLeft / 1000f);
            info.PassTime = now - m.StateStart;
            info.EndTime = now + newLeft;
            m.StateEnd = now + newLeft;
            replies.Add(Reply.Push(CmdType.PushMyMarchInfo, new PushMyMarchInfo { MarchInfo = info.Clone() }));
            return replies;
        }

        /// <summary>NotifyRecallWorldMarch: a march on its way out turns home from where it is, spending one recall item.</summary>
        private static IEnumerable<Reply> RecallWorldMarch(byte[] request, StandInServer.Session session)
        {
            var req = NotifyRecallWorldMarch.Parser.ParseFrom(request);
            var state = session.State;
            var w = WorldAttach(session);
            var m = w.Marches.FirstOrDefault(x => x.Info.MarchId == req.MarchQueueId && x.Own);
            var item = state.Items.FirstOrDefault(i => i.ItemId == req.ItemConfigId && i.Count > 0);
            if (m == null || m.Info.MarchState != MarchState.GoOut || item == null)
            {
                yield break;
            }
            item.Count--;
            yield return ItemsPush(new[] { item });
            var now = state.Now();
            var done = m.StateEnd > m.StateStart ? (float)(now - m.StateStart) / (m.StateEnd - m.StateStart) : 1f;
            var here = new TileCoordinate
            {
                X = (int)Math.Round(m.Info.From.X + (m.Info.To.X - m.Info.From.X) * done),
                Z = (int)Math.Round(m.Info.From.Z + (m.Info.To.Z - m.Info.From.Z) * done),
            };
            var home = m.Info.From.Clone();
            WorldSetTravel(m, here, home, MarchState.GoBack, now);
            yield return Reply.Push(CmdType.PushMyMarchInfo, new PushMyMarchInfo { MarchInfo = m.Info.Clone() });
        }

        /// <summary>ReqMarchCollectBack: a gathering march stops, keeps what it has, and goes home.</summary>
        private static IEnumerable<Reply> MarchCollectBack(byte[] request, StandInServer.Session session)
        {
            var req = ReqMarchCollectBack.Parser.ParseFrom(request);
            var state = session.State;
            var w = WorldAttach(session);
            var m = w.Marches.FirstOrDefault(x => x.Info.MarchId == req.MarchId && x.Own);
            if (m == null || m.Info.MarchState != MarchState.Collect)
            {
                yield return Reply.Error(StandInServer.ResponseTypeOf(CmdType.ReqMarchCollectBack), ResultCode.MarchCallBackForbidden);
                yield break;
            }
            var now = state.Now();
            WorldEndGathering(state, w, m, now);
            WorldGoBack(m, now, m.Info.To);
            yield return Reply.Push(CmdType.PushMyMarchInfo, new PushMyMarchInfo { MarchInfo = m.Info.Clone() });
            yield return Reply.Response(StandInServer.ResponseTypeOf(CmdType.ReqMarchCollectBack), null);
        }

        #endregion

        #region The raider: an enemy march on the radar

        /// <summary>
        /// The raider's answer to a scout: 30 of army 1 march from its city on the player's; the
        /// client sees them coming (PushOtherMarchAdd, PushRadarInfo).
        /// </summary>
        private static void WorldRaiderMarch(PlayerState state, WorldState w, long now)
        {
            if (w.Marches.Any(x => !x.Own))
            {
                return;
            }
            var info = new MarchInfo
            {
                MarchId = state.NextId() + 800000,
                ActiveId = WorldState.RaiderId,
                ActiveName = "Raider",
                PassiveId = state.PlayerId,
                MarchAction = MarchAction.Player,
                WorldPointType = WorldPointType.PointtypeUser,
                BlackLandSpeed = 10,
            };
            info.FightArmy.Add(1, 30);
            info.Speed = WorldSpeed(MarchAction.Player, info.FightArmy.Keys, w.RaiderCoord, state.Coord);
            var m = new WorldMarch { Info = info, Own = false };
            WorldSetTravel(m, w.RaiderCoord, state.Coord, MarchState.GoOut, now);
            w.Marches.Add(m);
            var add = new PushOtherMarchAdd();
            add.OtherMarchList.Add(info.MarchId, info.Clone());
            WorldPush(w, CmdType.PushOtherMarchAdd, add);
            WorldPush(w, CmdType.PushRadarInfo, WorldRadar(info, RadarMarchInfo.Types.RadarState.Default));
        }

        private static PushRadarInfo WorldRadar(MarchInfo info, RadarMarchInfo.Types.RadarState radarState)
        {
            var push = new PushRadarInfo();
            push.RadarInfos.Add(new RadarMarchInfo { RadarState = radarState, PlayerLevel = 3, ArmyStrength = info.FightArmy.Values.Sum(), MarchInfo = info.Clone() });
            return push;
        }

        /// <summary>
        /// The raider reaches the city: its troops fight the troops at home (world battle logic);
        /// the losses are taken from the city, and a battle report comes by mail.
        /// </summary>
        private static void WorldRaiderArrives(PlayerState state, WorldState w, WorldMarch m, long now)
        {
            w.Marches.Remove(m);
            var home = state.Troops.Where(t => t.Count > 0).ToDictionary(t => t.ArmyId, t => t.Count);
            var battleId = state.Battle.NextBattleId++;
            var report = new FightReport();
            if (home.Count > 0)
            {
                var req = new ReqPvpBattle
                {
                    BattleId = battleId,
                    RandomSeed = (int)(battleId * 104729),
                    MarchAction = MarchAction.Player,
                    AtkTroopInfo = WorldTroops(m.Army.ToDictionary(a => a.Key, a => a.Value)),
                    DefTroopInfo = WorldTroops(home),
                    AtkEntityInfo = new PvpEntityInfo { Id = WorldState.RaiderId, Name = "Raider", Level = 3, EntityType = BattleEntityType.Player },
                    DefEntityInfo = new PvpEntityInfo { Id = state.PlayerId, Name = state.Name, EntityType = BattleEntityType.Player },
                };
                var result = WorldBattle(state, req);
                foreach (var d in result.DefArmyInfo)
                {
                    CityAddTroops(state, d.ArmyConfigId, Math.Max(0, d.Remain) - d.Total);
                }
                WorldFightReport(report, req, result);
            }
            // With none at home to stop it, or its battle won, the raider sets the wall on fire.
            if (home.Count == 0 || report.AttPlayer.Any(p => p.IsWin))
            {
                WorldPush(w, CmdType.PushCityWallDefenseInfo, CityWallBurn(state));
            }
            var del = new PushOtherMarchDel();
            del.MarchId.Add(m.Info.MarchId);
            WorldPush(w, CmdType.PushOtherMarchDel, del);
            WorldPush(w, CmdType.PushRadarInfo, WorldRadar(m.Info, RadarMarchInfo.Types.RadarState.Cancle));
            WorldPush(w, CmdType.PushArms, WorldArmsPush(state));
            WorldMail(state, w, MailType.BattlePlayer, report);
        }

        /// <summary>
        /// The player's march reaches the raider's city: its troops and heroes, with a rally's joined
        /// marches, fight the raider's garrison (world battle logic); the losses are shared by troop
        /// kind, the survivors go home (a joined march's to its owner), and a battle report comes by mail.
        /// </summary>
        private static void WorldFightRaider(PlayerState state, WorldState w, WorldMarch m)
        {
            var joined = m.Info.MassJoinMarchInfo;
            var battleId = state.Battle.NextBattleId++;
            var req = new ReqPvpBattle
            {
                BattleId = battleId,
                RandomSeed = (int)(battleId * 104729),
                MarchAction = MarchAction.Player,
                AtkTroopInfo = WorldTroops(m.Army.Concat(joined.SelectMany(j => j.FightArmy)).GroupBy(a => a.Key).ToDictionary(g => g.Key, g => g.Sum(a => a.Value)), m.Info.HeroInfo),
                DefTroopInfo = WorldTroops(new Dictionary<int, int> { { 1, WorldState.RaiderGarrison } }),
                AtkEntityInfo = new PvpEntityInfo { Id = state.PlayerId, Name = state.Name, EntityType = BattleEntityType.Player },
                DefEntityInfo = new PvpEntityInfo { Id = WorldState.RaiderId, Name = "Raider", Level = 3, EntityType = BattleEntityType.Player },
            };
            var result = WorldBattle(state, req);
            foreach (var a in result.AtkArmyInfo)
            {
                var left = Math.Max(0, a.Remain);
                foreach (var j in joined.Where(j => j.FightArmy.ContainsKey(a.ArmyConfigId)))
                {
                    left -= j.FightArmy[a.ArmyConfigId] = (int)((long)j.FightArmy[a.ArmyConfigId] * Math.Max(0, a.Remain) / a.Total);
                }
                m.Army[a.ArmyConfigId] = left;
            }
            foreach (var j in joined)
            {
                j.MarchState = MarchState.GoBack;
            }
            var report = new FightReport();
            WorldFightReport(report, req, result);
            WorldMail(state, w, MailType.BattlePlayer, report);
        }

        /// <summary>A battle run by the project's world battle logic, kept for its replay.</summary>
        private static ResPvpBattle WorldBattle(PlayerState state, ReqPvpBattle req)
        {
            lock (BattleLock) // the lock of Handlers.Battle.cs: one world battle logic at a time (Logic.Instance is static)
            {
                state.Battle.PvpBattles[req.BattleId] = req;
                var logic = new WorldBattleModel.Logic(req, WorldGds());
                logic.Start();
                var result = logic.GetResult();
                logic.EndAndClean();
                return result;
            }
        }

        /// <summary>A battle between players in a report: the battle's attacker and defender (its entities) with their troops.</summary>
        private static void WorldFightReport(FightReport report, ReqPvpBattle req, ResPvpBattle result)
        {
            report.BattleId = req.BattleId;
            var att = new FightReport.Types.FightPlayer { Uid = req.AtkEntityInfo.Id, Name = req.AtkEntityInfo.Name, IsWin = result.Win };
            att.TroopInfo.AddRange(result.AtkArmyInfo.Select(a => new TroopInfoReport { ArmyConfigId = a.ArmyConfigId, Invovled = a.Total, Dead = a.Total - a.Remain, Survive = a.Remain, Kill = a.Kill }));
            var def = new FightReport.Types.FightPlayer { Uid = req.DefEntityInfo.Id, Name = req.DefEntityInfo.Name, IsWin = !result.Win };
            def.TroopInfo.AddRange(result.DefArmyInfo.Select(a => new TroopInfoReport { ArmyConfigId = a.ArmyConfigId, Invovled = a.Total, Dead = a.Total - a.Remain, Survive = a.Remain, Kill = a.Kill }));
            report.AttPlayer.Add(att);
            report.DefPlayer.Add(def);
        }

        #endregion

        #region An ally's city

        /// <summary>A member's city: the player as others see them, in their alliance.</summary>
        private static WorldPoint WorldMemberCity(PlayerState state, long id, TileCoordinate c)
        {
            var p = SocialEveryone(state).First(e => e.PlayerId == id);
            var city = WorldCity(id, p.NickName, p.CityLevel, c);
            city.PlayerMsg.Icon = p.Icon;
            city.PlayerMsg.AllianceId = p.AllianceId;
            city.PlayerMsg.AllianceNickName = p.AllianceShortName;
            return city;
        }

        /// <summary>The buildings of a member's city: a command centre, power station, residence, barracks and embassy, each at level 1.</summary>
        private static List<BuildingInfo> WorldMemberBuildings(long id)
        {
            var types = new[] { BuildingType.CommandCenter, BuildingType.PowerStation, BuildingType.Residence, BuildingType.Barracks, BuildingType.Embassy };
            var spots = new[] { (20, 20), (26, 20), (20, 26), (26, 26), (32, 20) };
            return types.Select((t, i) => new BuildingInfo
            {
                BuildingId = id * 10 + i,
                TypeId = (int)t,
                Level = 1,
                Position = new TileCoordinate { X = spots[i].Item1, Z = spots[i].Item2 },
                Power = true,
            }).ToList();
        }

        /// <summary>How many troops a member's city takes in as support: its embassy's effect 609 (Gds buildinglevel).</summary>
        private static int WorldAssistCapacity(long id)
        {
            return WorldMemberBuildings(id).Sum(b => CityBuildingEffect(b, EffectType.EtStationTroopsNumber));
        }

        /// <summary>The player's marches that support a city (on their way there or waiting there).</summary>
        private static IEnumerable<MarchInfo> WorldSupporting(WorldState w, long id)
        {
            return w.Marches.Where(m => m.Own && m.Info.MarchAction == MarchAction.SupportPlayer && m.Info.PassiveId == id && m.Info.MarchState != MarchState.GoBack).Select(m => m.Info);
        }

        /// <summary>ReqWatchOtherCity: a member's city, its buildings (no areas or roads, as the player's own).</summary>
        private static IEnumerable<Reply> WatchOtherCity(byte[] request, StandInServer.Session session)
        {
            var req = ReqWatchOtherCity.Parser.ParseFrom(request);
            if (!World(session.State).Cities.ContainsValue(req.PlayerId))
            {
                yield return Reply.Error(CmdType.ResWatchOtherCity, ResultCode.WarningIllegalParam);
                yield break;
            }
            var res = new ResWatchOtherCity();
            res.BuildingList.AddRange(WorldMemberBuildings(req.PlayerId));
            yield return Reply.Response(CmdType.ResWatchOtherCity, res);
        }

        /// <summary>ReqMarchAssistInfo for a player: the city's support capacity and the player's marches supporting it.</summary>
        private static IEnumerable<Reply> MarchAssistInfo(byte[] request, StandInServer.Session session)
        {
            var req = ReqMarchAssistInfo.Parser.ParseFrom(request);
            var w = World(session.State);
            if (req.IdType != ReqMarchAssistInfo.Types.IdType.Player || !w.Cities.ContainsValue(req.Id))
            {
                yield return Reply.Error(CmdType.ResMarchAssistInfo, ResultCode.WarningIllegalParam);
                yield break;
            }
            var res = new ResMarchAssistInfo { AssistCapacity = WorldAssistCapacity(req.Id) };
            res.MarchInfo.AddRange(WorldSupporting(w, req.Id).Select(m => m.Clone()));
            yield return Reply.Response(CmdType.ResMarchAssistInfo, res);
        }

        /// <summary>A support march at the ally's city: it waits there until it is called home.</summary>
        private static void WorldStation(WorldMarch m, long now)
        {
            var info = m.Info;
            info.MarchState = MarchState.SupportWait;
            info.MarchStateShow = MarchInfo.Types.MarchStateShow.Station;
            info.CurrentPointX = info.To.X;
            info.CurrentPointY = info.To.Z;
            info.TotalTime = 0;
            info.PassTime = 0;
            info.StartTime = now;
            info.EndTime = 0;
            m.StateStart = now;
            m.StateEnd = long.MaxValue;
        }

        /// <summary>NotifyMarchAllianceRecall (no answer): a march waiting at an ally's city goes home.</summary>
        private static IEnumerable<Reply> MarchAllianceRecall(byte[] request, StandInServer.Session session)
        {
            var req = NotifyMarchAllianceRecall.Parser.ParseFrom(request);
            var w = WorldAttach(session);
            var m = w.Marches.FirstOrDefault(x => x.Own && x.Info.MarchId == req.MainMarchId && x.Info.MarchState == MarchState.SupportWait);
            if (m == null)
            {
                yield break;
            }
            m.Info.MarchStateShow = MarchInfo.Types.MarchStateShow.Back;
            WorldGoBack(m, session.State.Now(), m.Info.To);
            yield return Reply.Push(CmdType.PushMyMarchInfo, new PushMyMarchInfo { MarchInfo = m.Info.Clone() });
        }

        #endregion

        #region Rallies

        /// <summary>How many troops a rally of the player's may take: the effect 603 of their buildings (the embassy's, Gds buildinglevel).</summary>
        private static int WorldMassCapacity(PlayerState state)
        {
            return state.Buildings.Sum(b => CityBuildingEffect(b, EffectType.EtTroopsMassLimit));
        }

        /// <summary>
        /// A rally waits at home for the time its leader chose (in seconds), then marches as an attack
        /// does; while it waits, the first other member of the alliance joins it with 20 of army 1.
        /// </summary>
        private static void WorldMassWait(PlayerState state, WorldMarch m, int seconds, long now)
        {
            var info = m.Info;
            info.MarchState = MarchState.MassWait;
            info.MarchStateShow = MarchInfo.Types.MarchStateShow.Mass;
            info.TotalTime = seconds * 1000L;
            info.EndTime = now + info.TotalTime;
            m.StateEnd = info.EndTime;
            var member = SocialAllianceOf(state)?.MemberInfo.FirstOrDefault(x => x.PlayerId != state.PlayerId);
            if (member != null)
            {
                var joined = new MarchInfo
                {
                    MarchId = state.NextId() + 700000,
                    ActiveId = member.PlayerId,
                    ActiveName = member.PlayerExposeData.NickName,
                    MarchAction = MarchAction.MassJoin,
                    MarchState = MarchState.MassJoinWait,
                    MassMainMarchId = info.MarchId,
                };
                joined.FightArmy.Add(1, 20);
                info.MassJoinMarchInfo.Add(joined);
            }
        }

        private static WorldMarch WorldOwnMass(WorldState w, long marchId)
        {
            return w.Marches.FirstOrDefault(x => x.Own && x.Info.MarchId == marchId && x.Info.MarchState == MarchState.MassWait);
        }

        /// <summary>ReqMarchMassInfo: the rally (its march, with the time passed, and the marches that joined it), its troop capacity and how many members may join (the alliance's).</summary>
        private static IEnumerable<Reply> MarchMassInfo(byte[] request, StandInServer.Session session)
        {
            var req = ReqMarchMassInfo.Parser.ParseFrom(request);
            var state = session.State;
            var m = WorldOwnMass(World(state), req.MarchId);
            var res = new ResMarchMassInfo();
            if (m != null)
            {
                res.MarchInfo = m.Info.Clone();
                res.MarchInfo.PassTime = state.Now() - m.StateStart;
                res.MassCapacity = WorldMassCapacity(state);
                res.MassMaxJoinMemberNum = SocialAllianceOf(state)?.MemberMaxCount ?? 0;
            }
            yield return Reply.Response(CmdType.ResMarchMassInfo, res);
        }

        /// <summary>ReqMarchMassRepatriate: the leader sends a joined march home; the rally as it is then.</summary>
        private static IEnumerable<Reply> MarchMassRepatriate(byte[] request, StandInServer.Session session)
        {
            var req = ReqMarchMassRepatriate.Parser.ParseFrom(request);
            var state = session.State;
            var m = WorldOwnMass(World(state), req.MainMarchId);
            var joined = m?.Info.MassJoinMarchInfo.FirstOrDefault(j => j.MarchId == req.MassMarchId);
            if (joined == null)
            {
                yield return Reply.Error(CmdType.ResMarchMassRepatriate, ResultCode.MarchQueueNull);
                yield break;
            }
            m.Info.MassJoinMarchInfo.Remove(joined);
            var res = new ResMarchMassRepatriate { MarchInfo = m.Info.Clone(), MassCapacity = WorldMassCapacity(state), MassMaxJoinMemberNum = SocialAllianceOf(state)?.MemberMaxCount ?? 0 };
            res.MarchInfo.PassTime = state.Now() - m.StateStart;
            yield return Reply.Response(CmdType.ResMarchMassRepatriate, res);
        }

        /// <summary>NotifyMarchMassDismiss (sent as a request with no callback): the leader calls the rally off; its troops stay home.</summary>
        private static IEnumerable<Reply> MarchMassDismiss(byte[] request, StandInServer.Session session)
        {
            var req = NotifyMarchMassDismiss.Parser.ParseFrom(request);
            var w = WorldAttach(session);
            var m = WorldOwnMass(w, req.MarchId);
            if (m != null)
            {
                WorldHome(session.State, w, m);
            }
            yield return Reply.Response(CmdType.NotifyMarchMassDismiss, null);
        }

        #endregion

        #region Alliance buildings

        private static UFramework.AllianceBuilding WorldAllianceBuildingRow(int id)
        {
            return CityTable("alliancebuilding", AllianceBuilding_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == id);
        }

        /// <summary>
        /// ReqPlaceAllianceBuilding: a member whose rank may build places a building of a Gds
        /// alliancebuilding row on a free tile, once a row (as the list allows); a building other
        /// than a fortress (tab 1) stands in the alliance's land, so a fortress must stand. It starts
        /// at the row's InitialBuildValue, complete at its CompleteBuildValue; the alliance and the
        /// tile (its kind by the row's tab: fortress, resource, tower, depot) are pushed.
        /// </summary>
        private static IEnumerable<Reply> PlaceAllianceBuilding(byte[] request, StandInServer.Session session)
        {
            var req = ReqPlaceAllianceBuilding.Parser.ParseFrom(request);
            var state = session.State;
            var w = WorldAttach(session);
            var alliance = SocialAllianceOf(state);
            var row = WorldAllianceBuildingRow(req.BuildingConfigId);
            ResultCode error = ResultCode.Success;
            if (alliance == null)
            {
                error = ResultCode.AllianceNoJoin;
            }
            else if (!alliance.Permissions.Any(p => p.Title == alliance.MemberInfo.First(m => m.PlayerId == state.PlayerId).Title && p.Permission.Contains((int)AlliancePermissionType.PermissionTypeBuilding)))
            {
                error = ResultCode.AlliancePermissionError;
            }
            else if (row == null)
            {
                error = ResultCode.AllianceBuildingNotExist;
            }
            else if (alliance.AllianceBuilding.Any(b => b.ConfigId == row.Id))
            {
                error = ResultCode.AllianceBuildingNotRepeated;
            }
            else if (req.Position == null || WorldPointAt(state, w, req.Position) != null)
            {
                error = ResultCode.AllianceBuildingPositionNotAllow;
            }
            else if (row.Tab != 1 && !alliance.AllianceBuilding.Any(b => WorldAllianceBuildingRow(b.ConfigId)?.Tab == 1))
            {
                error = ResultCode.AllianceBuildingMustInManor;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResPlaceAllianceBuilding, error);
                yield break;
            }
            var building = new AllianceBuildingInfo
            {
                Id = state.NextId() + 900000,
                AllianceId = alliance.AllianceId,
                ConfigId = row.Id,
                Position = req.Position.Clone(),
                BuildValue = row.InitialBuildValue,
                TotalBuildValue = row.CompleteBuildValue,
                BuildTime = state.Now(),
                Complete = row.InitialBuildValue >= row.CompleteBuildValue,
            };
            alliance.AllianceBuilding.Add(building);
            var kinds = new[] { WorldPointType.PointtypeAlliancebuildingCenter, WorldPointType.PointtypeAlliancebuildingResource, WorldPointType.PointtypeAlliancebuildingTower, WorldPointType.PointtypeAlliancebuildingDepot };
            var point = new WorldPoint { UUID = building.Id, Coord = building.Position.Clone(), Type = kinds[Math.Max(1, Math.Min(4, row.Tab)) - 1], AllianceBuilding = building.Clone() };
            w.Points[point.Coord.Clone()] = point;
            w.Sent.Add(point.Coord.Clone());
            var push = new PushAllianceBuilding();
            push.AllianceBuildingInfo.Add(building.Clone());
            yield return Reply.Push(CmdType.PushAllianceBuilding, push);
            if (row.Tab == 1)
            {
                // A fortress is known to everyone on the map: its land is marked around it.
                yield return Reply.Push(CmdType.PushAllianceCenterAdd, new PushAllianceCenterAdd { AllianceBuildingInfo = building.Clone() });
            }
            var add = new PushViewportAdd();
            add.Point.Add(point.Clone());
            yield return Reply.Push(CmdType.PushViewportAdd, add);
            yield return Reply.Response(CmdType.ResPlaceAllianceBuilding, null);
        }

        /// <summary>The player's alliance's building of an id, or null.</summary>
        private static AllianceBuildingInfo WorldOwnAllianceBuilding(PlayerState state, long id)
        {
            return SocialAllianceOf(state)?.AllianceBuilding.FirstOrDefault(b => b.Id == id);
        }

        /// <summary>ReqGetAllianceTurrentLog: a tower's log of the marches it fired on (none: no enemy march crosses the alliance's land here).</summary>
        private static IEnumerable<Reply> GetAllianceTurrentLog(byte[] request, StandInServer.Session session)
        {
            var req = ReqGetAllianceTurrentLog.Parser.ParseFrom(request);
            if (WorldOwnAllianceBuilding(session.State, req.AllianceTurrentId) == null)
            {
                yield return Reply.Error(CmdType.ResGetAllianceTurrentLog, ResultCode.AllianceBuildingNotExist);
                yield break;
            }
            yield return Reply.Response(CmdType.ResGetAllianceTurrentLog, new ResGetAllianceTurrentLog());
        }

        /// <summary>ReqRemoveAllianceBuilding: a member whose rank may build takes down one of the alliance's buildings; the alliance and the tile are pushed.</summary>
        private static IEnumerable<Reply> RemoveAllianceBuilding(byte[] request, StandInServer.Session session)
        {
            var req = ReqRemoveAllianceBuilding.Parser.ParseFrom(request);
            var state = session.State;
            var w = WorldAttach(session);
            var alliance = SocialAllianceOf(state);
            var building = WorldOwnAllianceBuilding(state, req.Id);
            if (building == null)
            {
                yield return Reply.Error(CmdType.ResRemoveAllianceBuilding, ResultCode.AllianceBuildingNotExist);
                yield break;
            }
            if (!alliance.Permissions.Any(p => p.Title == alliance.MemberInfo.First(m => m.PlayerId == state.PlayerId).Title && p.Permission.Contains((int)AlliancePermissionType.PermissionTypeBuilding)))
            {
                yield return Reply.Error(CmdType.ResRemoveAllianceBuilding, ResultCode.AlliancePermissionError);
                yield break;
            }
            alliance.AllianceBuilding.Remove(building);
            w.Points.Remove(building.Position);
            w.Sent.Remove(building.Position);
            var del = new PushAllianceBuildingDel();
            del.AllianceBuildingId.Add(building.Id);
            yield return Reply.Push(CmdType.PushAllianceBuildingDel, del);
            if (WorldAllianceBuildingRow(building.ConfigId)?.Tab == 1)
            {
                yield return Reply.Push(CmdType.PushAllianceCenterDel, new PushAllianceCenterDel { AllianceBuildingId = building.Id });
            }
            var tile = new PushViewportDel();
            tile.Coord.Add(building.Position.Clone());
            yield return Reply.Push(CmdType.PushViewportDel, tile);
            yield return Reply.Response(CmdType.ResRemoveAllianceBuilding, null);
        }

        #endregion

        #region The world boss

        /// <summary>The world boss (Gds worldboss row 19301) on a tile, with the hit points of its enemy set's heroes (their herolist Guide, as the client counts them).</summary>
        private static void WorldAddBoss(PlayerState state, WorldState w, TileCoordinate c)
        {
            w.Generated.Add(c.Clone());
            w.Points[c.Clone()] = new WorldPoint
            {
                UUID = 1920000 + c.X * 10000L + c.Z,
                Coord = c.Clone(),
                Type = WorldPointType.PointtypeWorldboss,
                WorldBoss = new WorldBossMsg { ConfigId = 19301, CurrentHP = WorldBossMaxHp(WorldBossRow(19301)), CreateTime = state.Now() },
            };
        }

        private static WorldBoss WorldBossRow(int id)
        {
            return CityTable("worldboss", WorldBoss_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == id);
        }

        private static EnemySet WorldBossSet(WorldBoss row)
        {
            return CityTable("enemyset", EnemySet_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == row?.EnemySet);
        }

        private static int WorldBossMaxHp(WorldBoss row)
        {
            var heroes = CityTable("herolist", HeroList_ARRAY.Parser).Items;
            return WorldBossSet(row)?.HeroId.Sum(id => heroes.FirstOrDefault(h => h.Id == id)?.Guide ?? 0) ?? 0;
        }

        /// <summary>
        /// What a march on the world boss costs in energy (the row's EnergyCost for each attack),
        /// or the game's refusal: outside an alliance, a boss march already out, too little energy.
        /// </summary>
        private static long WorldBossCost(PlayerState state, WorldState w, ReqMarchStart req, WorldPoint target, ref ResultCode error)
        {
            var cost = (long)(WorldBossRow(target.WorldBoss.ConfigId)?.EnergyCost ?? 0) * Math.Max(1, req.WorldBossDamageRate);
            if (SocialAllianceOf(state) == null)
            {
                error = ResultCode.WorldBossAttackConditionFilter;
            }
            else if (w.Marches.Any(m => m.Own && m.Info.MarchAction == MarchAction.WorldBoss))
            {
                error = ResultCode.WorldBossAttackMarchCountLimit;
            }
            else if (CityResource(state, ResourceType.Point) < cost)
            {
                error = ResultCode.ResourceNotEnough;
            }
            return cost;
        }

        /// <summary>ReqWorldBossInfo: the player's attacks on the boss of the tile (their count, the last one's time).</summary>
        private static IEnumerable<Reply> WorldBossInfo(byte[] request, StandInServer.Session session)
        {
            var req = ReqWorldBossInfo.Parser.ParseFrom(request);
            var w = World(session.State);
            if (req.WorldBossPosition == null || !w.Points.TryGetValue(req.WorldBossPosition, out var boss) || boss.WorldBoss == null)
            {
                yield return Reply.Error(CmdType.ResWorldBossInfo, ResultCode.WorldBossDoseNotExists);
                yield break;
            }
            yield return Reply.Response(CmdType.ResWorldBossInfo, new ResWorldBossInfo { AttackCount = w.BossAttacks, PreAttackTime = w.BossLastAttack });
        }

        /// <summary>
        /// The march's heroes fight the boss's enemy set by the project's PVE battle logic; the
        /// boss loses the hit points its heroes lost, once for each attack the march makes. A
        /// boss at 0 dies on its tile; a report comes by mail, its battle kept for the replay.
        /// </summary>
        private static void WorldFightBoss(PlayerState state, WorldState w, WorldMarch m, WorldPoint boss, long now)
        {
            var row = WorldBossRow(boss.WorldBoss.ConfigId);
            var heroes = m.Formation.Select(u => HeroByKey(state, u.HeroId)).ToList();
            var battle = BattleAgainst(state, heroes, m.Formation, WorldBossSet(row), PveBattleType.WorldBoss);
            battle.Multiple = m.Rate;
            var result = FightPve(battle);
            w.BossBattles[battle.BattleId] = battle;
            var start = battle.PassiveConfig.SelectMany(e => e.PveHeroInfo).Sum(h => h.RemainHp);
            var left = result.WinerInfo.Concat(result.LoserInfo).Where(r => r.EntityType == BattleEntityType.Monster).SelectMany(r => r.HeroResult).Sum(h => Math.Max(0, h.RemainHp));
            var damage = Math.Min(boss.WorldBoss.CurrentHP, Math.Max(0, start - left) * m.Rate);
            boss.WorldBoss.CurrentHP -= damage;
            w.BossAttacks++;
            w.BossLastAttack = now;
            var report = new WorldBossReport
            {
                BattleId = battle.BattleId,
                BattleResult = result.WinerInfo.Any(r => r.Id == state.PlayerId),
                ConfigId = boss.WorldBoss.ConfigId,
                TileCoordinate = boss.Coord.Clone(),
                RemainHP = boss.WorldBoss.CurrentHP,
                DecreaseHP = damage,
                Multiple = m.Rate,
                AttackCounter = w.BossAttacks,
            };
            if (boss.WorldBoss.CurrentHP <= 0)
            {
                w.Points.Remove(boss.Coord);
                w.Cleared.Add(boss.Coord.Clone());
                w.Sent.Remove(boss.Coord);
                w.Dying[boss.Coord.Clone()] = now + 3000;
                WorldPush(w, CmdType.PushWorldEntityRemove, new PushWorldEntityRemove { Coord = boss.Coord.Clone(), RemoveType = (int)WorldEntityRemoveType.WorldEntityRemoveTypeDeath });
            }
            else
            {
                WorldTileChanged(state, w, boss.Coord);
            }
            WorldMail(state, w, MailType.BattleWorldBoss, report);
        }

        /// <summary>ReqPveReplay: a world boss battle as it was fought, which the client's boss battle scene plays again.</summary>
        private static IEnumerable<Reply> PveReplay(byte[] request, StandInServer.Session session)
        {
            var req = ReqPveReplay.Parser.ParseFrom(request);
            if (!World(session.State).BossBattles.TryGetValue(req.BattleId, out var battle))
            {
                yield return Reply.Error(CmdType.ResPveReplay, ResultCode.WarningIllegalParam);
                yield break;
            }
            yield return Reply.Response(CmdType.ResPveReplay, new ResPveReplay { ReqPveBattle = battle.Clone() });
        }

        #endregion

        /// <summary>A new player's march items (Gds item rows 19201-19203: speed-up, recall, relocation), gold to move the city, energy, a radar station and an embassy.</summary>
        public static void WorldDefaults(PlayerState s)
        {
            s.Items.Add(new ProtoItem { Id = s.NextId(), ItemId = 19201, Count = 3, GainTime = s.RegisterTime });
            s.Items.Add(new ProtoItem { Id = s.NextId(), ItemId = 19202, Count = 1, GainTime = s.RegisterTime });
            s.Items.Add(new ProtoItem { Id = s.NextId(), ItemId = 19203, Count = 1, GainTime = s.RegisterTime });
            s.Resources[ResourceType.Gold] = CityResource(s, ResourceType.Gold) + 1000;
            // Energy for the world boss, to the level's cap (playerleveldata Energy).
            s.Resources[ResourceType.Point] = 100;
            // The radar station (level 1: scouting, and marches coming in).
            s.AddBuilding((int)BuildingType.RadarStation, 1, 8, 20);
            // The embassy (level 1: the rally's troop limit, effect 603).
            s.AddBuilding((int)BuildingType.Embassy, 1, 8, 32);
        }

        /// <summary>What the login answer holds of the world: the marks and the marches under way.</summary>
        public static void WorldLogin(PlayerState state, ResPlayerInfo info)
        {
            var w = World(state);
            info.CollectionMarkList.AddRange(w.Marks.Select(m => m.Clone()));
            info.AllianceBuildingCenter.AddRange(state.Social.Alliances.SelectMany(a => a.AllianceBuilding).Where(b => WorldAllianceBuildingRow(b.ConfigId)?.Tab == 1).Select(b => b.Clone()));
            info.Data.CurrentMonsterLevel = w.MonsterLevel;
            info.MarchQueueData.Add(WorldOwnMarchesNow(state));
        }

        /// <summary>
        /// The player's marches out as they are now, by id (for the login): the time passed in their
        /// state, a travelling march's point on its way and a gathering march's output so far.
        /// </summary>
        private static Dictionary<long, MarchInfo> WorldOwnMarchesNow(PlayerState state)
        {
            var now = state.Now();
            var marches = new Dictionary<long, MarchInfo>();
            foreach (var m in World(state).Marches.Where(x => x.Own))
            {
                var march = m.Info.Clone();
                march.PassTime = now - m.StateStart;
                if (march.MarchState == MarchState.GoOut || march.MarchState == MarchState.GoBack)
                {
                    (march.CurrentPointX, march.CurrentPointY) = WorldMarchPoint(m, now);
                }
                if (march.MarchState == MarchState.Collect)
                {
                    march.MarchCollect.Output = WorldGathered(march.MarchCollect, march.PassTime);
                }
                marches[march.MarchId] = march;
            }
            return marches;
        }

        /// <summary>A travelling march's point on its way at NOW: the share of its time passed, from its start to its target.</summary>
        private static (float X, float Z) WorldMarchPoint(WorldMarch m, long now)
        {
            var info = m.Info;
            var done = m.StateEnd > m.StateStart ? (float)(now - m.StateStart) / (m.StateEnd - m.StateStart) : 1f;
            return (info.From.X + (info.To.X - info.From.X) * done, info.From.Z + (info.To.Z - info.From.Z) * done);
        }

        /// <summary>What a gathering has brought in after MS milliseconds: its output speed, up to its load.</summary>
        private static int WorldGathered(MarchCollect collect, long ms)
        {
            return (int)Math.Min(collect.MaxValue, collect.OutputSpeed * ms / 1000.0);
        }
    }
}
