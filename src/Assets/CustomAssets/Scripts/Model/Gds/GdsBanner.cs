/*
 * Loads the Banner table and indexes its rows by the ID field for lookup.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsBanner : BaseGds
	{
		private readonly Dictionary<int, Banner> _dic = new Dictionary<int, Banner> ();

		public GdsBanner ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = Banner_ARRAY.Parser.ParseFrom (RowData);
			// A repeated ID keeps the first row; each later one is logged and dropped.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.ID)) {
					Console.WriteLine ("Banner 数据中有ID重复数据!! ID:" + item.ID);
				} else {
					_dic.Add (item.ID, item);
				}
			}
		}

		/// <summary>
		/// Returns null when no banner has this ID.
		/// </summary>
		public Banner GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, Banner> GetAllItem()
		{
			return _dic;
		}
	}
}
