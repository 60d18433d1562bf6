/*
 * Turns the MightiestGeneralReward rows in RowData into a dictionary keyed by ID; base.LoadData
 * runs first, then the parsing and filling.
 */
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsMightiestGeneralReward : BaseGds
    {
        private readonly Dictionary<int, MightiestGeneralReward> _dic = new Dictionary<int, MightiestGeneralReward>();

        public override void LoadData()
        {
            base.LoadData();
            var fieldArray = MightiestGeneralReward_ARRAY.Parser.ParseFrom(RowData);

            foreach (var item in fieldArray.Items)
            {
                // With rows whose IDs are 10, 10, 11, the dictionary ends with 10 and 11; the
                // later 10 only produces a console message.
                if (_dic.ContainsKey(item.ID))
                {
                    System.Console.WriteLine("MightiestGeneralReward 数据中有ID重复数据!! ID:" + item.ID);
                    continue;
                }
                _dic.Add(item.ID, item);
            }
        }
        
        

        public MightiestGeneralReward GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        /// <summary>
        /// Callers get the live dictionary, so edits made through it change later lookups.
        /// </summary>
        public Dictionary<int, MightiestGeneralReward> GetAllItem()
        {
            return _dic;
        }

    }
}
