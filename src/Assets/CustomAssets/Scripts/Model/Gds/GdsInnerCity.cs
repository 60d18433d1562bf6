/*
 * Parses InnerCity_ARRAY bytes from RowData into InnerCity records indexed by Id; both getters
 * read that index, which stays empty until LoadData has run.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsInnerCity : BaseGds
    {
        private readonly Dictionary<int, InnerCity> _dic = new Dictionary<int, InnerCity>();

        public GdsInnerCity()
        {

        }

        public override void LoadData()
        {
            base.LoadData();
            var infos = InnerCity_ARRAY.Parser.ParseFrom(RowData);
            foreach (var cur in infos.Items)
            {
                // The first record with a given Id is kept; any later copy is only logged.
                if (_dic.ContainsKey(cur.Id))
                {
                    EDebug.LogError("InnerCity 数据中有Id重复数据!! Id:" + cur.Id);
                }
                else
                {
                    _dic.Add(cur.Id, cur);
                }
            }
        }

        public InnerCity GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // Callers must handle null for ids that are absent from the data.
            return null;
        }

        public Dictionary<int, InnerCity> GetAllItem()
        {
            // Hands out the same dictionary instance, not a copy.
            return _dic;
        }
    }
}
