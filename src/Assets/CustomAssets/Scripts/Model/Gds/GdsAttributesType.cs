/*
 * Loads the AttributesType table keyed by each row's Type value, so GetItemById takes a Type
 * despite its name.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAttributesType : BaseGds
	{
		private readonly Dictionary<int, AttributesType> _dic = new Dictionary<int, AttributesType> ();

		public GdsAttributesType ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AttributesType_ARRAY.Parser.ParseFrom (RowData);
			// When two rows share a Type, the first is kept and the second is only logged.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.Type)) {
					Console.WriteLine ("AttributesType 数据中有Type重复数据!! Type:" + item.Type);
				} else {
					_dic.Add (item.Type, item);
				}
			}
		}

		/// <summary>
		/// Returns null for a Type with no row.
		/// </summary>
		public AttributesType GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, AttributesType> GetAllItem()
		{
			return _dic;
		}
	}
}
