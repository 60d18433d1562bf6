/*
 * Holds Login7 rows from RowData in a dictionary by int Id, for lookup after LoadData runs.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsLogin7: BaseGds
    {
        readonly Dictionary<int,  Login7 > _dic = new Dictionary<int,  Login7 >();
        public override void LoadData()
        {
            // Base loading runs first, then RowData is parsed.
            base.LoadData();
            Login7_ARRAY login7s = Login7_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in login7s.Items)
            {
                // Repeated Ids are printed; the earlier row is the one stored.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("Login7 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public Login7 GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // No entry for the id yields null.
            return null;
        }


        public Dictionary<int, Login7> GetAllItem()
        {
            // Callers get _dic itself.
            return _dic;
        }
    }
}
