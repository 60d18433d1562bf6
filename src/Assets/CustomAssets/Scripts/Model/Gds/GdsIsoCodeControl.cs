/*
 * Loads IsoCodeControl rows from RowData into a dictionary keyed by string Id, and serves lookups
 * by that string.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsIsoCodeControl: BaseGds
    {
        readonly Dictionary<string,  IsoCodeControl > _dic = new Dictionary<string,  IsoCodeControl >();
        public override void LoadData()
        {
            base.LoadData();
            IsoCodeControl_ARRAY isoCodeControls = IsoCodeControl_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in isoCodeControls.Items)
            {
                // String Ids are compared with the dictionary's default case-sensitive ordinal
                // comparer, so ids that differ only by case are distinct.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("IsoCodeControl 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public IsoCodeControl GetItemById(string id)
        {
            // Null for unknown ids; passing null throws ArgumentNullException.
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }


        public Dictionary<string, IsoCodeControl> GetAllItem()
        {
            // The live map, not a copy.
            return _dic;
        }
    }
}
