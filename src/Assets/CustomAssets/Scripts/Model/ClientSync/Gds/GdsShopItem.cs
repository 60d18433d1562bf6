/*
 * Caches ShopItem rows by Id: LoadData decodes RowData into a ShopItem_ARRAY and copies each entry
 * into _dic, and the lookups below read only that dictionary.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Gds
{
    public class GdsShopItem : BaseGds
    {
        private readonly Dictionary<int, ShopItem> _dic = new Dictionary<int, ShopItem>();

        public override void LoadData()
        {
            base.LoadData();
            ShopItem_ARRAY array = ShopItem_ARRAY.Parser.ParseFrom(RowData);
            for (int i = 0; i < array.Items.Count; i++)
            {
                // Later rows that share an Id are dropped without any log, and the earlier row
                // stays.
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
        /// Yields null when the id was never loaded.
        /// </summary>
        public ShopItem GetShopItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        /// <summary>
        /// Returns the internal dictionary itself.
        /// </summary>
        public Dictionary<int, ShopItem> GetAllShopItems()
        {
            return _dic;
        }
    }
}
