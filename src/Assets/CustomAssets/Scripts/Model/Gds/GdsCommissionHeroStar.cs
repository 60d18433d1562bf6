/*
 * Stores CommissionHeroStar rows parsed from RowData under their Id and answers single lookups,
 * null on a miss, or hands out the whole dictionary.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionHeroStar : BaseGds
    {
        private readonly Dictionary<int, CommissionHeroStar> _dic = new Dictionary<int, CommissionHeroStar>();
        public GdsCommissionHeroStar() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CommissionHeroStar_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Duplicate Ids are reported and skipped, so running LoadData again without
                // clearing keeps the old rows and adds only unseen Ids.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CommissionHeroStar 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CommissionHeroStar GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CommissionHeroStar> GetAllItem()
        {
            return _dic;
        }
    }
}
