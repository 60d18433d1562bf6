/*
 * Loads Formation rows from RowData into an Id-keyed dictionary and serves lookups by Id or over
 * the whole table. The alias fixes the name Formation to UFramework.Formation, so it resolves to
 * that type even with UnityEngine imported.
 */
using System;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using Formation = UFramework.Formation;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsFormation : BaseGds
    {
        private readonly Dictionary<int, Formation> _dic = new Dictionary<int, Formation>();

        public GdsFormation() : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            Formation_ARRAY tmpJsonDatas = Formation_ARRAY.Parser.ParseFrom(RowData);
            foreach (var data in tmpJsonDatas.Items)
            {
                // The first row per Id is kept; duplicates are logged to the console and skipped.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("Formation 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }

                _dic.Add(data.Id, data);
            }
        }

        /// <summary>
        /// Returns null for an Id with no row.
        /// </summary>
        public Formation GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        public Dictionary<int, Formation> GetAllItem()
        {
            return _dic;
        }
    }
}
