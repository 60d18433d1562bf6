/*
 * Builds an in-memory lookup of PVPSkill records keyed by Id. LoadData decodes the protobuf array
 * in RowData and fills _dic, and the two getters then read that dictionary, so they return nothing
 * useful until LoadData has run.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPVPSkill : BaseGds
    {
        private readonly Dictionary<int, UFramework.PVPSkill> _dic = new Dictionary<int, UFramework.PVPSkill>();

        public GdsPVPSkill() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PVPSkill_ARRAY ar = UFramework.PVPSkill_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PVPSkill obj in ar.Items)
            {
                // On a duplicate Id the first record stays and later ones are only logged, so rows
                // with Ids 5, 7, 5 give a table of two entries.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PVPSkill 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.PVPSkill GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PVPSkill> GetAllItem()
        {
            return _dic;
        }
    }
}
