/*
 * Loads Iap rows from RowData and keys them by their string ProductId, not by a numeric Id.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsIap: BaseGds
    {
        readonly Dictionary<string,  Iap > _dic = new Dictionary<string,  Iap >();
        public override void LoadData()
        {
            base.LoadData();
            Iap_ARRAY iaps = Iap_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in iaps.Items)
            {
                // A repeated ProductId is printed and the later row is dropped.
                if (_dic.ContainsKey(item.ProductId))
                {
                    Console.WriteLine("Iap 数据中有ProductId重复数据!! ProductId:" + item.ProductId);
                }
                else
                {
                    _dic.Add(item.ProductId, item);
                }
            }
        }

        public Iap GetItemById(string id)
        {
            // The id looked up is a ProductId. Unknown ones give null, and a null one makes
            // ContainsKey throw.
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }


        public Dictionary<string, Iap> GetAllItem()
        {
            // Returns the live map.
            return _dic;
        }
    }
}
