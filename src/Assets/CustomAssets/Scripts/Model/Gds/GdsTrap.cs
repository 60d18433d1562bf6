/*
 * Caches Trap rows keyed by TrapId rather than Id: LoadData parses RowData as a Trap_ARRAY and
 * fills _dic, which GetItemById and GetAllItem read.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsTrap : BaseGds
    {
        private readonly Dictionary<int, Trap> _dic = new Dictionary<int, Trap>();

        public GdsTrap()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = Trap_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                // A repeated TrapId is logged and the later row discarded.
                if (_dic.ContainsKey(item.TrapId))
                {
                    Console.WriteLine("Trap 数据中有TrapId重复数据!! TrapId:" + item.TrapId);
                }
                else
                {
                    _dic.Add(item.TrapId, item);
                }
            }
        }

        /// <summary>
        /// The id argument is matched against TrapId, and a miss gives null.
        /// </summary>
        public Trap GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        /// <summary>
        /// Returns _dic itself.
        /// </summary>
        public Dictionary<int, Trap> GetAllItem()
        {
            return _dic;
        }
    }
}
