/*
 * Parses the ArmsData table after the base load and stores its rows by Id for lookup.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsArmsData : BaseGds
	{
		private readonly Dictionary<int, ArmsData> _dic = new Dictionary<int, ArmsData> ();

		public GdsArmsData ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = ArmsData_ARRAY.Parser.ParseFrom (RowData);
			// Only the first row with a given Id is kept; repeats are written to the console.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.Id)) {
					Console.WriteLine ("ArmsData 数据中有Id重复数据!! Id:" + item.Id);
				} else {
					_dic.Add (item.Id, item);
				}
			}
		}

		/// <summary>
		/// Returns null when no row has this id.
		/// </summary>
		public ArmsData GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, ArmsData> GetAllItem()
		{
			return _dic;
		}
	}
}
