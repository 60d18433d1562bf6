/*
 * Caches BootCamp rows by Id after LoadData parses RowData, and answers queries by Id, by a
 * MainType and SubType pair, or by TaskId; the last two scan every cached row.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsBootCamp : BaseGds
    {
        private readonly Dictionary<int, BootCamp> _dic = new Dictionary<int, BootCamp>();
        public GdsBootCamp() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = BootCamp_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Duplicate Ids are logged and the later row is dropped.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("BootCamp 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public BootCamp GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, BootCamp> GetAllItem()
        {
            return _dic;
        }
        public List<BootCamp> GetBootCampsByType(int mainType, int subType)
        {
            // A fresh list is built on each call, so the result is empty, never null, when no row
            // matches both types.
            List<BootCamp> bootCamps = new List<BootCamp>();
            foreach (var bootCamp in _dic.Values)
            {
                if (bootCamp.MainType == mainType && bootCamp.SubType == subType)
                {
                    bootCamps.Add(bootCamp);
                }
            }
            return bootCamps;
        }
        
        public BootCamp GetBootCampByTaskId(int taskConfigId)
        {
            // Returns the first row found with this TaskId, or null; if several rows share a
            // TaskId, only one of them is reachable here.
            foreach (var bootCamp in _dic.Values)
            {
                if (bootCamp.TaskId == taskConfigId)
                {
                    return bootCamp;
                }
            }
            return null;
        }
    }
}
