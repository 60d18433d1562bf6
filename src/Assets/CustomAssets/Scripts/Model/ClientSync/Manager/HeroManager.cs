/*
 * Static helpers that answer hero questions for the local player model. Each one combines a hero's
 * ProtoHero record with config tables from GdsManager.Instance.GetGds<T>() and, where needed, the
 * inventory in PlayerData. Talent checks load the talent list for the hero's talent type at its
 * current star. They then compare each talent's PointPosition and PrePoint list against the
 * learned positions in TalentPositions. Upgrade and promote checks combine the player-level hero
 * cap, exp items, and the next Rank row with its four item costs. Learning a talent is a two-step
 * pair: CheckStudyPotential returns a ResultCode, and only after Success should StudyPotential add
 * the position and pass the hero to UpdateHeroData.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    public class HeroManager
    {
        /**
        * 判断英雄的天赋能否学习 是否由钱
        * 逻辑是找出当前英雄所有满足解锁条件能学习的天赋
        * 找出当前拥有碎片最少的天赋值 然后就可以判断所有的能学习的天赋是否需要的碎片都大于或者等于最小的天赋值所需碎片  **/

         public static bool GetHeroTalentCanStudy(PlayerData playerData, ProtoHero heroData)
        {
            // A null hero is rejected before any config lookup is made.
            if (heroData == null)
            {
                return false;
            }
            List<HeroTalent> canLearnTalent = new List<HeroTalent>();
            // The HeroList row supplies HeroTalentType; that type together with the hero's Star
            // selects which talent rows belong to the current star tier.
            HeroList heroData2 = GdsManager.Instance.GetGds<GdsHeroList>()
                .GetItemById(heroData.TypeId);
            List<HeroTalent> allTalent = GdsManager.Instance.GetGds<GdsHeroTalent>()
                .GetItemList(heroData2.HeroTalentType, heroData.Star);
            // Early exit for a fully finished hero, meaning the star equals the number of star
            // attribute rows and every talent of the tier is learned. Example: with 5 star rows, a
            // 5-star hero that has learned all 3 of its tier talents returns false here.
            if (heroData.Star == GdsManager.Instance.GetGds<GdsStarAttribute>().GetAllItem().Count &&
                heroData.TalentPositions.Count == allTalent.Count)
            {
                return false;
            }
            foreach (HeroTalent talent in allTalent)
            {
                //已经学会了该天赋
                if (heroData.TalentPositions.Contains(talent.PointPosition))
                {
                    continue;
                }

                //先行天赋还未学会
                bool isitCheck = true;

                // The talent stays learnable only if every PrePoint position is already learned; a
                // talent with an empty PrePoint list is always kept.
                using (var enumerator = talent.PrePoint.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var prePoint = enumerator.Current;
                        if (!heroData.TalentPositions.Contains(prePoint))
                        {
                            isitCheck = false;
                            break;
                        }
                    }
                }
                if (isitCheck)
                {
                    canLearnTalent.Add(talent);
                }
            }

            // With no learnable talent (every talent of the star tier learned) there is nothing to
            // study, whatever shards the player holds.
            int minShardNeed = 0;
            if (canLearnTalent.Count > 0)
            {
                // Starting at int.MaxValue lets the first cost replace it. Example: learnable
                // costs 30, 20 and 50 leave minShardNeed at 20.
                minShardNeed = int.MaxValue;
                foreach (HeroTalent itemTalent in canLearnTalent)
                {
                    if (itemTalent.CostCardNum < minShardNeed)
                    {
                        minShardNeed = itemTalent.CostCardNum;
                    }
                }

            }
            else
            {
                return false;
            }

            // Shards are found by the HeroShardItem behavior plus the hero's TypeId; having no
            // such item counts as holding 0 shards.
            ProtoItem heroShardItem =
                playerData.GetItemByBehavier(ItemBehavior.HeroShardItem, heroData.TypeId);
            int currentHaveNum = (heroShardItem == null) ? 0 : heroShardItem.Count;
            // Holding at least the cheapest learnable cost is enough. Example: 25 shards against a
            // minimum of 20 gives true, even if other learnable talents cost more.
            return currentHaveNum >= minShardNeed;
        }

        /// <summary>
        /// pos is 1-based, so pos 1 reads PveSkills[0]. Any pos below 1 or above the skill count
        /// returns null.
        /// </summary>
        public static HeroSkillInfo GetSkillByHeroAndPosition(ProtoHero hero, int pos)
        {
            var skillInfoLists = hero.PveSkills;
            HeroSkillInfo result = null;
            for (int i = 0; i < skillInfoLists.Count; ++i)
            {
                if (i + 1 == pos)
                {
                    result = skillInfoLists[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the first talent of the current star tier, in config list order, whose position
        /// is not learned. Prerequisites and shard cost are not checked. Returns null when every
        /// talent in the tier is learned.
        /// </summary>
        public static HeroTalent GetCurrentTalentCanLearn(ProtoHero hero)
        {
            HeroList heroListData = GdsManager.Instance.GetGds<GdsHeroList>()
                .GetItemById(hero.TypeId);
            List<HeroTalent> heroTalents = GdsManager.Instance.GetGds<GdsHeroTalent>()
                .GetItemList(heroListData.HeroTalentType, hero.Star);
            HeroTalent result = null;
            foreach (HeroTalent talent in heroTalents)
            {
                if (!hero.TalentPositions.Contains(talent.PointPosition))
                {
                    result = talent;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Counts the unlearned talents in the current star tier and reports true only when exactly
        /// one remains. Example: 4 talents with 3 learned gives true; 4 learned gives false.
        /// </summary>
        public static bool IsLastTalentCanLearn(ProtoHero hero)
        {
            HeroList heroListData = GdsManager.Instance.GetGds<GdsHeroList>()
                .GetItemById(hero.TypeId);
            List<HeroTalent> heroTalents = GdsManager.Instance.GetGds<GdsHeroTalent>()
                .GetItemList(heroListData.HeroTalentType, hero.Star);
            int canLearnNum = 0;
            foreach (HeroTalent talent in heroTalents)
            {
                if (!hero.TalentPositions.Contains(talent.PointPosition))
                {
                    canLearnNum++;
                }
            }
            return canLearnNum == 1;
        }

        /// <summary>
        /// A hero can upgrade only if it is below the player-level cap from GetCurrentMaxHeroLevel
        /// and the player holds at least one hero exp item.
        /// </summary>
        public static bool CheckHeroCanUpgrade(PlayerData playerData, ProtoHero heroData)
        {
            //1. 判断人物是否升级受限   2. 有经验道具
            int maxLevel = GetCurrentMaxHeroLevel(playerData);

            //1触发
            if (heroData.Level >= maxLevel)
            {
                return false;
            }

            //2触发
            List<ProtoItem> expItems = playerData.GetExpItem(ExpItemType.HeroExpItem);
            if (expItems.Count == 0 || expItems == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The cap comes from the PlayerLevelData row keyed by the player's CurrentLevel, not from
        /// any hero data.
        /// </summary>
        public static int GetCurrentMaxHeroLevel(PlayerData playerData)
        {
            PlayerLevelData levelData = GdsManager.Instance.GetGds<GdsPlayerLevelData>()
            .GetItemById(playerData.CurrentLevel);
            int maxLevel = levelData.UnLockHeroLevel;
            return maxLevel;
        }

        /// <summary>
        /// Sums HeroExp over the HeroLevelData rows whose Id lies in (hero.Level, maxLevel].
        /// Example: a level 3 hero with maxLevel 5 adds rows 4 and 5. Dictionary order does not
        /// affect the sum.
        /// </summary>
        public static int GetTotalCanGainExp(ProtoHero hero, int maxLevel)
        {
            Dictionary<int, HeroLevelData> temp = GdsManager.Instance.GetGds<GdsHeroLevelData>()
                .GetAllItem();
            int totalExp = 0;
            foreach (KeyValuePair<int, HeroLevelData> item in temp)
            {
                if (item.Value.Id > hero.Level && item.Value.Id <= maxLevel)
                {
                    totalExp += item.Value.HeroExp;
                }
            }
            return totalExp;
        }

        public static bool CheckHeroCanPromote(PlayerData playerData, ProtoHero heroData)
        {
            Dictionary<int, Rank> rankDatasFile = GdsManager.Instance.GetGds<GdsRank>().GetAllItem();
            HeroList heroData2 = GdsManager.Instance.GetGds<GdsHeroList>()
                .GetItemById(heroData.TypeId);
            Rank currentRankData = GdsManager.Instance.GetGds<GdsRank>()
                .GetItemByRankLevel(heroData.Rank, heroData2.ArmsType);
            Rank nextRankData = null;

            // Scans every Rank row for the same ArmsType at exactly one RankLevel above the
            // current row; if none is found, the hero is already at the top rank.
            using (var enumerator = rankDatasFile.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    Rank temp = item.Value;
                    //这个称号ID的军种和装备的军种是否一样  是不是下一个级别
                    if (temp.ArmsType == currentRankData.ArmsType && temp.RankLevel == currentRankData.RankLevel + 1)
                    {
                        nextRankData = temp;
                        break;
                    }
                }
            }

            if (nextRankData == null)
            {
                //已经是最高级了
                return false;
            }

            //在战役中不能升级
            if (playerData.IsInCampaign())
            {
                return false;
            }

            //检查英雄等级
            if (heroData.Level < nextRankData.NeedLevel)
            {
                return false;
            }

            //检查消耗
            if (CheckPromoteItemCost(playerData, heroData) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Looks up the Rank row for Rank + 1 by the hero's ArmsType and returns false if there is
        /// none. The four Item/Num slots are then compared one by one against GetItemNumByCgfId.
        /// </summary>
        public static bool CheckPromoteItemCost(PlayerData playerData, ProtoHero ph)
        {
            bool isEnough = true;
            HeroList hd = GdsManager.Instance.GetGds<GdsHeroList>()
                .GetItemById(ph.TypeId);
            Rank rd = GdsManager.Instance.GetGds<GdsRank>().GetItemByRankLevel(ph.Rank + 1, hd.ArmsType);
            if (rd == null)
            {
                return false;
            }
            // The slots are kept as separate pairs, so two cost slots may share an item id.
            List<KeyValuePair<int, int>> dic = new List<KeyValuePair<int, int>>()
            {
                   new KeyValuePair<int, int>(rd.Item, rd.Num),
                   new KeyValuePair<int, int>(rd.Item2, rd.Num2),
                   new KeyValuePair<int, int>(rd.Item3, rd.Num3),
                   new KeyValuePair<int, int>(rd.Item4, rd.Num4)
            };

            // Stops at the first slot whose required count is larger than the amount held.
            using (var enumerator = dic.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    if (item.Value > playerData.GetItemNumByCgfId(item.Key))
                    {
                        isEnough = false;
                        break;
                    }
                }
            }
            return isEnough;
        }

        /// <summary>
        /// Finds the hero whose KeyId equals the request's HeroId. Adds the talent's PointPosition
        /// only when the talent config row exists. The hero is then written back through
        /// UpdateHeroData.
        /// </summary>
        public static void StudyPotential(PlayerData playerData, ReqHeroTalentLearn reqHeroTalentLearn)
        {
            ProtoHero h = new ProtoHero();

            using (var enumerable = playerData.HeroData.GetEnumerator())
            {
                while (enumerable.MoveNext())
                {
                    ProtoHero data = enumerable.Current;
                    if (data.KeyId == reqHeroTalentLearn.HeroId)
                    {
                        h = data;
                        break;
                    }
                }
            }

            HeroTalent talentData = GdsManager.Instance.GetGds<GdsHeroTalent>()
                .GetItemById(reqHeroTalentLearn.TalentConfigId);
            if (talentData != null)
            {
                h.TalentPositions.Add(talentData.PointPosition);
            }
            playerData.UpdateHeroData(h, true);
        }

        /// <summary>
        /// Hero ownership is checked first. Every other rejection from CheckPotentialCanStudy
        /// (unknown talent id, wrong star, already learned) is reported as HeroTalentHasLearned.
        /// </summary>
        public static CmdWrapper.Types.ResultCode CheckStudyPotential(PlayerData playerData, ReqHeroTalentLearn reqHeroTalentLearn)
        {
            if (!CheckHeroExist(playerData, reqHeroTalentLearn.HeroId))
            {
                return CmdWrapper.Types.ResultCode.HeroNotHasOwn;
            }
            if (!CheckPotentialCanStudy(playerData, reqHeroTalentLearn.HeroId, reqHeroTalentLearn.TalentConfigId))
            {
                return CmdWrapper.Types.ResultCode.HeroTalentHasLearned;
            }

            return CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// Linear scan of the player's heroes by KeyId; returns on the first match.
        /// </summary>
        public static bool CheckHeroExist(PlayerData playerData, long id)
        {

            using (var enumerable = playerData.HeroData.GetEnumerator())
            {
                while (enumerable.MoveNext())
                {
                    ProtoHero item = enumerable.Current;
                    if (item.KeyId == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static bool CheckPotentialCanStudy(PlayerData playerData, long id, int potentialId)
        {
            ProtoHero ph = new ProtoHero();

            using (var enumerable = playerData.HeroData.GetEnumerator())
            {
                while (enumerable.MoveNext())
                {
                    ProtoHero item = enumerable.Current;
                    if (item.KeyId == id)
                    {
                        ph = item;
                        break;
                    }
                }
            }
            if (ph == null) {
                return false;
            }
            // The talent must exist, must belong to the hero's current star, and must not be
            // learned yet. Prerequisites and shard cost are not checked here.
            HeroTalent td = GdsManager.Instance.GetGds<GdsHeroTalent>()
                .GetItemById(potentialId);
            if (td == null) {
                return false;
            }
            //判断星级
            if (td.HeroStarLevel != ph.Star)
            {
                return false;
            }
            //判断是否学过
            if (ph.TalentPositions.Contains(td.PointPosition))
            {
                return false;
            }
            return true;
        }
    }
}
