/*
 * Loads MachineBasic rows from RowData into a dictionary by int Id, which GetItemById and
 * GetAllItem read after LoadData.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsMachineBasic: BaseGds
    {
        readonly Dictionary<int,  MachineBasic > _dic = new Dictionary<int,  MachineBasic >();
        public override void LoadData()
        {
            base.LoadData();
            MachineBasic_ARRAY machineBasics = MachineBasic_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in machineBasics.Items)
            {
                // Only the first row per Id is stored; duplicates are printed.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("MachineBasic 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public MachineBasic GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // Missing ids give null rather than an exception.
            return null;
        }


        public Dictionary<int, MachineBasic> GetAllItem()
        {
            // Not a copy, so caller edits reach later lookups.
            return _dic;
        }
    }
}
