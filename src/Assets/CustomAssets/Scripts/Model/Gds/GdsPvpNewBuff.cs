/*
 * Holds PvpNewBuff rows keyed by Id, filled by LoadData from the protobuf bytes in RowData after
 * the base loader runs; GetItemById and GetAllItem read the result.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPvpNewBuff : BaseGds
    {
        private readonly Dictionary<int, UFramework.PvpNewBuff> _dic = new Dictionary<int, UFramework.PvpNewBuff>();

        public GdsPvpNewBuff() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PvpNewBuff_ARRAY ar = UFramework.PvpNewBuff_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PvpNewBuff obj in ar.Items)
            {
                // A duplicate Id logs a console line and skips the row, so rows 4, 4, 9 load as
                // two entries.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PvpNewBuff 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.PvpNewBuff GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// The returned map is shared, not copied.
        /// </summary>
        public Dictionary<int, UFramework.PvpNewBuff> GetAllItem()
        {
            return _dic;
        }
    }
}
