// Part of the stand-in for the game server: the harbour, whose ship brings a cargo (a dropshow row) at its reward time, the satellites (activated, trained with items bought for diamonds, shown) and the city boosts that boost items start; the commander's talent pages.
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using UFramework;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;

namespace GameServer
{
    public static partial class Handlers
    {
        /// <summary>The cargoes the harbour's ships bring in turn (dropshow rows), and the time between two ships.</summary>
        private static readonly int[] HarbourDrops = { 40701, 40702 };
        private const long HarbourInterval = 8 * 3600 * 1000L;

        /// <summary>A new player's harbour, its first ship already in.</summary>
        public static void CommanderDefaults(PlayerState s)
        {
            s.AddBuilding((int)BuildingType.Port, 1, 32, 14);
            s.AddBuilding(412, 1, 8, 26); // the satellite centre
            s.Account.Harbour = new PlayerHarbour { DropId = HarbourDrops[0], RewardTime = s.RegisterTime };
            // Two shields (item 23201) for the city boosts.
            s.Items.Add(new ProtoItem { Id = s.NextId(), ItemId = 23201, Count = 2, GainTime = s.RegisterTime });
        }

        /// <summary>
        /// ReqSatelliteActivate: a satellite of the satellite table is activated (at level 1)
        /// once its unlock conditions hold (1: buildings of a type, 2: another satellite's level,
        /// 3: items); an active one or unmet conditions are refused.
        /// </summary>
        private static IEnumerable<Reply> SatelliteActivate(byte[] request, StandInServer.Session session)
        {
            var req = ReqSatelliteActivate.Parser.ParseFrom(request);
            var state = session.State;
            var config = CityTable("satellitelist", SatelliteList_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.ConfigId);
            if (state.Account.Satellites.Any(x => x.ConfigId == req.ConfigId))
            {
                yield return Reply.Error(CmdType.ResSatelliteInfo, CmdWrapper.Types.ResultCode.SatelliteHasExist);
                yield break;
            }
            var met = config != null && config.ConditionValue.Split('|').Select(c => c.Split(';')).Where(c => c.Length >= 2).All(c =>
            {
                int id = int.Parse(c[0]), need = int.Parse(c[1]);
                return config.UnlockCondition == 1 ? state.Buildings.Count(b => b.TypeId == id) >= need
                    : config.UnlockCondition == 2 ? state.Account.Satellites.Any(x => x.ConfigId == id && x.Level >= need)
                    : config.UnlockCondition != 3 || state.Items.Where(i => i.ItemId == id).Sum(i => i.Count) >= need;
            });
            if (!met)
            {
                yield return Reply.Error(CmdType.ResSatelliteInfo, CmdWrapper.Types.ResultCode.SatelliteUnlockConditionErr);
                yield break;
            }
            var satellite = new SatelliteInfo { Id = state.NextId(), PlayerId = state.PlayerId, ConfigId = req.ConfigId, Level = 1 };
            state.Account.Satellites.Add(satellite);
            yield return Reply.Response(CmdType.ResSatelliteInfo, new ResSatelliteInfo { SatelliteInfo = satellite.Clone() });
        }

        /// <summary>
        /// ReqSatelliteTrain: a normal training (type 1) is free while the setting's free ones last,
        /// else it costs the culturevalue row of step 0; a rare one (2) or ten (3) cost the rows of
        /// the next rare steps, within the setting's rare trainings. Each training gives 1 exp, or the
        /// breachrate's rate at a breach (then listed as a crit point); full exp raises the level.
        /// </summary>
        private static IEnumerable<Reply> SatelliteTrain(byte[] request, StandInServer.Session session)
        {
            var req = ReqSatelliteTrain.Parser.ParseFrom(request);
            var state = session.State;
            var satellite = state.Account.Satellites.FirstOrDefault(x => x.Id == req.Id);
            var setting = SettingRow();
            var costs = CityTable("culturevalue", CultureValue_ARRAY.Parser).Items;
            var rareDone = satellite == null ? 0 : satellite.TotalTrainNum - satellite.NarmalTrainNum;
            var times = req.Type == 3 ? System.Math.Min(10, setting.SatelliteHighTime - rareDone) : 1;
            var steps = req.Type == 1 ? new[] { 0 } : Enumerable.Range(rareDone + 1, System.Math.Max(times, 0)).ToArray();
            var free = req.Type == 1 && satellite != null && satellite.NarmalTrainNum < setting.NormalFreeTime;
            var need = free ? new List<CultureValue>() : costs.Where(c => steps.Contains(c.CultivateTime)).ToList();
            if (satellite == null || steps.Length == 0 || (req.Type != 1 && rareDone + steps.Length > setting.SatelliteHighTime))
            {
                yield return Reply.Error(CmdType.ResSatelliteInfo, CmdWrapper.Types.ResultCode.SatelliteTrainNumberRunOut);
                yield break;
            }
            if (need.GroupBy(c => c.NeedItemId).Any(g => state.Items.Where(i => i.ItemId == g.Key).Sum(i => i.Count) < g.Sum(c => c.NeedItemValue)))
            {
                yield return Reply.Error(CmdType.ResSatelliteInfo, CmdWrapper.Types.ResultCode.ItemNotEnough);
                yield break;
            }
            foreach (var cost in need)
            {
                var left = cost.NeedItemValue;
                foreach (var item in state.Items.Where(i => i.ItemId == cost.NeedItemId && i.Count > 0).ToList())
                {
                    var take = System.Math.Min(left, item.Count);
                    CityTakeItem(state, item.Id, take, out _);
                    left -= take;
                    yield return ItemsPush(new[] { item });
                }
            }
            var breaches = CityTable("breachrate", BreachRate_ARRAY.Parser).Items.OrderBy(b => b.Breachtime).ToList();
            var res = new ResSatelliteInfo();
            foreach (var _ in steps)
            {
                satellite.TotalTrainNum++;
                if (req.Type == 1)
                {
                    satellite.NarmalTrainNum++;
                }
                var last = breaches.LastOrDefault();
                var breach = breaches.FirstOrDefault(b => b.Breachtime == satellite.TotalTrainNum)
                    ?? (last != null && setting.BreachTimes > 0 && satellite.TotalTrainNum > last.Breachtime && (satellite.TotalTrainNum - last.Breachtime) % setting.BreachTimes == 0 ? last : null);
                var points = breach == null ? 1 : breach.BreachRate_;
                if (breach != null)
                {
                    res.CritPoints.Add(points);
                }
                satellite.Exp += points;
                var level = CityTable("satellitedata", SatelliteData_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == satellite.ConfigId * 100 + satellite.Level);
                while (level != null && level.NextId != 0 && level.Exp > 0 && satellite.Exp >= level.Exp)
                {
                    satellite.Exp -= level.Exp;
                    satellite.Level++;
                    level = CityTable("satellitedata", SatelliteData_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == level.NextId);
                }
            }
            res.SatelliteInfo = satellite.Clone();
            yield return Reply.Response(CmdType.ResSatelliteInfo, res);
        }

        /// <summary>
        /// ReqResExchangeItem: the items that the request names are bought with its resource (the
        /// diamonds of the satellite training), each at the ExchangeValue of the culturevalue row
        /// that needs that item; too few diamonds, or an item no row needs, is refused.
        /// </summary>
        private static IEnumerable<Reply> ResExchangeItem(byte[] request, StandInServer.Session session)
        {
            var req = ReqResExchangeItem.Parser.ParseFrom(request);
            var state = session.State;
            var row = req.Item == null ? null : CityTable("culturevalue", CultureValue_ARRAY.Parser).Items.FirstOrDefault(c => c.NeedItemId == req.Item.ItemId);
            var cost = row == null ? 0 : (long)row.ExchangeValue * req.Item.Count;
            if (row == null || req.Item.Count <= 0 || CityResource(state, req.ResourceType) < cost)
            {
                yield return Reply.Error(CmdType.ResResExchangeItem, row == null || req.Item.Count <= 0 ? CmdWrapper.Types.ResultCode.WarningIllegalParam : CmdWrapper.Types.ResultCode.ResourceNotEnough);
                yield break;
            }
            state.Resources[req.ResourceType] = CityResource(state, req.ResourceType) - cost;
            yield return CityResourcePush(state);
            yield return ItemsPush(new[] { ItemGive(state, req.Item.ItemId, req.Item.Count) });
            yield return Reply.Response(CmdType.ResResExchangeItem, new ResResExchangeItem());
        }

        /// <summary>ReqSatelliteShow: the satellite becomes the one shown over the city (the others no longer).</summary>
        private static IEnumerable<Reply> SatelliteShow(byte[] request, StandInServer.Session session)
        {
            var req = ReqSatelliteShow.Parser.ParseFrom(request);
            var satellites = session.State.Account.Satellites;
            var shown = satellites.FirstOrDefault(x => x.Id == req.Id);
            if (shown == null)
            {
                yield return Reply.Error(CmdType.ResSatelliteInfo, CmdWrapper.Types.ResultCode.SatelliteUnlockConditionErr);
                yield break;
            }
            satellites.ForEach(x => x.IsShow = x == shown);
            yield return Reply.Response(CmdType.ResSatelliteInfo, new ResSatelliteInfo { SatelliteInfo = shown.Clone() });
        }

        /// <summary>
        /// ReqRewardHarbour: once the ship is in, its cargo is given and the next ship (the next
        /// cargo) comes after the interval; before that the claim is refused.
        /// </summary>
        private static IEnumerable<Reply> RewardHarbour(byte[] request, StandInServer.Session session)
        {
            var state = session.State;
            var harbour = state.Account.Harbour;
            if (harbour.DropId == 0 || state.Now() < harbour.RewardTime)
            {
                yield return Reply.Error(CmdType.ResRewardHarbour, CmdWrapper.Types.ResultCode.RewardHasBeenReceived);
                yield break;
            }
            var pushes = new List<Reply>();
            ShopsGiveDrop(state, harbour.DropId, 1, pushes);
            var next = HarbourDrops[(System.Array.IndexOf(HarbourDrops, harbour.DropId) + 1) % HarbourDrops.Length];
            var res = new ResRewardHarbour { RewardDropId = harbour.DropId };
            state.Account.Harbour = new PlayerHarbour { DropId = next, RewardTime = state.Now() + HarbourInterval };
            res.HarbourInfo = state.Account.Harbour.Clone();
            foreach (var push in pushes)
            {
                yield return push;
            }
            yield return Reply.Response(CmdType.ResRewardHarbour, res);
        }

        /// <summary>
        /// NotifyUseItem: the item is used as UseItem does; a boost item (BuffItem) then starts
        /// its buff (Param1) for Param2 seconds an item, or lengthens the one in force, and the
        /// buff is pushed.
        /// </summary>
        private static IEnumerable<Reply> UseItemOrBoost(byte[] request, StandInServer.Session session)
        {
            var req = NotifyUseItem.Parser.ParseFrom(request);
            var state = session.State;
            var owned = state.Items.FirstOrDefault(i => i.Id == req.Id);
            var config = owned == null ? null : ItemConfig(owned.ItemId);
            var boost = config != null && config.Behavior == nameof(ItemBehavior.BuffItem) && req.Count > 0 && owned.Count >= req.Count;
            foreach (var reply in UseItem(request, session))
            {
                yield return reply;
            }
            if (!boost)
            {
                yield break;
            }
            var now = state.Now();
            var buff = state.Account.Buffs.FirstOrDefault(b => b.BuffId == config.Param1 && b.EndTime > now);
            if (buff == null)
            {
                state.Account.Buffs.RemoveAll(b => b.BuffId == config.Param1);
                buff = new PlayerBuffInfo { BuffId = config.Param1, StartTime = now, EndTime = now };
                state.Account.Buffs.Add(buff);
            }
            buff.EndTime += (long)config.Param2 * req.Count * 1000;
            var push = new PushPlayerBuffs();
            push.PlayerBuff.AddRange(CommanderBuffs(state).Where(b => b.BuffId == buff.BuffId));
            yield return Reply.Push(CmdType.PushPlayerBuffs, push);
        }

        /// <summary>The boosts in force as the client takes them: their whole time and the time passed.</summary>
        private static IEnumerable<PlayerBuffInfo> CommanderBuffs(PlayerState state)
        {
            var now = state.Now();
            return state.Account.Buffs.Where(b => b.EndTime > now)
                .Select(b => new PlayerBuffInfo { BuffId = b.BuffId, TotalTime = b.EndTime - b.StartTime, PassTime = now - b.StartTime, StartTime = b.StartTime, EndTime = b.EndTime });
        }

        /// <summary>The talent pages and the page in use, as the login answer carries them.</summary>
        public static void CommanderLogin(PlayerState s, ResPlayerInfo info)
        {
            info.Data.CurrentTalentSheet = s.TalentSheet;
            info.GeneralTalent.AddRange(s.Talents.Select(t => t.Clone()));
            info.EffectMap.TalentEffectInfo = TalentEffects(s);
        }

        /// <summary>The effects of the page in use: each learnt talent's talentlevel row, as a value or a percent (effectfunction Type 1/2).</summary>
        private static EffectDataInfo TalentEffects(PlayerState s)
        {
            var info = new EffectDataInfo();
            var functions = CityTable("effectfunction", EffectFunction_ARRAY.Parser).Items;
            var levels = CityTable("talentlevel", TalentLevel_ARRAY.Parser).Items;
            foreach (var learnt in s.Talents.Where(t => t.Sheet == s.TalentSheet).SelectMany(t => t.TalentLevelMap))
            {
                var row = levels.FirstOrDefault(r => r.TalentId == learnt.Key && r.Level == learnt.Value);
                var function = row == null ? null : functions.FirstOrDefault(f => f.Id == row.EffectId);
                var map = function?.Type == 1 ? info.EffectMap : function?.Type == 2 ? info.EffectPercentMap : null;
                if (map != null)
                {
                    map[function.EffectId] = (map.TryGetValue(function.EffectId, out var v) ? v : 0) + row.EffectValue;
                }
            }
            return info;
        }

        private static GeneralTalentInfo TalentPage(PlayerState s, int sheet)
        {
            var page = s.Talents.FirstOrDefault(t => t.Sheet == sheet);
            if (page == null)
            {
                s.Talents.Add(page = new GeneralTalentInfo { Sheet = sheet });
            }
            return page;
        }

        /// <summary>A page of the talentsheet table whose unlock ("building type;level") the city meets.</summary>
        private static bool TalentPageOpen(PlayerState s, int sheet)
        {
            var row = CityTable("talentsheet", TalentSheet_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == sheet);
            var unlock = row?.TalentPlanUnlock.Split(';');
            return row != null && (unlock.Length != 2 || s.Buildings.Any(b => b.TypeId == int.Parse(unlock[0]) && b.Level >= int.Parse(unlock[1])));
        }

        /// <summary>The commander's talent points (playerleveldata at his level) less those spent on the page, one a level.</summary>
        private static int TalentPointsLeft(PlayerState s, GeneralTalentInfo page)
        {
            return CityTable("playerleveldata", PlayerLevelData_ARRAY.Parser).Items.Where(r => r.Id == s.Level).Select(r => r.TalentPoint).FirstOrDefault() - page.TalentLevelMap.Values.Sum();
        }

        private static IEnumerable<Reply> UpgradeGeneralTalent(byte[] request, StandInServer.Session session)
        {
            var req = ReqUpgradeGeneralTalent.Parser.ParseFrom(request);
            return TalentUpgrade(session.State, CmdType.ResUpgradeGeneralTalent, req.TalentSheet, req.TalentId, false);
        }

        private static IEnumerable<Reply> UpgradeGeneralTalentMax(byte[] request, StandInServer.Session session)
        {
            var req = ReqUpgradeGeneralTalentMax.Parser.ParseFrom(request);
            return TalentUpgrade(session.State, CmdType.ResUpgradeGeneralTalentMax, req.TalentSheet, req.TalentId, true);
        }

        /// <summary>
        /// ReqUpgradeGeneralTalent(Max): a talent on an open page gains one level, or all up to its last talentlevel row,
        /// a talent point each. An unlearnt one needs one of its level-0 conditions (talent*100+level) met.
        /// </summary>
        private static IEnumerable<Reply> TalentUpgrade(PlayerState s, CmdType type, int sheet, int talentId, bool toMax)
        {
            var levels = CityTable("talentlevel", TalentLevel_ARRAY.Parser).Items.Where(r => r.TalentId == talentId).ToList();
            var page = TalentPage(s, sheet);
            page.TalentLevelMap.TryGetValue(talentId, out var level);
            var first = levels.FirstOrDefault(r => r.Level == 0);
            var open = level > 0 || first != null && (first.TalentCondition.Count == 0
                || first.TalentCondition.Any(c => (page.TalentLevelMap.TryGetValue(c / 100, out var lv) ? lv : 0) == c % 100));
            var steps = toMax ? levels.Count - 1 - level : 1;
            if (!open || !TalentPageOpen(s, sheet) || level >= levels.Count - 1)
            {
                yield return Reply.Error(type, CmdWrapper.Types.ResultCode.PreConditionLimit);
                yield break;
            }
            if (steps > TalentPointsLeft(s, page))
            {
                yield return Reply.Error(type, CmdWrapper.Types.ResultCode.GeneralTalentPointNotEnough);
                yield break;
            }
            page.TalentLevelMap[talentId] = level + steps;
            yield return Reply.Push(CmdType.PushTalentEffect, new PushTalentEffect { EffectInfo = TalentEffects(s) });
            yield return Reply.Response(type, null);
        }

        /// <summary>ReqResetGeneralTalent: the page's talents are unlearnt for the setting's reset item, else for its gold cost.</summary>
        private static IEnumerable<Reply> ResetGeneralTalent(byte[] request, StandInServer.Session session)
        {
            var req = ReqResetGeneralTalent.Parser.ParseFrom(request);
            var s = session.State;
            var setting = SettingRow();
            var item = s.Items.FirstOrDefault(i => i.ItemId == setting.TalentResertItem && i.Count > 0);
            var gold = CityResource(s, ResourceType.Gold);
            if (item == null && gold < setting.TalentResertCost)
            {
                yield return Reply.Error(CmdType.ResResetGeneralTalent, CmdWrapper.Types.ResultCode.ResourceNotEnough);
                yield break;
            }
            if (item != null)
            {
                item.Count--;
                yield return ItemsPush(new[] { item });
            }
            else
            {
                s.Resources[ResourceType.Gold] = gold - setting.TalentResertCost;
                yield return CityResourcePush(s);
            }
            TalentPage(s, req.Sheet).TalentLevelMap.Clear();
            yield return Reply.Push(CmdType.PushTalentEffect, new PushTalentEffect { EffectInfo = TalentEffects(s) });
            yield return Reply.Response(CmdType.ResResetGeneralTalent, null);
        }

        /// <summary>ReqActiveGeneralTalent: another open page comes into use for the setting's switch cost in gold.</summary>
        private static IEnumerable<Reply> ActiveGeneralTalent(byte[] request, StandInServer.Session session)
        {
            var req = ReqActiveGeneralTalent.Parser.ParseFrom(request);
            var s = session.State;
            var cost = SettingRow().TalentSwitchCost;
            var gold = CityResource(s, ResourceType.Gold);
            if (req.Sheet == s.TalentSheet || !TalentPageOpen(s, req.Sheet) || gold < cost)
            {
                yield return Reply.Error(CmdType.ResActiveGeneralTalent, gold < cost ? CmdWrapper.Types.ResultCode.ResourceNotEnough : CmdWrapper.Types.ResultCode.PreConditionLimit);
                yield break;
            }
            s.Resources[ResourceType.Gold] = gold - cost;
            s.TalentSheet = req.Sheet;
            yield return CityResourcePush(s);
            yield return Reply.Push(CmdType.PushTalentEffect, new PushTalentEffect { EffectInfo = TalentEffects(s) });
            yield return Reply.Response(CmdType.ResActiveGeneralTalent, new ResActiveGeneralTalent { CurrentSheet = s.TalentSheet });
        }
    }
}
