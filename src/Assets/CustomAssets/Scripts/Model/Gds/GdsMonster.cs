/*
 * Keeps Monster rows in a dictionary keyed by Id; LoadData builds it from RowData, and callers
 * read it by Id or as a whole.
 */
using System.Collections.Generic;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsMonster : BaseGds
    {
        private readonly Dictionary<int, Monster> _dic = new Dictionary<int, Monster>();

        public override void LoadData()
        {
            base.LoadData();
            var fieldArray = Monster_ARRAY.Parser.ParseFrom(RowData);

            foreach (var item in fieldArray.Items)
            {
                if (_dic.ContainsKey(item.Id))
                {
                    // Unlike the console logging in the other tables, a duplicate Id here is
                    // reported with Unity's Debug.LogError; the first row with that Id still
                    // stays.
                    Debug.LogError("Monster 数据中有Id重复数据!! Id:" + item.Id);
                    continue;
                }
                _dic.Add(item.Id, item);
            }
        }
        
        

        public Monster GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, Monster> GetAllItem()
        {
            return _dic;
        }

    }
}
