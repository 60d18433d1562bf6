/*
 * Parses the AlliancePerssion table after the base load and stores its rows by Id for lookup.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAlliancePerssion : BaseGds
	{
		private readonly Dictionary<int, AlliancePerssion> _dic = new Dictionary<int, AlliancePerssion> ();

		public GdsAlliancePerssion ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AlliancePerssion_ARRAY.Parser.ParseFrom (RowData);
			// Any Id seen before is written to the console, and that row is skipped.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.Id)) {
					Console.WriteLine ("AlliancePerssion 数据中有Id重复数据!! Id:" + item.Id);
				} else {
					_dic.Add (item.Id, item);
				}
			}
		}

		public AlliancePerssion GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		/// <summary>
		/// Callers receive the cache itself, so changes they make alter the shared data.
		/// </summary>
		public Dictionary<int, AlliancePerssion> GetAllItem()
		{
			return _dic;
		}
	}
}
