/*
 * Indexes LordIcon rows from RowData by int Id once LoadData has run.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsLordIcon: BaseGds
    {
        readonly Dictionary<int,  LordIcon > _dic = new Dictionary<int,  LordIcon >();
        public override void LoadData()
        {
            // Runs the base step before RowData is parsed.
            base.LoadData();
            LordIcon_ARRAY lordIcons = LordIcon_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in lordIcons.Items)
            {
                // Repeated Ids are printed and the later rows discarded.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("LordIcon 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public LordIcon GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // Returns null when the id was never loaded.
            return null;
        }


        public Dictionary<int, LordIcon> GetAllItem()
        {
            // Callers share this instance, so changes they make affect GetItemById.
            return _dic;
        }
    }
}
