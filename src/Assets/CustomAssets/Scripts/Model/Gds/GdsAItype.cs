/*
 * Keeps the AItype table in memory: LoadData runs the base load, parses RowData and indexes each
 * row by Id, and GetItemById and GetAllItem then read that index.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAItype : BaseGds
	{
		private readonly Dictionary<int, AItype> _dic = new Dictionary<int, AItype> ();

		public GdsAItype ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AItype_ARRAY.Parser.ParseFrom (RowData);
			// If an Id repeats, the first row is kept and each later one is only logged to the
			// console and dropped.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.Id)) {
					Console.WriteLine ("AItype 数据中有Id重复数据!! Id:" + item.Id);
				} else {
					_dic.Add (item.Id, item);
				}
			}
		}

		public AItype GetItemById(int id)
		{
			// An unknown id yields null instead of throwing.
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, AItype> GetAllItem()
		{
			return _dic;
		}
	}
}
