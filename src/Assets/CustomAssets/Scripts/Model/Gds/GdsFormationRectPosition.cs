/*
 * Parses RowData into FormationRectPosition rows and indexes them by string Id for lookup.
 * LoadData must run before the getters return anything.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsFormationRectPosition: BaseGds
    {
        readonly Dictionary<string,  FormationRectPosition > _dic = new Dictionary<string,  FormationRectPosition >();
        public override void LoadData()
        {
            base.LoadData();
            FormationRectPosition_ARRAY formationRectPositions = FormationRectPosition_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in formationRectPositions.Items)
            {
                // A repeated Id is printed and skipped, so the first row keeps the key. _dic is
                // never cleared, so reloading reports every Id again.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("FormationRectPosition 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public FormationRectPosition GetItemById(string id)
        {
            // Unknown ids give null, and a null id throws from ContainsKey.
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }


        public Dictionary<string, FormationRectPosition> GetAllItem()
        {
            return _dic;
        }
    }
}
