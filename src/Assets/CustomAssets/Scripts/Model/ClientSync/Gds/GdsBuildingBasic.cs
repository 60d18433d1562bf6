/*
 * Indexes the parsed BuildingBasic rows by TypeId and keeps a side list of the rows whose
 * Decoration is nonzero; LoadData must run before the lookups, which otherwise see empty
 * collections.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Gds
{
    public class GdsBuildingBasic : BaseGds
    {
        private readonly Dictionary<int, BuildingBasic> _dic = new Dictionary<int, BuildingBasic>();
        private readonly List<BuildingBasic> _decorateList = new List<BuildingBasic>(); 
        public GdsBuildingBasic() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = BuildingBasic_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // A repeated TypeId is skipped without any log, so the first row wins and its
                // later twin never reaches the decoration list either.
                if (_dic.ContainsKey(gds.TypeId))
                {
                    continue;
                }
                _dic.Add(gds.TypeId, gds);
                if (gds.Decoration !=0 )
                {
                   _decorateList.Add(gds);
                }
            }
        }
        public BuildingBasic GetItemById(int id)
        {
            // Returns null for an unknown TypeId.
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, BuildingBasic> GetAllItem()
        {
            return _dic;
        }
        public List<BuildingBasic> GetAllDecorates()
        {
           return _decorateList;
        }
    }
}
