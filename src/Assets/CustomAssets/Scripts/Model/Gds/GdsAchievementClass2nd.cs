/*
 * Loads the AchievementClass2nd table into an Id-keyed dictionary and answers lookups on it,
 * including queries by first class. GetItemsByFirtClass scans every row for a matching
 * BelongFirstClass and orders the matches by ClassSecondRank. GetItemIdsByFirtClass reuses that
 * result and keeps only the Ids, so both methods return rows in the same order.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAchievementClass2nd : BaseGds
	{
		private readonly Dictionary<int, AchievementClass2nd> _dic = new Dictionary<int, AchievementClass2nd> ();

		public GdsAchievementClass2nd ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AchievementClass2nd_ARRAY.Parser.ParseFrom (RowData);
			// For a repeated Id the first row wins and later ones are logged and skipped.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.Id)) {
					Console.WriteLine ("AchievementClass2nd 数据中有Id重复数据!! Id:" + item.Id);
				} else {
					_dic.Add (item.Id, item);
				}
			}
		}

		public AchievementClass2nd GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, AchievementClass2nd> GetAllItem()
		{
			return _dic;
		}

        public List<AchievementClass2nd> GetItemsByFirtClass(int firstClass)
        {
            // A new list is built on each call, so an unknown first class gives an empty list, not
            // null.
            var list = new List<AchievementClass2nd>();
            var dic = GetAllItem();
            foreach (var iter in dic)
            {
                if(iter.Value.BelongFirstClass == firstClass)
                {
                    list.Add(iter.Value);
                }
            }

            if(list.Count > 1)
            {
                // Sorts ascending by ClassSecondRank, so ranks 3, 1, 2 come out as 1, 2, 3.
                // List.Sort is not stable, so rows with equal rank may appear in any order.
                list.Sort((AchievementClass2nd a, AchievementClass2nd b) =>
                {
                    return a.ClassSecondRank.CompareTo(b.ClassSecondRank);
                });
            }

            return list;
        }

        public List<int> GetItemIdsByFirtClass(int firstClass)
        {
            var list = new List<int>();
            var info = GetItemsByFirtClass(firstClass);
            foreach(var iter in info)
            {
                list.Add(iter.Id);
            }

            return list;
        }
    }
}
