/*
 * Decodes the protobuf bytes in RowData into AchievementClass1st rows and indexes them by Id in
 * one dictionary. LoadData has to run before GetItemById or GetAllItem can return any row.
 */
using UFramework;
namespace Assets.CustomAssets.Scripts.Model.Gds
{
    //////////////////////////////////////////////////////////////////////////
    public class GdsAchievementClass1st : BaseGds
    {
        readonly System.Collections.Generic.Dictionary<int, AchievementClass1st> _dic =
                                     new System.Collections.Generic.Dictionary<int, AchievementClass1st>();

        //////////////////////////////////////////////////////////////////////////
        public GdsAchievementClass1st()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            // base.LoadData runs before RowData is read, and ParseFrom throws on bytes that are
            // not a valid AchievementClass1st_ARRAY.
            AchievementClass1st_ARRAY Items = AchievementClass1st_ARRAY.Parser.ParseFrom(this.RowData);
            foreach (AchievementClass1st item in Items.Items)
            {
                // When an Id repeats, the first row stays and later rows are only logged. _dic is
                // never cleared, so a second LoadData call logs every row as a duplicate.
                if (_dic.ContainsKey(item.Id))
                {
                    System.Console.WriteLine("AchievementClass1st 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        /// <summary>
        /// Returns null for an id that was not loaded.
        /// </summary>
        public AchievementClass1st GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// Returns the live dictionary, so any change a caller makes also changes what GetItemById
        /// finds.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, AchievementClass1st> GetAllItem()
        {
            return _dic;
        }
        //////////////////////////////////////////////////////////////////////////
    }
    //////////////////////////////////////////////////////////////////////////
}
