/*
 * Stores LuckyCost rows parsed from RowData in a dictionary by int Id, and serves single or full
 * lookups.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsLuckyCost: BaseGds
    {
        /// <summary>
        /// Filled only by LoadData and never cleared.
        /// </summary>
        readonly Dictionary<int,  LuckyCost > _dic = new Dictionary<int,  LuckyCost >();
        public override void LoadData()
        {
            base.LoadData();
            LuckyCost_ARRAY luckyCosts = LuckyCost_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in luckyCosts.Items)
            {
                // A second row with the same Id is printed and ignored.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("LuckyCost 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public LuckyCost GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // Null means the id is not in the table.
            return null;
        }


        public Dictionary<int, LuckyCost> GetAllItem()
        {
            // Returns _dic directly.
            return _dic;
        }
    }
}
