/*
 * Turns RowData into CampaignPoint rows indexed by Id; lookups by Id return null on a miss, and
 * GetAllItem exposes the same dictionary.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCampaignPoint : BaseGds
    {
        private readonly Dictionary<int, CampaignPoint> _dic = new Dictionary<int, CampaignPoint>();
        public GdsCampaignPoint() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CampaignPoint_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // If the table lists an Id twice, the earlier row is kept and the later one only
                // logged, so rows with Ids 7, 7, 8 store two entries.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CampaignPoint 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CampaignPoint GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CampaignPoint> GetAllItem()
        {
            return _dic;
        }
    }
}
