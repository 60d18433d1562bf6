/*
 * Turns the serialized HeroAI table in RowData into an int-keyed dictionary that GetItemById and
 * GetAllItem read once LoadData has run.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsHeroAI: BaseGds
    {
        readonly Dictionary<int,  HeroAI > _dic = new Dictionary<int,  HeroAI >();
        public override void LoadData()
        {
            // The base class step runs before RowData is parsed.
            base.LoadData();
            HeroAI_ARRAY heroAIs = HeroAI_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in heroAIs.Items)
            {
                // Rows that repeat an Id are printed and not stored.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("HeroAI 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public HeroAI GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // Null signals an unknown id.
            return null;
        }


        public Dictionary<int, HeroAI> GetAllItem()
        {
            // Not a copy.
            return _dic;
        }
    }
}
