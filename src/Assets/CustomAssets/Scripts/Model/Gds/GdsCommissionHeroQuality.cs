/*
 * Builds an Id-keyed cache of CommissionHeroQuality rows when LoadData parses RowData; GetItemById
 * returns the row or null.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionHeroQuality : BaseGds
    {
        private readonly Dictionary<int, CommissionHeroQuality> _dic = new Dictionary<int, CommissionHeroQuality>();
        public GdsCommissionHeroQuality() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CommissionHeroQuality_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Keeps the first row for each Id; any later row reusing that Id is written to the
                // console and discarded.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CommissionHeroQuality 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CommissionHeroQuality GetItemById(int id)
        {
            // ContainsKey guards the indexer, which would otherwise throw on a missing key.
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CommissionHeroQuality> GetAllItem()
        {
            return _dic;
        }
    }
}
