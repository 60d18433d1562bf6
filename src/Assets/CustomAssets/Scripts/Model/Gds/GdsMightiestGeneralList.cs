/*
 * Loads MightiestGeneralList rows from RowData into a dictionary keyed by the uppercase ID field,
 * so callers can look up one row by ID or read the whole set.
 */
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsMightiestGeneralList : BaseGds
    {
        private readonly Dictionary<int, MightiestGeneralList> _dic = new Dictionary<int, MightiestGeneralList>();

        public override void LoadData()
        {
            base.LoadData();
            var fieldArray = MightiestGeneralList_ARRAY.Parser.ParseFrom(RowData);

            foreach (var item in fieldArray.Items)
            {
                // Duplicate IDs are logged to the console and dropped, so only the earliest row
                // for each ID is kept.
                if (_dic.ContainsKey(item.ID))
                {
                    System.Console.WriteLine("MightiestGeneralList 数据中有ID重复数据!! ID:" + item.ID);
                    continue;
                }
                _dic.Add(item.ID, item);
            }
        }
        
        

        public MightiestGeneralList GetItemById(int id)
        {
            // An ID absent from the table gives null.
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, MightiestGeneralList> GetAllItem()
        {
            return _dic;
        }

    }
}
