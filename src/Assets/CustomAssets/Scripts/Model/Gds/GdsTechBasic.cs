/*
 * Keeps TechBasic rows keyed by Id: LoadData parses RowData as a TechBasic_ARRAY after the base
 * load and fills _dic, and the getters read only that dictionary.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    /// <summary>
    /// 科技的基础类
    /// </summary>
    public class GdsTechBasic : BaseGds
    {
        /// <summary>
        /// Never cleared, so repeated loads keep earlier entries.
        /// </summary>
        private readonly Dictionary<int, TechBasic> _dic = new Dictionary<int, TechBasic>();

        public GdsTechBasic()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = TechBasic_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                // A duplicate Id is logged and the first row retained.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("TechBasic 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        /// <summary>
        /// Yields null for an id with no row.
        /// </summary>
        public TechBasic GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        public Dictionary<int, TechBasic> GetAllItem()
        {
            return _dic;
        }
    }
}
