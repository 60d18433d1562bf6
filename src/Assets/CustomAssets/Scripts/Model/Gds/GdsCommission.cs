/*
 * Indexes Commission rows by Id after LoadData parses RowData; GetItemById returns null for an
 * absent Id.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommission : BaseGds
    {
        private readonly Dictionary<int, Commission> _dic = new Dictionary<int, Commission>();
        public GdsCommission() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = Commission_ARRAY.Parser.ParseFrom(RowData);
            // The dictionary is not cleared here, so calling LoadData again keeps earlier rows and
            // adds only new Ids.
            foreach (var gds in gdsArray.Items)
            {
                // A repeated Id is only reported on the console; the row already stored stays
                // unchanged.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("Commission 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public Commission GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, Commission> GetAllItem()
        {
            return _dic;
        }
    }
}
