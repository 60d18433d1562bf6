/*
 * Loads AllianceFlag rows from RowData and keeps them in a dictionary keyed by Id.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAllianceFlag : BaseGds
	{
		private readonly Dictionary<int, AllianceFlag> _dic = new Dictionary<int, AllianceFlag> ();

		public GdsAllianceFlag ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AllianceFlag_ARRAY.Parser.ParseFrom (RowData);
			// A second row with the same Id is logged to the console and not stored.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.Id)) {
					Console.WriteLine ("AllianceFlag 数据中有Id重复数据!! Id:" + item.Id);
				} else {
					_dic.Add (item.Id, item);
				}
			}
		}

		/// <summary>
		/// Gives null when no row with this id was loaded.
		/// </summary>
		public AllianceFlag GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, AllianceFlag> GetAllItem()
		{
			return _dic;
		}
	}
}
