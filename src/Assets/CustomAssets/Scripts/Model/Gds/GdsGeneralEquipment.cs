/*
 * Parses RowData into GeneralEquipment rows and keeps them in a dictionary by int Id. The two
 * getters read it after LoadData has run.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsGeneralEquipment: BaseGds
    {
        readonly Dictionary<int,  GeneralEquipment > _dic = new Dictionary<int,  GeneralEquipment >();
        public override void LoadData()
        {
            // The base load runs first, before RowData is parsed.
            base.LoadData();
            GeneralEquipment_ARRAY generalEquipments = GeneralEquipment_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in generalEquipments.Items)
            {
                // Later rows with an Id already seen are printed and dropped.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("GeneralEquipment 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public GeneralEquipment GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }


        public Dictionary<int, GeneralEquipment> GetAllItem()
        {
            // Hands out the live dictionary, not a copy.
            return _dic;
        }
    }
}
