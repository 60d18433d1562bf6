/*
 * Answers VIP effect queries from the game data tables. It reports whether an effect is "top" at a
 * level and returns the ordered effect list for a level. A lazily built cache maps each VIP level
 * to its effect ids, flagged true when the level is 0 or the level below lacks that effect, and
 * false otherwise. IsTopEffect and GetEffectsByVipLevel build the cache on first use, and TopSort
 * reads it. GetVipMaxLevel scans the level table on every call.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Vip
{
    /// <summary>
    /// vip管理
    /// </summary>
    public class VipManager:NoObjSingleton<VipManager>
    {
        /// <summary>
        /// vip等级——特效信息
        /// </summary>
        private Dictionary<int,Dictionary<int,bool>> _topDictionary;

        /// <summary>
        /// 初始化_topDictionary
        /// </summary>
        private void InitTopDictionary()
        {
            // Rebuilt from scratch. Add throws if the level table yields the same level twice or a
            // level lists the same effect id twice.
            _topDictionary = new Dictionary<int, Dictionary<int, bool>>();
            var sysVipLeverPrimaryDictionary =
                GdsManager.Instance.GetGds<GdsVipPrimary>().GetAllItem();

            foreach (var sysVipLeverPrimary in sysVipLeverPrimaryDictionary.Values)
            {
                int vipLevel = sysVipLeverPrimary.VipLevel;
                var effectIdDictionary = new Dictionary<int, bool>();
                var sysVipEffectList = GdsManager.Instance.GetGds<GdsVipEffect>().GetVipEffects(vipLevel); 
                foreach (var sysVipEffect in sysVipEffectList)
                {
                    // Level 0 has no level below it, so each of its effects is top. Example:
                    // effect 5 at level 3 is true if level 2 has no entry for effect 5, and false
                    // if it has one.
                    if (vipLevel == 0)
                    {
                        effectIdDictionary.Add(sysVipEffect.EffectId,true);
                    }
                    else
                    {
                       var lastSysVipEffect = GdsManager.Instance.GetGds<GdsVipEffect>().GetVipEffectByLevelAndKey(
                           vipLevel - 1, sysVipEffect.EffectId);
                        if (lastSysVipEffect != null)
                        {
                            effectIdDictionary.Add(sysVipEffect.EffectId, false);
                        }
                        else
                        {
                            effectIdDictionary.Add(sysVipEffect.EffectId, true);
                        }
                    }
                }

                _topDictionary.Add(vipLevel, effectIdDictionary);
            }
        }

        /// <summary>
        /// 判断vip此等级是否有该特效且是否顶级
        /// </summary>
        /// <param name="vipLevel"></param>
        /// <param name="effectId"></param>
        /// <returns></returns>
        public bool IsTopEffect(int vipLevel,int effectId)
        {
            // An unknown level or effect id returns false, the same result as an effect that
            // exists but is not top.
            if (_topDictionary == null)
            {
                InitTopDictionary();
            }

            if (!_topDictionary.ContainsKey(vipLevel))
            {
                return false;
            }

            if (!_topDictionary[vipLevel].ContainsKey(effectId))
            {
                return false;
            }

            return _topDictionary[vipLevel][effectId];
        }

        /// <summary>
        /// 获取vip特效根据vip等级
        /// </summary>
        /// <param name="vipLevel"></param>
        /// <returns></returns>
        public List<VipEffect> GetEffectsByVipLevel(int vipLevel)
        {
            // The cache must exist before TopSort reads it during the sort below.
            if (_topDictionary==null)
            {
                InitTopDictionary();
            }

            // Sorts by id descending, then by top flag so top effects come first. Sort reorders
            // the list object that the table call returned.
            var result = GdsManager.Instance.GetGds<GdsVipEffect>().GetVipEffects(vipLevel);
            result.Sort(IdSort);
            result.Sort(TopSort);
            return result;

        }

        public int GetVipMaxLevel()
        {
            var sysVipLeverPrimaryDictionary =GdsManager.Instance.GetGds<GdsVipPrimary>().GetAllItem();
            // Starts at 0, so an empty table or one with only negative levels yields 0.
            int maxLevel = 0;
            foreach (var vipPrimary in sysVipLeverPrimaryDictionary.Values)
            {
                if (vipPrimary.VipLevel > maxLevel)
                {
                    maxLevel = vipPrimary.VipLevel;
                }
            }

            return maxLevel;
        }

        private int IdSort(VipEffect x, VipEffect y)
        {
            //序号大的靠前
            if (x.Id>y.Id)
            {
                // Negative when x has the larger Id, which gives descending order: ids 7 and 3
                // sort as 7, 3.
                return -1;
            }

            if (x.Id<y.Id)
            {
                return 1;
            }

            return 0;
        }


        private int TopSort(VipEffect x, VipEffect y)
        {
            //顶级的靠前
            if (!_topDictionary.ContainsKey(x.VipLevel))
            {
                // Only x's level is looked up, so both effects are treated as belonging to it. A
                // missing level or effect id compares as equal.
                return 0;
            }

            var effectIdDictionary = _topDictionary[x.VipLevel];

            if (!effectIdDictionary.ContainsKey(x.EffectId) || !effectIdDictionary.ContainsKey(y.EffectId))
            {
                return 0;
            }

            bool isTopX = effectIdDictionary[x.EffectId];
            bool isTopY = effectIdDictionary[y.EffectId];

            if (!isTopY)
            {
                // A top effect sorts before a non-top one, and two effects with the same flag
                // compare as equal.
                return isTopX ? -1 : 0;
            }

            return isTopX == true ? 0 : 1;
        }
    }
}
