/*
 * Turns the PerformanceViewList rows in RowData into an Id-keyed dictionary. LoadData fills it
 * after the base loader has run, and GetItemById and GetAllItem only read it.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPerformanceViewList : BaseGds
    {
        private readonly Dictionary<int, UFramework.PerformanceViewList> _dic = new Dictionary<int, UFramework.PerformanceViewList>();

        public GdsPerformanceViewList() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PerformanceViewList_ARRAY ar = UFramework.PerformanceViewList_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PerformanceViewList obj in ar.Items)
            {
                // The dictionary is never cleared, so calling LoadData again treats every reloaded
                // Id as a duplicate, logs it and keeps the old row.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PerformanceViewList 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        /// <summary>
        /// Yields null for an unknown Id instead of throwing, so callers must check the result.
        /// </summary>
        public UFramework.PerformanceViewList GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PerformanceViewList> GetAllItem()
        {
            return _dic;
        }
    }
}
