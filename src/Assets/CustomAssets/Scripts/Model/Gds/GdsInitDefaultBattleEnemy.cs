/*
 * Builds a dictionary of InitDefaultBattleEnemy rows keyed by int Id from the bytes in RowData,
 * for lookup after LoadData.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsInitDefaultBattleEnemy: BaseGds
    {
        readonly Dictionary<int,  InitDefaultBattleEnemy > _dic = new Dictionary<int,  InitDefaultBattleEnemy >();
        public override void LoadData()
        {
            // Base loading happens before RowData is parsed. _dic is not cleared, so a repeat call
            // reports existing Ids as duplicates.
            base.LoadData();
            InitDefaultBattleEnemy_ARRAY initDefaultBattleEnemys = InitDefaultBattleEnemy_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in initDefaultBattleEnemys.Items)
            {
                // The first row per Id is kept.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("InitDefaultBattleEnemy 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public InitDefaultBattleEnemy GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // Returns null when the id is absent.
            return null;
        }


        public Dictionary<int, InitDefaultBattleEnemy> GetAllItem()
        {
            return _dic;
        }
    }
}
