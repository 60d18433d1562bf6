/*
 * Maps TechLevel rows by Id: LoadData decodes RowData into a TechLevel_ARRAY and stores each row
 * in _dic, which both getters read; before loading they find nothing.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsTechLevel : BaseGds
    {
        private readonly Dictionary<int, TechLevel> _dic = new Dictionary<int, TechLevel>();

        public GdsTechLevel()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = TechLevel_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                // Only the first row for each Id is kept, and later ones are printed and dropped.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("TechLevel 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        /// <summary>
        /// Returns null on a miss.
        /// </summary>
        public TechLevel GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        /// <summary>
        /// Returns the dictionary itself.
        /// </summary>
        public Dictionary<int, TechLevel> GetAllItem()
        {
            return _dic;
        }
    }
}
