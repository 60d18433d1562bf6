/*
 * Loads City rows from RowData into a dictionary by Id; GetItemById gives the row or null, and
 * GetAllItem gives the dictionary itself.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCity : BaseGds
    {
        private readonly Dictionary<int, City> _dic = new Dictionary<int, City>();
        public GdsCity() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = City_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Repeated Ids are printed and skipped, leaving the first row for each Id in place
                // and unchanged.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("City 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public City GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, City> GetAllItem()
        {
            return _dic;
        }
    }
}
