/*
 * Reads HeroLevelData rows from RowData and stores each under its int Id, giving lookup by Id and
 * access to all rows.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsHeroLevelData: BaseGds
    {
        readonly Dictionary<int,  HeroLevelData > _dic = new Dictionary<int,  HeroLevelData >();
        public override void LoadData()
        {
            base.LoadData();
            HeroLevelData_ARRAY heroLevelDatas = HeroLevelData_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in heroLevelDatas.Items)
            {
                // If two rows share an Id, the one parsed first is kept and the other is printed.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("HeroLevelData 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public HeroLevelData GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                // Checks first and then indexes, so a missing id returns null instead of throwing
                // KeyNotFoundException.
                return _dic[id];
            }
            return null;
        }


        public Dictionary<int, HeroLevelData> GetAllItem()
        {
            return _dic;
        }
    }
}
