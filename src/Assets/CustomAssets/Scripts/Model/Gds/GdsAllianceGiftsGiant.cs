/*
 * Loads the AllianceGiftsGiant table and keys each row by GiantLevel, so GetItemById takes a
 * GiantLevel value despite its name.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAllianceGiftsGiant : BaseGds
	{
		private readonly Dictionary<int, AllianceGiftsGiant> _dic = new Dictionary<int, AllianceGiftsGiant> ();

		public GdsAllianceGiftsGiant ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AllianceGiftsGiant_ARRAY.Parser.ParseFrom (RowData);
			// Two rows with the same GiantLevel cannot both be kept; the first stays and the
			// second is logged.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.GiantLevel)) {
					Console.WriteLine ("AllianceGiftsGiant 数据中有GiantLevel重复数据!! GiantLevel:" + item.GiantLevel);
				} else {
					_dic.Add (item.GiantLevel, item);
				}
			}
		}

		/// <summary>
		/// A GiantLevel with no row returns null.
		/// </summary>
		public AllianceGiftsGiant GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, AllianceGiftsGiant> GetAllItem()
		{
			return _dic;
		}
	}
}
