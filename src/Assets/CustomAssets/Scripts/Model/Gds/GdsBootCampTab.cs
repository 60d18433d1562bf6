/*
 * Caches BootCampTab rows by Id from RowData and finds a tab either by Id or by its MainType and
 * SubType pair.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsBootCampTab : BaseGds
    {
        private readonly Dictionary<int, BootCampTab> _dic = new Dictionary<int, BootCampTab>();
        public GdsBootCampTab() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = BootCampTab_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Only the first row per Id is kept; later ones are logged to the console and
                // skipped.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("BootCampTab 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public BootCampTab GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, BootCampTab> GetAllItem()
        {
            return _dic;
        }
        public BootCampTab GetBootCampTabByType(int mainType, int subType)
        {
            // Linear scan over all tabs; the first with both types matching is returned, null if
            // none does, so a duplicated type pair resolves to one tab only.
            foreach (var bootCampTab in _dic.Values)
            {
                if (bootCampTab.MainType == mainType && bootCampTab.SubType == subType)
                {
                    return bootCampTab;
                }
            }
            return null;
        }
    }
}
