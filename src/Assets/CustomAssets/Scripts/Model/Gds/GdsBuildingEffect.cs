/*
 * Keeps the BuildingEffect rows parsed from RowData in a dictionary by Id for lookup, returning
 * null when an Id is not present.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsBuildingEffect : BaseGds
    {
        private readonly Dictionary<int, BuildingEffect> _dic = new Dictionary<int, BuildingEffect>();
        public GdsBuildingEffect() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = BuildingEffect_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Because this check runs before Add, a repeated Id only produces a console line
                // instead of the exception Dictionary.Add would throw.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("BuildingEffect 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public BuildingEffect GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, BuildingEffect> GetAllItem()
        {
            return _dic;
        }
    }
}
