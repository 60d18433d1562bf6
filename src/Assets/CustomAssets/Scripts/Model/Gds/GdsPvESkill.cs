/*
 * Indexes PvESkill rows by Id. LoadData calls the base loader, decodes the protobuf array in
 * RowData and adds every row whose Id is new, and the getters then serve single rows or the whole
 * map.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPvESkill : BaseGds
    {
        private readonly Dictionary<int, UFramework.PvESkill> _dic = new Dictionary<int, UFramework.PvESkill>();

        public GdsPvESkill() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PvESkill_ARRAY ar = UFramework.PvESkill_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PvESkill obj in ar.Items)
            {
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PvESkill 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        /// <summary>
        /// Returns null rather than throwing when the Id is absent, including before LoadData has
        /// run.
        /// </summary>
        public UFramework.PvESkill GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PvESkill> GetAllItem()
        {
            return _dic;
        }
    }
}
