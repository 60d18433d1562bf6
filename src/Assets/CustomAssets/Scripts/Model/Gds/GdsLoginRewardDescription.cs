/*
 * Loads LoginRewardDescription rows from RowData into a dictionary keyed by their ID field, which
 * this table spells ID rather than Id.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsLoginRewardDescription: BaseGds
    {
        readonly Dictionary<int,  LoginRewardDescription > _dic = new Dictionary<int,  LoginRewardDescription >();
        public override void LoadData()
        {
            base.LoadData();
            LoginRewardDescription_ARRAY loginRewardDescriptions = LoginRewardDescription_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in loginRewardDescriptions.Items)
            {
                // Rows that repeat an ID are printed and skipped. _dic is never cleared, so
                // reloading would flag every ID.
                if (_dic.ContainsKey(item.ID))
                {
                    Console.WriteLine("LoginRewardDescription 数据中有ID重复数据!! ID:" + item.ID);
                }
                else
                {
                    _dic.Add(item.ID, item);
                }
            }
        }

        public LoginRewardDescription GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // Null when no row has that ID.
            return null;
        }


        public Dictionary<int, LoginRewardDescription> GetAllItem()
        {
            // The live map, not a copy.
            return _dic;
        }
    }
}
