/*
 * Turns the LordAvatar table in RowData into an int-keyed dictionary for lookups by Id or of all
 * rows.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsLordAvatar: BaseGds
    {
        readonly Dictionary<int,  LordAvatar > _dic = new Dictionary<int,  LordAvatar >();
        public override void LoadData()
        {
            // Base load first, then parse.
            base.LoadData();
            LordAvatar_ARRAY lordAvatars = LordAvatar_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in lordAvatars.Items)
            {
                // The first row for an Id wins; duplicates are only printed.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("LordAvatar 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public LordAvatar GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // Unknown ids produce null.
            return null;
        }


        public Dictionary<int, LordAvatar> GetAllItem()
        {
            // Returns the same dictionary the class keeps.
            return _dic;
        }
    }
}
