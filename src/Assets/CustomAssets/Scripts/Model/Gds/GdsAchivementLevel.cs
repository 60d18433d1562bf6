/*
 * Loads the AchivementLevel table by Id and converts between a level and accumulated experience.
 * Both conversions treat Ids as consecutive levels from 1 up to the row count, with each row's Exp
 * as that level's amount.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAchivementLevel : BaseGds
	{
		private readonly Dictionary<int, AchivementLevel> _dic = new Dictionary<int, AchivementLevel> ();

		public GdsAchivementLevel ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AchivementLevel_ARRAY.Parser.ParseFrom (RowData);
			// A duplicate Id keeps the first row; later ones are logged and dropped.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.Id)) {
					Console.WriteLine ("AchivementLevel 数据中有Id重复数据!! Id:" + item.Id);
				} else {
					_dic.Add (item.Id, item);
				}
			}
		}

		public AchivementLevel GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, AchivementLevel> GetAllItem()
		{
			return _dic;
		}

        public int getTotalExpByLevel(int lv)
        {
            // Clamps lv into 1..row count, then sums Exp over every row whose key is at most lv.
            // With Exp 100, 200, 300 for ids 1–3: lv 2 gives 300; lv 0 is raised to 1 and gives
            // 100; lv 9 is lowered to 3 and gives 600. An empty table gives 0.
            if(lv < 1)
            {
                lv = 1;
            }
            int exp = 0;
            var dic = GetAllItem();
            int total = dic.Count;
            if(lv > total)
            {
                lv = total;
            }
            foreach (var iter in dic)
            {
                if(iter.Key > lv)
                {
                    continue;
                }

                exp += iter.Value.Exp;
            }
            return exp;
        }

        public int getLevelByExp(int exp)
        {
            int lv = 0;
            int total = GetAllItem().Count;
            int level = 0;
            // Walks ids 1..row count, adding each Exp, and returns the zero-based index of the
            // first id whose running total exceeds exp. With Exp 100, 200, 300: exp 50 gives 0,
            // and exp 150 gives 1 (totals 100, then 300). An exp of 600 or more never breaks the
            // loop and returns 0. Ids missing from the table are skipped.
            for (int i = 0; i < total; i++)
            {
                int idx = i + 1;
                var info = GetItemById(idx);
                if(info == null)
                {
                    continue;
                }

                level += info.Exp;
                if(exp < level)
                {
                    lv = i;
                    break;
                }
            }

            return lv;
        }
    }
}
