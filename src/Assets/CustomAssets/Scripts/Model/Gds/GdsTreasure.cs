/*
 * Keeps Treasure rows keyed by their ID field: LoadData decodes RowData into a Treasure_ARRAY and
 * adds each row to _dic for the getters below.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsTreasure : BaseGds
    {
        private readonly Dictionary<int, Treasure> _dic = new Dictionary<int, Treasure>();

        public GdsTreasure()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = Treasure_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                // The first row per ID wins, and clashes are printed to the console.
                if (_dic.ContainsKey(item.ID))
                {
                    Console.WriteLine("Treasure 数据中有ID重复数据!! ID:" + item.ID);
                }
                else
                {
                    _dic.Add(item.ID, item);
                }
            }
        }

        /// <summary>
        /// Looks up by the ID field and returns null when absent.
        /// </summary>
        public Treasure GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        /// <summary>
        /// Hands out the live map.
        /// </summary>
        public Dictionary<int, Treasure> GetAllItem()
        {
            return _dic;
        }
    }
}
