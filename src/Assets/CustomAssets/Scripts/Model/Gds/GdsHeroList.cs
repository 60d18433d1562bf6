/*
 * Keeps every HeroList row from RowData in a dictionary by int Id. GetItemById and GetAllItem only
 * read it after LoadData.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsHeroList: BaseGds
    {
        readonly Dictionary<int,  HeroList > _dic = new Dictionary<int,  HeroList >();
        public override void LoadData()
        {
            base.LoadData();
            HeroList_ARRAY heroLists = HeroList_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in heroLists.Items)
            {
                // Duplicates are printed and skipped; no other check rejects a row.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("HeroList 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public HeroList GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // Null for an id that was not loaded.
            return null;
        }


        public Dictionary<int, HeroList> GetAllItem()
        {
            // Callers share this instance with the class.
            return _dic;
        }
    }
}
