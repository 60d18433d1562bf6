/*
 * Holds VipEffect rows by Id and answers queries by VIP level. LoadData parses RowData as a
 * VipEffect_ARRAY into _dic, and the level-based getters scan that dictionary's values linearly on
 * every call.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsVipEffect : BaseGds
    {
        private readonly Dictionary<int, VipEffect> _dic = new Dictionary<int, VipEffect>();

        public GdsVipEffect()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = VipEffect_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                // The first row per Id is kept, and repeats are logged.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("VipEffect 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public VipEffect GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        public Dictionary<int, VipEffect> GetAllItem()
        {
            return _dic;
        }
        
        /// <summary>
        /// Builds a new list on each call and returns it empty, never null, when no row has this
        /// level. For example, rows (level 3, effect 5) and (level 3, effect 7) both come back for
        /// 3.
        /// </summary>
        public List<VipEffect> GetVipEffects(int vipLevel)
        {
            var result = new List<VipEffect>();
            foreach (var vipEffect in _dic.Values)
            {
                if (vipEffect.VipLevel == vipLevel)
                {
                    result.Add(vipEffect);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns the first row, in dictionary enumeration order, that matches both values, or
        /// null. With the rows above, (3, 7) gives the second.
        /// </summary>
        public VipEffect GetVipEffectByLevelAndKey(int vipLevel,int effectId)
        {
            foreach (var vipEffect in _dic.Values)
            {
                if (vipEffect.VipLevel == vipLevel && vipEffect.EffectId == effectId)
                {
                    return vipEffect;
                }
            }
            return null;
        }
        
    }
}
