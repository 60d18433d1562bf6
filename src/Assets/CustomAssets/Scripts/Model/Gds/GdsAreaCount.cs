/*
 * Loads the AreaCount table keyed by BlockID instead of an Id field, so GetItemById expects a
 * BlockID.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAreaCount : BaseGds
	{
		private readonly Dictionary<int, AreaCount> _dic = new Dictionary<int, AreaCount> ();

		public GdsAreaCount ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AreaCount_ARRAY.Parser.ParseFrom (RowData);
			// A BlockID that repeats keeps its first row and logs the rest.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.BlockID)) {
					Console.WriteLine ("AreaCount 数据中有BlockID重复数据!! BlockID:" + item.BlockID);
				} else {
					_dic.Add (item.BlockID, item);
				}
			}
		}

		/// <summary>
		/// Returns null for a BlockID with no row.
		/// </summary>
		public AreaCount GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, AreaCount> GetAllItem()
		{
			return _dic;
		}
	}
}
