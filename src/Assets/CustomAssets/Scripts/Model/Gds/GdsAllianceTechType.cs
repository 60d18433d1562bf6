/*
 * Loads the AllianceTechType table and indexes its rows by Id for direct lookup or a full listing.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAllianceTechType : BaseGds
	{
		private readonly Dictionary<int, AllianceTechType> _dic = new Dictionary<int, AllianceTechType> ();

		public GdsAllianceTechType ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AllianceTechType_ARRAY.Parser.ParseFrom (RowData);
			// A row with an Id already in the dictionary is reported on the console and left out.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.Id)) {
					Console.WriteLine ("AllianceTechType 数据中有Id重复数据!! Id:" + item.Id);
				} else {
					_dic.Add (item.Id, item);
				}
			}
		}

		public AllianceTechType GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		/// <summary>
		/// Exposes the live dictionary, so any change by a caller is visible to every other user.
		/// </summary>
		public Dictionary<int, AllianceTechType> GetAllItem()
		{
			return _dic;
		}
	}
}
