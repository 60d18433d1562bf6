/*
 * Holds the Shop rows keyed by Id: LoadData parses RowData as a Shop_ARRAY after the base load and
 * fills _dic. Both getters read _dic, so lookups find nothing before LoadData runs.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Gds
{
    public class GdsShop : BaseGds
    {
        private readonly Dictionary<int, Shop> _dic = new Dictionary<int, Shop>();

        public override void LoadData()
        {
            base.LoadData();
            Shop_ARRAY array = Shop_ARRAY.Parser.ParseFrom(RowData);
            for (int i = 0; i < array.Items.Count; i++)
            {
                // A repeated Id is skipped silently, so the first row for each Id wins.
                if (_dic.ContainsKey(array.Items[i].Id))
                {

                }
                else
                {
                    _dic.Add(array.Items[i].Id, array.Items[i]);
                }
            }
        }

        /// <summary>
        /// Unknown ids give null, not an exception.
        /// </summary>
        public Shop GetShopItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        public Dictionary<int, Shop> GetAllShop()
        {
            return _dic;
        }
    }
}
