/*
 * Parses the Default_ARRAY bytes in RowData into a dictionary keyed by each record's Id and
 * answers lookups from it. LoadData must run before GetItemById or GetAllItem, since the
 * dictionary starts empty.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsDefault : BaseGds
    {
        private readonly Dictionary<int, Default> _dic = new Dictionary<int, Default>();

        public GdsDefault()
        {

        }

        public override void LoadData()
        {
            base.LoadData();
            var infos = Default_ARRAY.Parser.ParseFrom(RowData);
            foreach (var cur in infos.Items)
            {
                // A repeated Id is logged and skipped, so the first record with that Id is the one
                // kept.
                if (_dic.ContainsKey(cur.Id))
                {
                    EDebug.LogError("Default 数据中有Id重复数据!! Id:" + cur.Id);
                }
                else
                {
                    _dic.Add(cur.Id, cur);
                }
            }
        }

        public Default GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // An unknown id yields null rather than throwing.
            return null;
        }

        public Dictionary<int, Default> GetAllItem()
        {
            // Returns the live dictionary, so changes made by a caller also change later lookups.
            return _dic;
        }
    }
}
