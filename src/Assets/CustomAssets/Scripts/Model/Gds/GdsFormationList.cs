/*
 * Loads FormationList rows from RowData into an Id-keyed dictionary and reports duplicate Ids
 * through UnityEngine.Debug.LogError. Through GetPositions it exposes one of nine float lists per
 * row, chosen by a count from 1 to 9. GetPositions relies on GetItemById, so it only works after
 * LoadData has stored the requested Id.
 */
using UFramework;
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsFormationList : BaseGds
    {
        private readonly Dictionary<int, FormationList> _dic = new Dictionary<int, FormationList>();
        
        public GdsFormationList()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            FormationList_ARRAY tmpJsonDatas = FormationList_ARRAY.Parser.ParseFrom(RowData);
            foreach (FormationList data in tmpJsonDatas.Items)
            {
                // The first row for an Id is kept; later repeats are logged as errors and skipped.
                if (_dic.ContainsKey(data.Id))
                {
                    UnityEngine.Debug.LogError("FormationList 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        public FormationList GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// Picks Num1 to Num9 by n; for example, n = 4 returns formation.Num4. The result is the
        /// row's own RepeatedField, so changing it changes the loaded data. The id must be loaded,
        /// because GetItemById returns null otherwise and reading a field from null throws
        /// NullReferenceException.
        /// </summary>
        public RepeatedField<float> GetPositions(int id, int n)
        {
            FormationList formation = GetItemById(id);

            switch (n)
            {
                case 1:
                    return formation.Num1;
                case 2:
                    return formation.Num2;
                case 3:
                    return formation.Num3;
                case 4:
                    return formation.Num4;
                case 5:
                    return formation.Num5;
                case 6:
                    return formation.Num6;
                case 7:
                    return formation.Num7;
                case 8:
                    return formation.Num8;
                case 9:
                    return formation.Num9;
                // Any n outside 1 to 9, such as 0 or 10, falls back to Num1.
                default:
                    return formation.Num1;
            }
        }
        
        /// <summary>
        /// Returns the live dictionary, not a copy.
        /// </summary>
        public Dictionary<int, FormationList> GetAllItem()
        {
            return _dic;
        }
    }
}
