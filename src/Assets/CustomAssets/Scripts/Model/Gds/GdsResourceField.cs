/*
 * Keeps ResourceField rows in a dictionary keyed by Id. LoadData calls the base loader, parses the
 * protobuf array from RowData and adds rows, and the two getters read the dictionary afterwards.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsResourceField : BaseGds
    {
        private readonly Dictionary<int, UFramework.ResourceField> _dic = new Dictionary<int, UFramework.ResourceField>();

        public GdsResourceField() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.ResourceField_ARRAY ar = UFramework.ResourceField_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.ResourceField obj in ar.Items)
            {
                // The first row per Id wins, so for Ids 2, 2, 3 only two rows load and one line is
                // printed.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("ResourceField 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.ResourceField GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// Shared dictionary, not a copy.
        /// </summary>
        public Dictionary<int, UFramework.ResourceField> GetAllItem()
        {
            return _dic;
        }
    }
}
