/*
 * Stores the unlock description rows keyed by Id: LoadData parses RowData as an
 * UnlockTypeDesc_ARRAY after the base load and fills _dic, which both getters read.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    /// <summary>
    /// 显示解锁的文本信息
    /// </summary>
    public class GdsUnlockTypeDesc : BaseGds
    {
        /// <summary>
        /// Not cleared between loads, so rows already present are never replaced.
        /// </summary>
        private readonly Dictionary<int, UnlockTypeDesc> _dic = new Dictionary<int, UnlockTypeDesc>();

        public GdsUnlockTypeDesc()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = UnlockTypeDesc_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                // Duplicates are logged and skipped.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("UnlockTypeDesc 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        /// <summary>
        /// Returns null for an id with no row.
        /// </summary>
        public UnlockTypeDesc GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        /// <summary>
        /// Returns the backing dictionary.
        /// </summary>
        public Dictionary<int, UnlockTypeDesc> GetAllItem()
        {
            return _dic;
        }
    }
}
