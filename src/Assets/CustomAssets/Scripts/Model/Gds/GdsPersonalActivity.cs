/*
 * Indexes PersonalActivity rows by their ID field. LoadData runs the base loader, decodes the
 * protobuf array from RowData and inserts each row, and the getters then look rows up by that ID
 * or hand out the whole map.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPersonalActivity : BaseGds
    {
        private readonly Dictionary<int, UFramework.PersonalActivity> _dic = new Dictionary<int, UFramework.PersonalActivity>();

        public GdsPersonalActivity() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PersonalActivity_ARRAY ar = UFramework.PersonalActivity_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PersonalActivity obj in ar.Items)
            {
                // The key is the row's ID property, written in capitals here; a repeated ID keeps
                // the first row and only prints a console line.
                if (_dic.ContainsKey(obj.ID))
                {
                    Console.WriteLine("PersonalActivity 数据中有ID重复数据!! ID:" + obj.ID);
                    continue;
                }
                _dic.Add(obj.ID, obj);
            }
        }

        public UFramework.PersonalActivity GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PersonalActivity> GetAllItem()
        {
            return _dic;
        }
    }
}
