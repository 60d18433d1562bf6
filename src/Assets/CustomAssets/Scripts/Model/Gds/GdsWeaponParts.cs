/*
 * Indexes WeaponParts rows by Type and then by Rare once LoadData parses the protobuf array in
 * RowData. Callers then fetch one part for a type/rare pair, search all parts by Id, or read the
 * nested map itself. LoadData has to run first; until then every lookup finds nothing.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsWeaponParts : BaseGds
    {
        readonly Dictionary<int, Dictionary<int, WeaponParts>> _dic = new Dictionary<int, Dictionary<int, WeaponParts>>();

        public override void LoadData()
        {
            base.LoadData();
            var dataArray = WeaponParts_ARRAY.Parser.ParseFrom(RowData);
            foreach (var data in dataArray.Items)
            {
                // A repeated Type/Rare pair keeps only its first row; a later row with, say, Type
                // 3 and Rare 2 is dropped without a message.
                if (_dic.ContainsKey(data.Type))
                {
                    if (_dic[data.Type].ContainsKey(data.Rare))
                    {
                        continue;
                    }
                    _dic[data.Type].Add(data.Rare, data);
                    continue;
                }

                var tem = new Dictionary<int, WeaponParts> {{data.Rare, data}};
                _dic.Add(data.Type, tem);
            }
        }

        public WeaponParts GetItemByTypeAndRare(int type, int rare)
        {
            if (_dic.ContainsKey(type) && _dic[type].ContainsKey(rare))
            {
                return _dic[type][rare];
            }
            return null;
        }

        /// <summary>
        /// Ids are not indexed, so this scans every stored row and returns null when none matches.
        /// </summary>
        public WeaponParts GetItemById(int Id)
        {
            foreach (var lvlList in _dic.Values)
            {
                foreach (var wp in lvlList.Values)
                {
                    if (wp.Id == Id)
                    {
                        return wp;
                    }
                }
            }
            return null;
        }

        public Dictionary<int, Dictionary<int, WeaponParts>> GetAllItem()
        {
            return _dic;
        }
    }
}
