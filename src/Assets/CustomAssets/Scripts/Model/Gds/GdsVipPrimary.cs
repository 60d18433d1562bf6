/*
 * Caches VipPrimary rows by Id and finds one by VIP level: LoadData parses RowData as a
 * VipPrimary_ARRAY into _dic, and GetVipByVipLevel scans its values.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    /// <summary>
    /// 新Vip配置
    /// </summary>
    public class GdsVipPrimary : BaseGds
    {
        private readonly Dictionary<int, VipPrimary> _dic = new Dictionary<int, VipPrimary>();

        public GdsVipPrimary()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = VipPrimary_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                // Repeated Ids are logged and the earlier row kept.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("VipPrimary 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        /// <summary>
        /// Null on a miss.
        /// </summary>
        public VipPrimary GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        public Dictionary<int, VipPrimary> GetAllItem()
        {
            return _dic;
        }

        /// <summary>
        /// A linear scan that returns the first row, in enumeration order, whose VipLevel matches,
        /// or null if none does. If several rows share a level, only one is reachable here.
        /// </summary>
        public VipPrimary GetVipByVipLevel(int vipLevel)
        {
            foreach (var vipPrimary in _dic.Values)
            {
                if (vipPrimary.VipLevel == vipLevel)
                {
                    return vipPrimary;
                }
            }
            return null;
        }
    }
}
