// Part of the stand-in for the game server: heroes, recruiting, equipment and weapons, and the backpack's items, answered from the player state and the Gds tables.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UFramework;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
using ResultCode = Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode;

namespace GameServer
{
    public static partial class Handlers
    {
        #region Items

        private static Item ItemConfig(int itemId)
        {
            return CityTable("item", Item_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == itemId);
        }

        /// <summary>Adds COUNT of the item with config id ITEMID: onto the stack the player holds, else as a new stack.</summary>
        private static ProtoItem ItemGive(PlayerState state, int itemId, int count)
        {
            var item = state.Items.FirstOrDefault(i => i.ItemId == itemId);
            if (item == null)
            {
                item = new ProtoItem { Id = state.NextId(), ItemId = itemId, GainTime = state.Now() };
                state.Items.Add(item);
            }
            item.Count += count;
            return item;
        }

        private static Reply ItemsPush(IEnumerable<ProtoItem> items)
        {
            var push = new PushUserItems();
            push.Items.AddRange(items.Select(i => i.Clone()));
            return Reply.Push(CmdType.PushUserItems, push);
        }

        /// <summary>
        /// NotifyUseItem (no answer): uses COUNT of the item with unique id ID. A resource item adds
        /// Param2 per item of resource Param1; a chest (Function 1) gives its DropID's rewards
        /// (dropshow row) per item. The new counts and resources are pushed.
        /// </summary>
        private static IEnumerable<Reply> UseItem(byte[] request, StandInServer.Session session)
        {
            var req = NotifyUseItem.Parser.ParseFrom(request);
            var state = session.State;
            var owned = state.Items.FirstOrDefault(i => i.Id == req.Id);
            var config = owned == null ? null : ItemConfig(owned.ItemId);
            if (config == null || !CityTakeItem(state, req.Id, req.Count, out var used))
            {
                yield break;
            }
            var changed = new List<ProtoItem> { used };
            var resources = false;
            if (config.Behavior == nameof(ItemBehavior.ResourceItem))
            {
                var type = (ResourceType)config.Param1;
                state.Resources[type] = CityResource(state, type) + (long)config.Param2 * req.Count;
                resources = true;
            }
            else if (config.Function == 1)
            {
                var drop = CityTable("dropshow", DropShow_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == config.DropID);
                if (drop != null)
                {
                    foreach (var (type, amount) in new[] { (ResourceType.Can, drop.Can), (ResourceType.Steel, drop.Steel), (ResourceType.Oil, drop.Oil) })
                    {
                        if (amount > 0)
                        {
                            state.Resources[type] = CityResource(state, type) + (long)amount * req.Count;
                            resources = true;
                        }
                    }
                    for (var i = 0; i < drop.ItemId.Count && i < drop.Count.Count; i++)
                    {
                        if (i >= drop.ItemType.Count || drop.ItemType[i] == (int)RewardType.Item)
                        {
                            changed.Add(ItemGive(state, drop.ItemId[i], drop.Count[i] * req.Count));
                        }
                    }
                }
            }
            if (resources)
            {
                yield return CityResourcePush(state);
            }
            yield return ItemsPush(changed);
        }

        #endregion

        #region Heroes

        private static ProtoHero HeroByKey(PlayerState state, long keyId)
        {
            return state.Heroes.FirstOrDefault(h => h.KeyId == keyId);
        }

        /// <summary>The highest level a hero may reach at the player's level (playerleveldata UnLockHeroLevel).</summary>
        private static int HeroLevelCap(PlayerState state)
        {
            var row = CityTable("playerleveldata", PlayerLevelData_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == state.Level);
            return row == null ? 0 : row.UnLockHeroLevel;
        }

        /// <summary>
        /// ReqHeroLevelUp: NUM hero experience items (ExpItem, Param1 2, Param2 experience each) go
        /// to the hero; each heroleveldata row (level L: HeroExp from L-1 to L) passed raises the
        /// level, up to the player's cap. Answers ResHeroLevelUp with the hero, pushes the items.
        /// </summary>
        private static IEnumerable<Reply> HeroLevelUp(byte[] request, StandInServer.Session session)
        {
            var req = ReqHeroLevelUp.Parser.ParseFrom(request);
            var state = session.State;
            var hero = HeroByKey(state, req.HeroKeyId);
            if (hero == null)
            {
                yield return Reply.Error(CmdType.ResHeroLevelUp, ResultCode.HeroNotHasOwn);
                yield break;
            }
            var owned = state.Items.FirstOrDefault(i => i.Id == req.ItemUUid);
            var config = owned == null ? null : ItemConfig(owned.ItemId);
            if (config == null || config.Behavior != nameof(ItemBehavior.ExpItem) || config.Param1 != 2)
            {
                yield return Reply.Error(CmdType.ResHeroLevelUp, ResultCode.ItemNotMatch);
                yield break;
            }
            var cap = HeroLevelCap(state);
            if (hero.Level >= cap)
            {
                yield return Reply.Error(CmdType.ResHeroLevelUp, ResultCode.HeroIsMaxLevel);
                yield break;
            }
            if (!CityTakeItem(state, req.ItemUUid, req.Num, out var used))
            {
                yield return Reply.Error(CmdType.ResHeroLevelUp, ResultCode.ItemNotEnough);
                yield break;
            }
            HeroAddExp(state, hero, config.Param2 * req.Num);
            yield return ItemsPush(new[] { used });
            yield return Reply.Response(CmdType.ResHeroLevelUp, new ResHeroLevelUp { Hero = hero.Clone() });
        }

        /// <summary>Adds EXP to the hero; each heroleveldata row (level L: HeroExp from L-1 to L) passed raises the level, up to the player's cap.</summary>
        private static void HeroAddExp(PlayerState state, ProtoHero hero, int exp)
        {
            var cap = HeroLevelCap(state);
            var levels = CityTable("heroleveldata", HeroLevelData_ARRAY.Parser).Items;
            hero.Exp += exp;
            while (hero.Level < cap)
            {
                var next = levels.FirstOrDefault(r => r.Id == hero.Level + 1);
                if (next == null || hero.Exp < next.HeroExp)
                {
                    break;
                }
                hero.Exp -= next.HeroExp;
                hero.Level++;
            }
        }

        /// <summary>
        /// ReqHeroRankUp: the next rank (rank table, same arms type, RankLevel + 1) needs the hero's
        /// level (NeedLevel) and its four item costs, which are taken. Answers ResHeroRankUp.
        /// </summary>
        private static IEnumerable<Reply> HeroRankUp(byte[] request, StandInServer.Session session)
        {
            var req = ReqHeroRankUp.Parser.ParseFrom(request);
            var state = session.State;
            var hero = HeroByKey(state, req.HeroKeyId);
            var type = hero == null ? null : CityTable("herolist", HeroList_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == hero.TypeId);
            if (type == null)
            {
                yield return Reply.Error(CmdType.ResHeroRankUp, ResultCode.HeroNotHasOwn);
                yield break;
            }
            var next = CityTable("rank", Rank_ARRAY.Parser).Items.FirstOrDefault(r => r.ArmsType == type.ArmsType && r.RankLevel == hero.Rank + 1);
            if (next == null || hero.Level < next.NeedLevel)
            {
                yield return Reply.Error(CmdType.ResHeroRankUp, ResultCode.HeroStateError);
                yield break;
            }
            var cost = new[] { (next.Item, next.Num), (next.Item2, next.Num2), (next.Item3, next.Num3), (next.Item4, next.Num4) }
                .Where(c => c.Item2 > 0).GroupBy(c => c.Item1).Select(g => (itemId: g.Key, num: g.Sum(c => c.Item2))).ToList();
            if (cost.Any(c => state.Items.Where(i => i.ItemId == c.itemId).Sum(i => i.Count) < c.num))
            {
                yield return Reply.Error(CmdType.ResHeroRankUp, ResultCode.ItemNotEnough);
                yield break;
            }
            var changed = new List<ProtoItem>();
            foreach (var c in cost)
            {
                var item = state.Items.First(i => i.ItemId == c.itemId && i.Count >= c.num);
                item.Count -= c.num;
                changed.Add(item);
            }
            hero.Rank++;
            if (changed.Count > 0)
            {
                yield return ItemsPush(changed);
            }
            yield return Reply.Response(CmdType.ResHeroRankUp, new ResHeroRankUp { Hero = hero.Clone() });
        }

        /// <summary>
        /// ReqHeroTalentLearn: a talent (herotalent row of the hero's talent type, at most the hero's
        /// star, not learned yet, its PrePoint positions learned) costs CostCardNum of the hero's
        /// shards (HeroShardItem, Param1 the hero's type). Answers ResHeroTalentLearn with the hero.
        /// </summary>
        private static IEnumerable<Reply> HeroTalentLearn(byte[] request, StandInServer.Session session)
        {
            var req = ReqHeroTalentLearn.Parser.ParseFrom(request);
            var state = session.State;
            var hero = HeroByKey(state, req.HeroId);
            if (hero == null)
            {
                yield return Reply.Error(CmdType.ResHeroTalentLearn, ResultCode.HeroNotHasOwn);
                yield break;
            }
            var talent = CityTable("herotalent", HeroTalent_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.TalentConfigId);
            if (talent == null || talent.HeroStarLevel < hero.Star || hero.TalentPositions.Contains(talent.PointPosition))
            {
                yield return Reply.Error(CmdType.ResHeroTalentLearn, ResultCode.HeroTalentHasLearned);
                yield break;
            }
            if (talent.PrePoint.Any(p => !hero.TalentPositions.Contains(p)))
            {
                yield return Reply.Error(CmdType.ResHeroTalentLearn, ResultCode.HeroTalentLearnPrepoint);
                yield break;
            }
            var shards = CityTable("item", Item_ARRAY.Parser).Items
                .Where(r => r.Behavior == nameof(ItemBehavior.HeroShardItem) && r.Param1 == hero.TypeId).Select(r => r.Id).ToList();
            var owned = state.Items.FirstOrDefault(i => shards.Contains(i.ItemId) && i.Count >= talent.CostCardNum);
            if (talent.CostCardNum > 0 && owned == null)
            {
                yield return Reply.Error(CmdType.ResHeroTalentLearn, ResultCode.ItemNotEnough);
                yield break;
            }
            if (owned != null && talent.CostCardNum > 0)
            {
                owned.Count -= talent.CostCardNum;
                yield return ItemsPush(new[] { owned });
            }
            hero.TalentPositions.Add(talent.PointPosition);
            yield return Reply.Response(CmdType.ResHeroTalentLearn, new ResHeroTalentLearn { Hero = hero.Clone() });
        }

        /// <summary>A new hero of type TYPEID, as the hero list holds it.</summary>
        private static ProtoHero HeroGive(PlayerState state, int typeId)
        {
            var hero = new ProtoHero { Id = typeId, TypeId = typeId, KeyId = state.NextId(), Level = 1, Star = 1, Rank = 1 };
            state.Heroes.Add(hero);
            return hero;
        }

        /// <summary>
        /// ReqReceiveHeroPresent: the present (PushHero2NewPlayerInfo, sent at login while it waits)
        /// is the hero that the activitysetting row names (SecondDayReceivedHero); it can be taken once
        /// its time is over. Answers with the reward and pushes the hero.
        /// </summary>
        private static IEnumerable<Reply> ReceiveHeroPresent(byte[] request, StandInServer.Session session)
        {
            var state = session.State;
            var present = state.HeroPresent;
            var setting = present == null ? null : CityTable("activitysetting", ActivitySetting_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == present.ActivityId);
            if (setting == null || present.EndTime > state.Now())
            {
                yield return Reply.Error(CmdType.ResReceiveHeroPresent, ResultCode.HeroStateError);
                yield break;
            }
            state.HeroPresent = null;
            var push = new PushHerosMsg();
            push.Heros.Add(HeroGive(state, setting.SecondDayReceivedHero).Clone());
            yield return Reply.Push(CmdType.PushHerosMsg, push);
            yield return Reply.Response(CmdType.ResReceiveHeroPresent, new ResReceiveHeroPresent
            {
                RewardInfo = new RewardInfo { RewardType = RewardType.Hero, Id = setting.SecondDayReceivedHero, Value = 1 },
            });
        }

        /// <summary>
        /// ReqHeroCompose: a hero the player doesn't hold is made from its shards (HeroShardItem,
        /// Param1 the hero's type): GetNeed of the starattribute row of its StarMin are taken, as the
        /// hero list's shard card counts them. Answers with the hero, pushes the shards and the hero (the list redraws on it).
        /// </summary>
        private static IEnumerable<Reply> HeroCompose(byte[] request, StandInServer.Session session)
        {
            var req = ReqHeroCompose.Parser.ParseFrom(request);
            var state = session.State;
            var type = CityTable("herolist", HeroList_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.HeroListConfigId);
            var need = type == null ? null : CityTable("starattribute", StarAttribute_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == type.StarMin);
            var shards = CityTable("item", Item_ARRAY.Parser).Items.Where(r => r.Behavior == nameof(ItemBehavior.HeroShardItem) && r.Param1 == req.HeroListConfigId).Select(r => r.Id).ToList();
            var owned = state.Items.FirstOrDefault(i => shards.Contains(i.ItemId) && need != null && i.Count >= need.GetNeed);
            if (state.Heroes.Any(h => h.TypeId == req.HeroListConfigId))
            {
                yield return Reply.Error(CmdType.ResHeroCompose, ResultCode.HeroHasOwn);
                yield break;
            }
            if (owned == null)
            {
                yield return Reply.Error(CmdType.ResHeroCompose, ResultCode.ItemNotEnough);
                yield break;
            }
            owned.Count -= need.GetNeed;
            var hero = HeroGive(state, type.Id);
            yield return ItemsPush(new[] { owned });
            yield return Reply.Push(CmdType.PushHerosMsg, new PushHerosMsg { Heros = { hero.Clone() } });
            yield return Reply.Response(CmdType.ResHeroCompose, new ResHeroCompose { Hero = hero.Clone() });
        }

        #endregion

        #region Hero academy

        /// <summary>A new player's academy: each positionsetting slot that costs nothing and whose buildings (type;level|...) and VIP level the player has is open.</summary>
        public static void AcademyOpenSlots(PlayerState state, BuildingInfo academy)
        {
            var slots = BuildingHeroCollegeInfo.Parser.ParseFrom(academy.BuildingFunction);
            foreach (var row in CityTable("positionsetting", PositionSetting_ARRAY.Parser).Items.Where(r => r.CostCondition == 0 && AcademyCanOpen(state, r)))
            {
                slots.HeroColleges.Add(new HeroCollegeInfo { BuildingId = academy.BuildingId, Position = row.Id, Quality = row.Quality, HeroCollegeStatus = HeroCollegeStatus.Idle });
            }
            academy.BuildingFunction = slots.ToByteString();
        }

        private static bool AcademyCanOpen(PlayerState state, PositionSetting row)
        {
            var buildings = string.IsNullOrEmpty(row.BuildingCondition) ? new string[0] : row.BuildingCondition.Split('|');
            return state.VipLevel >= row.VipCondition && buildings.Select(c => c.Split(';').Select(int.Parse).ToArray())
                .All(c => state.Buildings.Any(b => b.TypeId == c[0] && b.Level >= c[1]));
        }

        /// <summary>
        /// The academy BUILDINGID's slots brought up to now: a Busy slot whose time is over is Complete
        /// with all its experience, and is pushed (PUSHES). Null when the player has no such academy.
        /// </summary>
        private static BuildingHeroCollegeInfo AcademyNow(PlayerState state, long buildingId, List<Reply> pushes)
        {
            var academy = state.FindBuilding(buildingId);
            if (academy == null || academy.TypeId != (int)BuildingType.Academy)
            {
                return null;
            }
            var slots = BuildingHeroCollegeInfo.Parser.ParseFrom(academy.BuildingFunction);
            var now = state.Now();
            foreach (var done in slots.HeroColleges.Where(c => c.HeroCollegeStatus == HeroCollegeStatus.Busy && c.UpdateTime + (long)((c.TotalExp - c.Exp) / c.OutputSpeed) <= now))
            {
                done.HeroCollegeStatus = HeroCollegeStatus.Complete;
                done.Exp = done.TotalExp;
                done.UpdateTime = now;
                pushes.Add(Reply.Push(CmdType.PushHeroCollegeInfo, new PushHeroCollegeInfo { HeroCollegeInfo = done.Clone() }));
            }
            academy.BuildingFunction = slots.ToByteString();
            return slots;
        }

        /// <summary>Answers an academy request: the pushes, then the slot as it now stands (kept in the academy's function bytes) or the error.</summary>
        private static IEnumerable<Reply> AcademyAnswer(PlayerState state, BuildingHeroCollegeInfo slots, HeroCollegeInfo slot, ResultCode code, List<Reply> pushes)
        {
            if (code == ResultCode.Success)
            {
                state.FindBuilding(slot.BuildingId).BuildingFunction = slots.ToByteString();
            }
            return pushes.Append(code == ResultCode.Success
                ? Reply.Response(CmdType.ResHeroCollegeInfo, new ResHeroCollegeInfo { HeroCollegeInfo = slot.Clone() })
                : Reply.Error(CmdType.ResHeroCollegeInfo, code));
        }

        /// <summary>ReqHeroCollegeOpen: a closed slot whose conditions the player meets opens for its CostCondition diamonds (Gold).</summary>
        private static IEnumerable<Reply> HeroCollegeOpen(byte[] request, StandInServer.Session session)
        {
            var req = ReqHeroCollegeOpen.Parser.ParseFrom(request);
            var state = session.State;
            var pushes = new List<Reply>();
            var slots = AcademyNow(state, req.BuildingId, pushes);
            var row = CityTable("positionsetting", PositionSetting_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.Position);
            var slot = new HeroCollegeInfo { BuildingId = req.BuildingId, Position = req.Position, Quality = row?.Quality ?? 0, HeroCollegeStatus = HeroCollegeStatus.Idle };
            var code = slots == null ? ResultCode.BuildingNotFound
                : row == null || !AcademyCanOpen(state, row) ? ResultCode.WarningIllegalParam
                : slots.HeroColleges.Any(c => c.Position == req.Position) ? ResultCode.HeroCollegePositionHasOpen
                : CityResource(state, ResourceType.Gold) < row.CostCondition ? ResultCode.ResourceNotEnough
                : ResultCode.Success;
            if (code == ResultCode.Success)
            {
                state.Resources[ResourceType.Gold] = CityResource(state, ResourceType.Gold) - row.CostCondition;
                slots.HeroColleges.Add(slot);
                pushes.Add(CityResourcePush(state));
            }
            return AcademyAnswer(state, slots, slot, code, pushes);
        }

        /// <summary>
        /// ReqHeroCollegeTrain: the hero trains in the open, idle slot; its positioneffect row (slot,
        /// quality) gives the experience (TotalExp) earned over Countdown seconds (OutputSpeed per ms).
        /// </summary>
        private static IEnumerable<Reply> HeroCollegeTrain(byte[] request, StandInServer.Session session)
        {
            var req = ReqHeroCollegeTrain.Parser.ParseFrom(request);
            var state = session.State;
            var pushes = new List<Reply>();
            var slots = AcademyNow(state, req.BuildingId, pushes);
            var slot = slots?.HeroColleges.FirstOrDefault(c => c.Position == req.Position);
            var effect = slot == null ? null : CityTable("positioneffect", PositionEffect_ARRAY.Parser).Items.FirstOrDefault(r => r.PositionId == slot.Position && r.QualityType == slot.Quality);
            var hero = HeroByKey(state, req.HeroId);
            var code = slots == null ? ResultCode.BuildingNotFound
                : slot == null ? ResultCode.HeroCollegePositionNotOpen
                : slot.HeroCollegeStatus != HeroCollegeStatus.Idle || effect == null ? ResultCode.HeroCollegePositionNotIdle
                : hero == null ? ResultCode.HeroNotHasOwn
                : hero.College ? ResultCode.HeroStateError
                : ResultCode.Success;
            if (code == ResultCode.Success)
            {
                slot.HeroCollegeStatus = HeroCollegeStatus.Busy;
                slot.HeroId = hero.KeyId;
                slot.Exp = 0;
                slot.TotalExp = effect.Experience;
                slot.OutputSpeed = effect.Experience / (effect.Countdown * 1000f);
                slot.UpdateTime = state.Now();
                hero.College = true;
                pushes.Add(Reply.Push(CmdType.PushHerosMsg, new PushHerosMsg { Heros = { hero.Clone() } }));
            }
            return AcademyAnswer(state, slots, slot, code, pushes);
        }

        /// <summary>ReqHeroCollegeStop: a training slot stops; its hero takes the experience earned until now.</summary>
        private static IEnumerable<Reply> HeroCollegeStop(byte[] request, StandInServer.Session session)
        {
            var req = ReqHeroCollegeStop.Parser.ParseFrom(request);
            return AcademyEnd(session.State, req.BuildingId, req.Position, false);
        }

        /// <summary>ReqHeroCollegeRec: a finished slot's hero takes all its experience.</summary>
        private static IEnumerable<Reply> HeroCollegeRec(byte[] request, StandInServer.Session session)
        {
            var req = ReqHeroCollegeRec.Parser.ParseFrom(request);
            return AcademyEnd(session.State, req.BuildingId, req.Position, true);
        }

        /// <summary>Ends the training in slot POSITION (only a finished one when FINISHED): the hero gains the slot's experience until now and is free; the slot is idle again.</summary>
        private static IEnumerable<Reply> AcademyEnd(PlayerState state, long buildingId, int position, bool finished)
        {
            var pushes = new List<Reply>();
            var slots = AcademyNow(state, buildingId, pushes);
            var slot = slots?.HeroColleges.FirstOrDefault(c => c.Position == position);
            var code = slots == null ? ResultCode.BuildingNotFound
                : slot == null ? ResultCode.HeroCollegePositionNotOpen
                : slot.HeroCollegeStatus != HeroCollegeStatus.Complete && (finished || slot.HeroCollegeStatus != HeroCollegeStatus.Busy) ? ResultCode.QueueNotFinished
                : ResultCode.Success;
            if (code == ResultCode.Success)
            {
                var now = state.Now();
                var hero = HeroByKey(state, slot.HeroId);
                if (hero != null)
                {
                    HeroAddExp(state, hero, (int)Math.Min(slot.TotalExp, slot.Exp + (now - slot.UpdateTime) * slot.OutputSpeed));
                    hero.College = false;
                    pushes.Add(Reply.Push(CmdType.PushHerosMsg, new PushHerosMsg { Heros = { hero.Clone() } }));
                }
                slots.HeroColleges[slots.HeroColleges.IndexOf(slot)] = slot = new HeroCollegeInfo { BuildingId = buildingId, Position = position, Quality = slot.Quality, HeroCollegeStatus = HeroCollegeStatus.Idle, UpdateTime = now };
            }
            return AcademyAnswer(state, slots, slot, code, pushes);
        }

        #endregion

        #region Recruiting

        private static readonly Random RecruitRandom = new Random();

        private static RecruitPanelInfo RecruitPanel(PlayerState state, int pondId)
        {
            if (!state.RecruitPanels.TryGetValue(pondId, out var panel))
            {
                panel = new RecruitPanelInfo { PondId = pondId };
                state.RecruitPanels[pondId] = panel;
            }
            return panel;
        }

        /// <summary>After the login: every recruit pool's panel (luckycost rows), as the recruit window reads them.</summary>
        private static Reply HeroesLoginPush(PlayerState state)
        {
            var push = new PushRecuritPanelInfo();
            push.PanelInfo.AddRange(CityTable("luckycost", LuckyCost_ARRAY.Parser).Items.Select(r => RecruitPanel(state, r.Id).Clone()));
            return Reply.Push(CmdType.PushRecuritPanelInfo, push);
        }

        /// <summary>ReqOpenRecruitPanel: the pool's panel (its last rewards, free draws).</summary>
        private static IEnumerable<Reply> OpenRecruitPanel(byte[] request, StandInServer.Session session)
        {
            var req = ReqOpenRecruitPanel.Parser.ParseFrom(request);
            yield return Reply.Response(CmdType.ResOpenRecruitPanel, new ResOpenRecruitPanel { PanelInfo = RecruitPanel(session.State, req.PondId).Clone() });
        }

        /// <summary>
        /// ReqItemLottery: one or five draws from the pool (luckycost row: CostItem, CostNum for one,
        /// CostNum5 for five). Each draw is a hero of the hero list; a hero the player holds
        /// already comes as 10 of its shards (HeroShardItem, Param1 the hero's type).
        /// </summary>
        private static IEnumerable<Reply> ItemLottery(byte[] request, StandInServer.Session session)
        {
            var req = ReqItemLottery.Parser.ParseFrom(request);
            var state = session.State;
            var pool = CityTable("luckycost", LuckyCost_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.LotteryPoolId);
            var heroTypes = CityTable("herolist", HeroList_ARRAY.Parser).Items.Select(r => r.Id).ToList();
            if (pool == null || heroTypes.Count == 0)
            {
                yield return Reply.Error(CmdType.ResItemLottery, ResultCode.ItemNotMatch);
                yield break;
            }
            var five = req.Times == ReqItemLottery.Types.LotteryTimes.LotteryFive;
            var cost = five ? pool.CostNum5 : pool.CostNum;
            var ticket = state.Items.FirstOrDefault(i => i.ItemId == pool.CostItem && i.Count >= cost);
            if (ticket == null)
            {
                yield return Reply.Error(CmdType.ResItemLottery, ResultCode.ItemNotEnough);
                yield break;
            }
            ticket.Count -= cost;
            var items = new List<ProtoItem> { ticket };
            var heroes = new PushHerosMsg();
            var res = new ResItemLottery();
            var shardRows = CityTable("item", Item_ARRAY.Parser).Items.Where(r => r.Behavior == nameof(ItemBehavior.HeroShardItem)).ToList();
            for (var n = 0; n < (five ? 5 : 1); n++)
            {
                var typeId = heroTypes[RecruitRandom.Next(heroTypes.Count)];
                var shard = shardRows.FirstOrDefault(r => r.Param1 == typeId);
                if (state.Heroes.Any(h => h.TypeId == typeId) && shard != null)
                {
                    items.Add(ItemGive(state, shard.Id, 10));
                    res.LotteryInfo.Add(new RewardInfo { RewardType = RewardType.Item, Id = shard.Id, Value = 10, Index = n });
                }
                else
                {
                    heroes.Heros.Add(HeroGive(state, typeId).Clone());
                    res.LotteryInfo.Add(new RewardInfo { RewardType = RewardType.Hero, Id = typeId, Value = 1, Index = n });
                }
            }
            var panel = RecruitPanel(state, req.LotteryPoolId);
            panel.Rewards.Clear();
            panel.Rewards.AddRange(res.LotteryInfo.Select(r => r.Clone()));
            yield return ItemsPush(items.Distinct());
            if (heroes.Heros.Count > 0)
            {
                yield return Reply.Push(CmdType.PushHerosMsg, heroes);
            }
            yield return Reply.Response(CmdType.ResItemLottery, res);
        }

        #endregion

        #region Weapons

        private static WeaponBasic WeaponConfig(int configId)
        {
            return CityTable("weaponbasic", WeaponBasic_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == configId);
        }

        /// <summary>
        /// ReqWeaponCreate: a weapon (weaponbasic row) is made in a free position of the weapon
        /// centre (building 408; its level's effect 254 is the number of queues) for one drawing
        /// (MakeUseId) and MakeUseValue weapon material; it takes MakeTime seconds (the build list shows them).
        /// </summary>
        private static IEnumerable<Reply> WeaponCreate(byte[] request, StandInServer.Session session)
        {
            var req = ReqWeaponCreate.Parser.ParseFrom(request);
            var state = session.State;
            var weapon = WeaponConfig(req.WeaponConfigId);
            var centre = state.Buildings.FirstOrDefault(b => b.TypeId == (int)BuildingType.WeaponryResearchCenter);
            var level = centre == null ? null : CityBuildingLevel(centre.TypeId, centre.Level);
            var queues = level == null ? 0 : CityEffect(level.BasicEffect, (int)EffectType.EtWeaponbuildNum);
            ResultCode error = ResultCode.Success;
            if (weapon == null)
            {
                error = ResultCode.WeaponNotHas;
            }
            else if (state.WeaponQueues.Count >= queues)
            {
                error = ResultCode.EnableQueueNotEnough;
            }
            else if (state.WeaponQueues.Any(q => q.PositionIndex == req.PositionId))
            {
                error = ResultCode.WeaponBuildPositionError;
            }
            else if (weapon.MakeUseId > 0 && !state.Items.Any(i => i.ItemId == weapon.MakeUseId && i.Count > 0))
            {
                error = ResultCode.WeaponBuildNotEnoughBook;
            }
            else if (CityResource(state, ResourceType.MaterialWeapon) < weapon.MakeUseValue)
            {
                error = ResultCode.WeaponBuildNotEnoughMaterial;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResWeaponCreate, error);
                yield break;
            }
            state.Resources[ResourceType.MaterialWeapon] = CityResource(state, ResourceType.MaterialWeapon) - weapon.MakeUseValue;
            if (weapon.MakeUseId > 0)
            {
                var book = state.Items.First(i => i.ItemId == weapon.MakeUseId && i.Count > 0);
                book.Count--;
                yield return ItemsPush(new[] { book });
            }
            var now = state.Now();
            var queue = new WeaponBuildQueue
            {
                Id = state.NextId(), WeaponConfigId = weapon.Id, PositionIndex = req.PositionId, TotalTime = weapon.MakeTime * 1000L,
                StartTime = now, EndTime = now + weapon.MakeTime * 1000L, UpdateTime = now, Status = WeaponBuildQueue.Types.WeaponBuildQueueStatus.Building,
            };
            state.WeaponQueues.Add(queue);
            yield return CityResourcePush(state);
            yield return Reply.Response(CmdType.ResWeaponCreate, new ResWeaponCreate { SimulateId = req.SimulateId, WeaponQueue = queue.Clone() });
        }

        /// <summary>
        /// ReqWeaponCreateSpeed: speed-up items (Speed.Item: the stack's unique id and the count)
        /// take their time off a weapon queue, or diamonds (a resource cost) all the time left, for the
        /// price the speed-up window shows; answers ResWeaponCreateSpeed with the queue.
        /// </summary>
        private static IEnumerable<Reply> WeaponCreateSpeed(byte[] request, StandInServer.Session session)
        {
            var req = ReqWeaponCreateSpeed.Parser.ParseFrom(request);
            var state = session.State;
            var queue = state.WeaponQueues.FirstOrDefault(q => q.Id == req.QueueId);
            var now = state.Now();
            var replies = new List<Reply>();
            var left = queue == null ? 0 : Math.Max(0, queue.EndTime - now);
            var diamonds = queue != null && req.Speed?.CostType == SpeedCostType.SpeedTypeResource;
            var cut = diamonds ? (CityPayDiamonds(state, left, ExchangeType.ExchangeWeaponBuildTime) ? left : 0)
                : queue == null || req.Speed?.CostType != SpeedCostType.SpeedTypeItem || req.Speed.Item == null ? 0
                : CitySpeedItem(state, req.Speed.Item.Id, req.Speed.Item.Count, left, SpeedItemType.Weapon, replies);
            if (cut <= 0)
            {
                yield return Reply.Error(CmdType.ResWeaponCreateSpeed, diamonds ? ResultCode.RechargeCurrencyNotEnough : ResultCode.ItemNotMatch);
                yield break;
            }
            if (diamonds)
            {
                replies.Add(CityResourcePush(state));
            }
            queue.EndTime = Math.Max(now, queue.EndTime - cut);
            queue.UpdateTime = now;
            queue.PassTime = queue.TotalTime - (queue.EndTime - now);
            foreach (var reply in replies)
            {
                yield return reply;
            }
            yield return Reply.Response(CmdType.ResWeaponCreateSpeed, new ResWeaponCreateSpeed { WeaponQueue = queue.Clone() });
        }

        /// <summary>
        /// ReqWeaponGet: a finished queue's weapon goes to the player (its first attribute values); finished
        /// once less than a second is left, as the cell counts whole seconds down to ready.
        /// </summary>
        private static IEnumerable<Reply> WeaponGet(byte[] request, StandInServer.Session session)
        {
            var req = ReqWeaponGet.Parser.ParseFrom(request);
            var state = session.State;
            var queue = state.WeaponQueues.FirstOrDefault(q => q.Id == req.QueueId);
            var weapon = queue == null ? null : WeaponConfig(queue.WeaponConfigId);
            if (weapon == null || queue.EndTime - state.Now() >= 1000)
            {
                yield return Reply.Error(CmdType.ResWeaponGet, ResultCode.WeaponBuildSpeedNot);
                yield break;
            }
            state.WeaponQueues.Remove(queue);
            var info = new WeaponInfo
            {
                WeaponId = state.NextId(), WeaponConfigId = weapon.Id, InitRare = 1, WeaponLevel = 1, GainTime = state.Now(),
                Strength = weapon.MinStrength.FirstOrDefault(), Stamina = weapon.MinStamina.FirstOrDefault(), Tenacity = weapon.MinTenacity.FirstOrDefault(),
            };
            state.Weapons.Add(info);
            var push = new PushWeaponInfo();
            push.WeaponInfos.Add(info.Clone());
            yield return Reply.Push(CmdType.PushWeaponInfo, push);
            yield return Reply.Response(CmdType.ResWeaponGet, new ResWeaponGet { QueueId = queue.Id, WeaponInfo = info.Clone() });
        }

        /// <summary>
        /// ReqWeaponUp: the hero takes a weapon of a type its hero list row allows (WeaponType) that
        /// no other hero carries; the weapon it carried comes off.
        /// </summary>
        private static IEnumerable<Reply> WeaponUp(byte[] request, StandInServer.Session session)
        {
            var req = ReqWeaponUp.Parser.ParseFrom(request);
            var state = session.State;
            var hero = HeroByKey(state, req.HeroId);
            var weapon = state.Weapons.FirstOrDefault(w => w.WeaponId == req.WeaponId);
            var config = weapon == null ? null : WeaponConfig(weapon.WeaponConfigId);
            var type = hero == null ? null : CityTable("herolist", HeroList_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == hero.TypeId);
            if (hero == null || type == null)
            {
                yield return Reply.Error(CmdType.ResWeaponUp, ResultCode.HeroNotHasOwn);
                yield break;
            }
            if (config == null)
            {
                yield return Reply.Error(CmdType.ResWeaponUp, ResultCode.WeaponNotHas);
                yield break;
            }
            if (weapon.HeroId != 0 && weapon.HeroId != hero.KeyId)
            {
                yield return Reply.Error(CmdType.ResWeaponUp, ResultCode.WeaponHasUsed);
                yield break;
            }
            if (!type.WeaponType.Contains(config.WeaponTypeId))
            {
                yield return Reply.Error(CmdType.ResWeaponUp, ResultCode.WeaponThisHeroNotToUseThisWeapon);
                yield break;
            }
            var down = hero.WeaponId;
            var old = state.Weapons.FirstOrDefault(w => w.WeaponId == down);
            if (old != null)
            {
                old.HeroId = 0;
            }
            weapon.HeroId = hero.KeyId;
            hero.WeaponId = weapon.WeaponId;
            yield return Reply.Response(CmdType.ResWeaponUp, new ResWeaponUp { UpWeaponId = weapon.WeaponId, DownWeaponId = down, HeroInfo = hero.Clone() });
        }

        /// <summary>ReqWeaponDown: the hero's weapon comes off.</summary>
        private static IEnumerable<Reply> WeaponDown(byte[] request, StandInServer.Session session)
        {
            var req = ReqWeaponDown.Parser.ParseFrom(request);
            var state = session.State;
            var hero = HeroByKey(state, req.HeroId);
            if (hero == null || hero.WeaponId == 0)
            {
                yield return Reply.Error(CmdType.ResWeaponDown, hero == null ? ResultCode.HeroNotHasOwn : ResultCode.WeaponNotHas);
                yield break;
            }
            var down = hero.WeaponId;
            var weapon = state.Weapons.FirstOrDefault(w => w.WeaponId == down);
            if (weapon != null)
            {
                weapon.HeroId = 0;
            }
            hero.WeaponId = 0;
            yield return Reply.Response(CmdType.ResWeaponDown, new ResWeaponDown { DownWeaponId = down, HeroInfo = hero.Clone() });
        }

        private static WeaponPartInfo WeaponPart(PlayerState state, int configId)
        {
            var part = state.WeaponParts.FirstOrDefault(p => p.WeaponPartConfigId == configId);
            if (part == null)
            {
                part = new WeaponPartInfo { WeaponPartId = state.NextId(), WeaponPartConfigId = configId };
                state.WeaponParts.Add(part);
            }
            return part;
        }

        /// <summary>
        /// ReqWeaponPartCompose: NUM parts (weaponparts row) are made, each from PartsNeedNum parts
        /// of the same type one rarity lower.
        /// </summary>
        private static IEnumerable<Reply> WeaponPartCompose(byte[] request, StandInServer.Session session)
        {
            var req = ReqWeaponPartCompose.Parser.ParseFrom(request);
            var state = session.State;
            var rows = CityTable("weaponparts", WeaponParts_ARRAY.Parser).Items;
            var target = rows.FirstOrDefault(r => r.Id == req.WeaponPartConfigId);
            var lower = target == null ? null : rows.FirstOrDefault(r => r.Type == target.Type && r.Rare == target.Rare - 1);
            if (lower == null || target.PartsNeedNum <= 0 || req.WeaponPartNum <= 0)
            {
                yield return Reply.Error(CmdType.ResWeaponPartCompose, ResultCode.WeaponPartNotMatch);
                yield break;
            }
            var from = WeaponPart(state, lower.Id);
            var need = target.PartsNeedNum * req.WeaponPartNum;
            if (from.WeaponPartNum < need)
            {
                yield return Reply.Error(CmdType.ResWeaponPartCompose, ResultCode.WeaponPartNotEnough);
                yield break;
            }
            from.WeaponPartNum -= need;
            var to = WeaponPart(state, target.Id);
            to.WeaponPartNum += req.WeaponPartNum;
            var push = new PushWeaponPartInfo();
            push.WeaponPartInfos.Add(from.Clone());
            push.WeaponPartInfos.Add(to.Clone());
            yield return Reply.Push(CmdType.PushWeaponPartInfo, push);
            yield return Reply.Response(CmdType.ResWeaponPartCompose, new ResWeaponPartCompose());
        }

        /// <summary>
        /// ReqWeaponDismantling: the weapons named go; each gives the weapon material that the
        /// client's confirmation counts (DismantleValue of its rarity × (level+1)). A weapon a hero
        /// carries refuses the whole request.
        /// </summary>
        private static IEnumerable<Reply> WeaponDismantling(byte[] request, StandInServer.Session session)
        {
            var req = ReqWeaponDismantling.Parser.ParseFrom(request);
            var state = session.State;
            var weapons = req.WeaponIds.Distinct().Select(id => state.Weapons.FirstOrDefault(w => w.WeaponId == id)).ToList();
            if (weapons.Count == 0 || weapons.Any(w => w == null || WeaponConfig(w.WeaponConfigId) == null))
            {
                yield return Reply.Error(CmdType.ResWeaponDismantling, ResultCode.WeaponNotHas);
                yield break;
            }
            if (weapons.Any(w => w.HeroId != 0))
            {
                yield return Reply.Error(CmdType.ResWeaponDismantling, ResultCode.WeaponHasUsed);
                yield break;
            }
            var res = new ResWeaponDismantling();
            foreach (var weapon in weapons)
            {
                var values = WeaponConfig(weapon.WeaponConfigId).DismantleValue;
                var value = values.Count == 0 ? 0 : values[Math.Clamp(weapon.InitRare - 1, 0, values.Count - 1)];
                state.Resources[ResourceType.MaterialWeapon] = CityResource(state, ResourceType.MaterialWeapon) + value * (weapon.WeaponLevel + 1L);
                state.Weapons.Remove(weapon);
                res.WeaponIds.Add(weapon.WeaponId);
            }
            yield return CityResourcePush(state);
            yield return Reply.Response(CmdType.ResWeaponDismantling, res);
        }

        /// <summary>
        /// ReqWeaponUpgrade: the weapon goes up a level for EnchanceNeed parts of each of its four
        /// part types, of the quality that the next level's weaponupgrade row names for its rarity
        /// (PartsQuality by rarity, 1 where the list is short), as the weapon window shows them.
        /// </summary>
        private static IEnumerable<Reply> WeaponUpgrade(byte[] request, StandInServer.Session session)
        {
            var req = ReqWeaponUpgrade.Parser.ParseFrom(request);
            var state = session.State;
            var weapon = state.Weapons.FirstOrDefault(w => w.WeaponId == req.WeaponId);
            var config = weapon == null ? null : WeaponConfig(weapon.WeaponConfigId);
            var upgrade = weapon == null ? null : CityTable("weaponupgrade", WeaponUpgrade_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == weapon.WeaponLevel + 1);
            if (config == null || upgrade == null)
            {
                yield return Reply.Error(CmdType.ResWeaponUpgrade, config == null ? ResultCode.WeaponNotHas : ResultCode.WeaponLevelMax);
                yield break;
            }
            var quality = upgrade.PartsQuality.Count >= weapon.InitRare ? upgrade.PartsQuality[weapon.InitRare - 1] : 1;
            var rows = CityTable("weaponparts", WeaponParts_ARRAY.Parser).Items;
            var parts = new[] { config.PartsId1, config.PartsId2, config.PartsId3, config.PartsId4 }
                .Select(type => rows.FirstOrDefault(r => r.Type == type && r.Rare == quality))
                .Select(row => row == null ? null : state.WeaponParts.FirstOrDefault(p => p.WeaponPartConfigId == row.Id)).ToList();
            if (parts.Any(p => p == null || p.WeaponPartNum < upgrade.EnchanceNeed))
            {
                yield return Reply.Error(CmdType.ResWeaponUpgrade, ResultCode.WeaponPartNotEnough);
                yield break;
            }
            var push = new PushWeaponPartInfo();
            foreach (var part in parts)
            {
                part.WeaponPartNum -= upgrade.EnchanceNeed;
                push.WeaponPartInfos.Add(part.Clone());
            }
            weapon.WeaponLevel++;
            yield return Reply.Push(CmdType.PushWeaponPartInfo, push);
            yield return Reply.Response(CmdType.ResWeaponUpgrade, new ResWeaponUpgrade { WeaponInfo = weapon.Clone() });
        }

        #endregion
    }
}
