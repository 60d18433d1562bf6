/*
 * Maps PvpNewTarget rows by TargetTypeId instead of an Id. LoadData parses RowData after the base
 * loader and fills the map, and GetItemById takes a TargetTypeId value in its id parameter.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPvpNewTarget : BaseGds
    {
        private readonly Dictionary<int, UFramework.PvpNewTarget> _dic = new Dictionary<int, UFramework.PvpNewTarget>();

        public GdsPvpNewTarget() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PvpNewTarget_ARRAY ar = UFramework.PvpNewTarget_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PvpNewTarget obj in ar.Items)
            {
                // Each target type keeps only its first row; a second row with the same
                // TargetTypeId is logged and dropped.
                if (_dic.ContainsKey(obj.TargetTypeId))
                {
                    Console.WriteLine("PvpNewTarget 数据中有TargetTypeId重复数据!! TargetTypeId:" + obj.TargetTypeId);
                    continue;
                }
                _dic.Add(obj.TargetTypeId, obj);
            }
        }

        /// <summary>
        /// id is matched against TargetTypeId, and a value with no row gives null.
        /// </summary>
        public UFramework.PvpNewTarget GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PvpNewTarget> GetAllItem()
        {
            return _dic;
        }
    }
}
