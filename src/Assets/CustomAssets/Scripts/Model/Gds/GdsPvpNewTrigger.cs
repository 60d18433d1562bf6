/*
 * Keeps PvpNewTrigger rows in an Id-keyed dictionary. LoadData fills it from the protobuf array in
 * RowData after the base loader runs; GetItemById returns one row or null and GetAllItem returns
 * the dictionary itself.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPvpNewTrigger : BaseGds
    {
        private readonly Dictionary<int, UFramework.PvpNewTrigger> _dic = new Dictionary<int, UFramework.PvpNewTrigger>();

        public GdsPvpNewTrigger() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PvpNewTrigger_ARRAY ar = UFramework.PvpNewTrigger_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PvpNewTrigger obj in ar.Items)
            {
                // The dictionary is never cleared, so a second LoadData logs every Id as a repeat
                // and keeps the rows from the first load.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PvpNewTrigger 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.PvpNewTrigger GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PvpNewTrigger> GetAllItem()
        {
            return _dic;
        }
    }
}
