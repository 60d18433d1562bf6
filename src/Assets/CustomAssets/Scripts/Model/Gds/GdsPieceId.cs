/*
 * Maps PieceId rows by their Count field rather than an Id. LoadData decodes RowData after the
 * base loader and fills the map, and GetItemById then takes a Count value.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPieceId : BaseGds
    {
        private readonly Dictionary<int, UFramework.PieceId> _dic = new Dictionary<int, UFramework.PieceId>();

        public GdsPieceId() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PieceId_ARRAY ar = UFramework.PieceId_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PieceId obj in ar.Items)
            {
                // Two rows with the same Count collide: the first wins and the second is logged.
                if (_dic.ContainsKey(obj.Count))
                {
                    Console.WriteLine("PieceId 数据中有Count重复数据!! Count:" + obj.Count);
                    continue;
                }
                _dic.Add(obj.Count, obj);
            }
        }

        /// <summary>
        /// The id argument is compared with Count, so GetItemById(3) returns the row whose Count is
        /// 3, or null.
        /// </summary>
        public UFramework.PieceId GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PieceId> GetAllItem()
        {
            return _dic;
        }
    }
}
