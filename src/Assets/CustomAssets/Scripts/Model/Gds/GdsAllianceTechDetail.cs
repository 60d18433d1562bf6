/*
 * Loads AllianceTechDetail rows by Id and, when first needed, regroups them by TechId into lists
 * sorted by Level. GetLevel1Data and GetItemByIdAndLevel each build this grouping through
 * InitListDic on their first call, then read only the grouped lists. Because the grouping is built
 * once, rows added by a later LoadData do not reach it.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsAllianceTechDetail : BaseGds
	{
		private readonly Dictionary<int, AllianceTechDetail> _dic = new Dictionary<int, AllianceTechDetail> ();

        /// <summary>
        /// Maps each TechId to that tech's rows in ascending Level order; InitListDic fills it
        /// once.
        /// </summary>
        private readonly Dictionary<int, List<AllianceTechDetail>> _listDic = new Dictionary<int, List<AllianceTechDetail>>();

        /// <summary>
        /// Set after the first InitListDic, so the grouping is not rebuilt and rows are not
        /// appended twice.
        /// </summary>
        private bool _islistdicinit = false;

        public GdsAllianceTechDetail ()
		{

		}

		public override void LoadData ()
		{
			base.LoadData ();
			var arr = AllianceTechDetail_ARRAY.Parser.ParseFrom (RowData);
			// A duplicate Id keeps the first row and logs the later one.
			foreach (var item in arr.Items) {
				if (_dic.ContainsKey (item.Id)) {
					Console.WriteLine ("AllianceTechDetail 数据中有Id重复数据!! Id:" + item.Id);
				} else {
					_dic.Add (item.Id, item);
				}
			}
		}

		public AllianceTechDetail GetItemById(int id)
		{
			if (_dic.ContainsKey (id)) {
				return _dic[id];
			}
			return null;
		}

		public Dictionary<int, AllianceTechDetail> GetAllItem()
		{
			return _dic;
		}

        public AllianceTechDetail GetLevel1Data(int level)
        {
            if(!_islistdicinit)
            {
                InitListDic();
                _islistdicinit = true;
            }
            // The argument is used as a TechId key, and element 0 is that tech's lowest-Level row.
            // A TechId with no rows throws KeyNotFoundException.
            return _listDic[level][0];
        }

        public AllianceTechDetail GetItemByIdAndLevel(int id, int level)
        {
            if (!_islistdicinit)
            {
                InitListDic();
                _islistdicinit = true;
            }

            // Here id is a TechId. Its list is scanned for an exact Level match, and null is
            // returned when the tech or the level is absent. If two rows share a Level, the first
            // in sorted order is returned.
            if(_listDic.ContainsKey(id))
            {
                for(int i = 0; i < _listDic[id].Count; i++)
                {
                    if(_listDic[id][i].Level == level)
                    {
                        return _listDic[id][i];
                    }
                }
            }
            return null;
        }

        private void InitListDic()
        {
            foreach (var iter in _dic)
            {
                if(_listDic.ContainsKey(iter.Value.TechId))
                {
                    _listDic[iter.Value.TechId].Add(iter.Value);
                }
                else
                {
                    var list = new List<AllianceTechDetail>();
                    list.Add(iter.Value);
                    _listDic.Add(iter.Value.TechId, list);
                }
            }

            foreach (var iter in _listDic)
            {
                iter.Value.Sort(DetailSort);
            }
        }

        /// <summary>
        /// Orders rows by ascending Level, so Levels 3, 1, 2 sort to 1, 2, 3.
        /// </summary>
        private int DetailSort(AllianceTechDetail x, AllianceTechDetail y)
        {
            if(x.Level > y.Level)
            {
                return 1;
            }
            else if(x.Level < y.Level)
            {
                return -1;
            }
            return 0;
        }
    }
}
