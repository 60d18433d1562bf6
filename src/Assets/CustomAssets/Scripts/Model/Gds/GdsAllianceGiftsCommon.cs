/*
 * Loads the AllianceGiftsCommon table and keys its rows by CommonID rather than an Id field, so
 * GetItemById expects a CommonID.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAllianceGiftsCommon : BaseGds
	{
		private readonly Dictionary<int, AllianceGiftsCommon> _dic = new Dictionary<int, AllianceGiftsCommon> ();

		public GdsAllianceGiftsCommon ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AllianceGiftsCommon_ARRAY.Parser.ParseFrom (RowData);
			// A repeated CommonID keeps the first row; later ones are logged and dropped.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.CommonID)) {
					Console.WriteLine ("AllianceGiftsCommon 数据中有CommonID重复数据!! CommonID:" + item.CommonID);
				} else {
					_dic.Add (item.CommonID, item);
				}
			}
		}

		public AllianceGiftsCommon GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		/// <summary>
		/// Returns the live dictionary, not a copy, so caller edits change what later lookups see.
		/// </summary>
		public Dictionary<int, AllianceGiftsCommon> GetAllItem()
		{
			return _dic;
		}
	}
}
