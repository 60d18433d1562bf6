/*
 * Loads the AttackType table by Id and serves lookups from the in-memory dictionary.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
	public class GdsAttackType : BaseGds
	{
		private readonly Dictionary<int, AttackType> _dic = new Dictionary<int, AttackType> ();

		public GdsAttackType ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AttackType_ARRAY.Parser.ParseFrom (RowData);
			// A duplicate Id keeps the first row and logs the extra ones.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.Id)) {
					Console.WriteLine ("AttackType 数据中有Id重复数据!! Id:" + item.Id);
				} else {
					_dic.Add (item.Id, item);
				}
			}
		}

		/// <summary>
		/// An unknown id yields null instead of an exception.
		/// </summary>
		public AttackType GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, AttackType> GetAllItem()
		{
			return _dic;
		}
	}
}
