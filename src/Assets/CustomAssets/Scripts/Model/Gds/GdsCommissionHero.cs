/*
 * Keeps CommissionHero rows from RowData indexed by Id for direct lookup, with null returned when
 * an Id is absent.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionHero : BaseGds
    {
        private readonly Dictionary<int, CommissionHero> _dic = new Dictionary<int, CommissionHero>();
        public GdsCommissionHero() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CommissionHero_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // The existence check comes first so a repeated Id is logged and skipped instead
                // of throwing from Add.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CommissionHero 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CommissionHero GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CommissionHero> GetAllItem()
        {
            // The cache itself, not a copy.
            return _dic;
        }
    }
}
