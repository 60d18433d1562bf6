// Part of the stand-in for the game server: heroes, recruiting, equipment and weapons, and the backpack's items (jobs 8-11), answered from the player state and the Gds tables.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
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

        #region Heroes (job 8)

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
            var levels = CityTable("heroleveldata", HeroLevelData_ARRAY.Parser).Items;
            hero.Exp += config.Param2 * req.Num;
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
            yield return ItemsPush(new[] { used });
            yield return Reply.Response(CmdType.ResHeroLevelUp, new ResHeroLevelUp { Hero = hero.Clone() });
        }

        #endregion
    }
}
