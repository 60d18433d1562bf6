/*
 * Builds a dictionary of Region rows keyed by Id from the bytes in RowData. LoadData must run,
 * after its base call, before GetItemById or GetAllItem returns anything.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsRegion : BaseGds
    {
        private readonly Dictionary<int, UFramework.Region> _dic = new Dictionary<int, UFramework.Region>();

        public GdsRegion() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.Region_ARRAY ar = UFramework.Region_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.Region obj in ar.Items)
            {
                // Checking first keeps Dictionary.Add from throwing on a repeated Id; the repeat
                // is printed and skipped.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("Region 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.Region GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.Region> GetAllItem()
        {
            return _dic;
        }
    }
}
