/*
 * Holds MightiestGeneralEvent rows in a dictionary keyed by Id: LoadData parses RowData once and
 * fills it, then GetItemById and GetAllItem read it.
 */
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsMightiestGeneralEvent : BaseGds
    {
        private readonly Dictionary<int, MightiestGeneralEvent> _dic = new Dictionary<int, MightiestGeneralEvent>();

        public override void LoadData()
        {
            base.LoadData();
            var fieldArray = MightiestGeneralEvent_ARRAY.Parser.ParseFrom(RowData);

            foreach (var item in fieldArray.Items)
            {
                // The first row for an Id wins; rows with Id 3, 4, 3 leave keys 3 and 4, and the
                // second 3 is logged and skipped.
                if (_dic.ContainsKey(item.Id))
                {
                    System.Console.WriteLine("MightiestGeneralEvent 数据中有Id重复数据!! Id:" + item.Id);
                    continue;
                }
                _dic.Add(item.Id, item);
            }
        }
        
        

        public MightiestGeneralEvent GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        /// <summary>
        /// Returns the stored dictionary itself, not a copy.
        /// </summary>
        public Dictionary<int, MightiestGeneralEvent> GetAllItem()
        {
            return _dic;
        }

    }
}
