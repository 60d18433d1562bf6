/*
 * Indexes MachineLevel rows from RowData by int Id, and adds a search by machine and level over
 * all rows.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsMachineLevel: BaseGds
    {
        readonly Dictionary<int,  MachineLevel > _dic = new Dictionary<int,  MachineLevel >();
        public override void LoadData()
        {
            base.LoadData();
            MachineLevel_ARRAY machineLevels = MachineLevel_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in machineLevels.Items)
            {
                // Duplicate Ids are printed, and the first row is kept.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("MachineLevel 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public MachineLevel GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }


        public Dictionary<int, MachineLevel> GetAllItem()
        {
            return _dic;
        }

        public MachineLevel GetMachineLevelByLevel(int machineId, int level)
        {
            // Levels of zero or below are treated as level 1, so level 0 or -3 looks up level 1 of
            // the machine.
            if (level <= 0)
            {
                level = 1;
            }
            // A linear scan that returns the first row matching both machine and level in
            // enumeration order, or null when none does.
            foreach (var item in _dic.Values)
            {
                if (item.MachineId == machineId && item.Level == level)
                {
                    return item;
                }
            }
            return null;
        }
    }
}
