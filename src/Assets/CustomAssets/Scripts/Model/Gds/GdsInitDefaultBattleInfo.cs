/*
 * Indexes InitDefaultBattleInfo rows from RowData by their BattleID, so GetItemById takes a
 * BattleID rather than a row Id.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsInitDefaultBattleInfo: BaseGds
    {
        readonly Dictionary<int,  InitDefaultBattleInfo > _dic = new Dictionary<int,  InitDefaultBattleInfo >();
        public override void LoadData()
        {
            base.LoadData();
            InitDefaultBattleInfo_ARRAY initDefaultBattleInfos = InitDefaultBattleInfo_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in initDefaultBattleInfos.Items)
            {
                // Rows that share a BattleID are printed, and only the first is kept.
                if (_dic.ContainsKey(item.BattleID))
                {
                    Console.WriteLine("InitDefaultBattleInfo 数据中有BattleID重复数据!! BattleID:" + item.BattleID);
                }
                else
                {
                    _dic.Add(item.BattleID, item);
                }
            }
        }

        public InitDefaultBattleInfo GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                // Reached only when the BattleID exists; otherwise the method returns null.
                return _dic[id];
            }
            return null;
        }


        public Dictionary<int, InitDefaultBattleInfo> GetAllItem()
        {
            // Exposes _dic directly, so edits by callers change later lookups.
            return _dic;
        }
    }
}
