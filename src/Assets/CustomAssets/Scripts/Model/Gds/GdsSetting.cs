/*
 * Keeps Setting rows in a dictionary keyed by Id, filled by LoadData from RowData after the base
 * loader runs. GetItemById and GetAllItem only read it.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsSetting : BaseGds
    {
        private readonly Dictionary<int, UFramework.Setting> _dic = new Dictionary<int, UFramework.Setting>();

        public GdsSetting() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.Setting_ARRAY ar = UFramework.Setting_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.Setting obj in ar.Items)
            {
                // A repeated Id is logged and skipped, leaving the first row.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("Setting 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.Setting GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// Live map, not a copy.
        /// </summary>
        public Dictionary<int, UFramework.Setting> GetAllItem()
        {
            return _dic;
        }
    }
}
