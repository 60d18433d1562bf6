/*
 * Builds an int-keyed index of GeneralTalentType rows from the protobuf bytes in RowData, and
 * answers lookups by Id or returns the whole index.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsGeneralTalentType: BaseGds
    {
        readonly Dictionary<int,  GeneralTalentType > _dic = new Dictionary<int,  GeneralTalentType >();
        public override void LoadData()
        {
            base.LoadData();
            GeneralTalentType_ARRAY generalTalentTypes = GeneralTalentType_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in generalTalentTypes.Items)
            {
                // Duplicates are only printed; the row stored first stays.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("GeneralTalentType 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public GeneralTalentType GetItemById(int id)
        {
            // Missing ids return null rather than throwing, so callers must check.
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }


        public Dictionary<int, GeneralTalentType> GetAllItem()
        {
            // Callers receive the same dictionary instance that _dic holds.
            return _dic;
        }
    }
}
