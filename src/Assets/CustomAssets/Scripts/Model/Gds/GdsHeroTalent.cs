/*
 * Indexes HeroTalent rows by int Id and adds two searches over all rows: one by hero type and star
 * level, and one by type, point position and star level. Both searches scan every entry, so their
 * cost grows with the table.
 */
using System.Collections.Generic;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsHeroTalent: BaseGds
    {
        readonly Dictionary<int,  HeroTalent > _dic = new Dictionary<int,  HeroTalent >();
        public override void LoadData()
        {
            base.LoadData();
            HeroTalent_ARRAY heroTalents = HeroTalent_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in heroTalents.Items)
            {
                if (_dic.ContainsKey(item.Id))
                {
                    // Duplicate Ids are logged as errors, and the first row stays.
                    Debug.LogError("HeroTalent 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public HeroTalent GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public List<HeroTalent> GetItemList(int typeid, int star)
        {
            List<HeroTalent> list = new List<HeroTalent>();
            // Collects every match in dictionary enumeration order. No match gives an empty list,
            // not null.
            foreach (var item in _dic)
            {
                if (item.Value.HeroType == typeid && item.Value.HeroStarLevel == star) {
                    list.Add(item.Value);
                }
            }
            return list;
        }


        public Dictionary<int, HeroTalent> GetAllItem()
        {
            return _dic;
        }

        public HeroTalent GetItemByPosIdAndStarLevel(int herotype,int pos, int star)
        {
            // Returns the first row found with all three fields equal, or null. If several rows
            // match, which one comes back follows enumeration order.
            foreach (var item in _dic)
            {
                if (item.Value.HeroType == herotype && item.Value.PointPosition == pos && item.Value.HeroStarLevel == star) {
                    return item.Value;
                }
            }
            return null;
        }
    }
}
