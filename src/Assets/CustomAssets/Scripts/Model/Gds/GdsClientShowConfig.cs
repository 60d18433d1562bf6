/*
 * Caches ClientShowConfig rows by Id from RowData so other code can look a row up by Id, getting
 * null when absent, or walk all rows.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsClientShowConfig : BaseGds
    {
        private readonly Dictionary<int, ClientShowConfig> _dic = new Dictionary<int, ClientShowConfig>();
        public GdsClientShowConfig() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = ClientShowConfig_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // The first row per Id wins; later rows with that Id are reported and skipped.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("ClientShowConfig 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public ClientShowConfig GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, ClientShowConfig> GetAllItem()
        {
            // Returned by reference, so changes made through it reach every later caller.
            return _dic;
        }
    }
}
