/*
 * Indexes the EnemySet rows parsed from RowData by Id so they can be fetched one at a time or all
 * together.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsEnemySet : BaseGds
    {
        private readonly Dictionary<int, EnemySet> _dic = new Dictionary<int, EnemySet>();
        
        public GdsEnemySet()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            EnemySet_ARRAY tmpJsonDatas = EnemySet_ARRAY.Parser.ParseFrom(RowData);
            foreach (EnemySet data in tmpJsonDatas.Items)
            {
                // If an Id repeats, the first row stays and the repeat is logged to the console.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("EnemySet 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        /// <summary>
        /// A null result means no row has this Id, so callers must check it before use.
        /// </summary>
        public EnemySet GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, EnemySet> GetAllItem()
        {
            return _dic;
        }
    }
}
