/*
 * Caches TechType rows by Id, parsing RowData as a TechType_ARRAY after the base LoadData. Lookups
 * read _dic and are empty until that load.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsTechType : BaseGds
    {
        private readonly Dictionary<int, TechType> _dic = new Dictionary<int, TechType>();

        public GdsTechType()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = TechType_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                // Repeated Ids are reported and ignored, so the earliest row stands.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("TechType 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        /// <summary>
        /// Null when id was not loaded.
        /// </summary>
        public TechType GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        /// <summary>
        /// Caller edits to the returned map affect later lookups.
        /// </summary>
        public Dictionary<int, TechType> GetAllItem()
        {
            return _dic;
        }
    }
}
