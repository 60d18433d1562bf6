/*
 * Loads the base weapon table into _dic keyed by Id, parsing RowData as a WeaponBasic_ARRAY after
 * the base LoadData. The getters read only that dictionary.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    /// <summary>
    /// 基础骨骼武器属性表
    /// </summary>
    public class GdsWeaponBasic : BaseGds
    {
        private readonly Dictionary<int, WeaponBasic> _dic = new Dictionary<int, WeaponBasic>();

        public GdsWeaponBasic()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = WeaponBasic_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                // Only the first row per Id is kept, and duplicates go to the console.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("WeaponBasic 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        /// <summary>
        /// Null for unknown ids, not an exception.
        /// </summary>
        public WeaponBasic GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        /// <summary>
        /// Returns the dictionary itself, so edits through it persist.
        /// </summary>
        public Dictionary<int, WeaponBasic> GetAllItem()
        {
            return _dic;
        }
    }
}
