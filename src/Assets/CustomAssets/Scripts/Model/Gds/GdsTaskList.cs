/*
 * Loads TaskList rows into a dictionary by Id and, in the same pass, sorts them into three lists
 * by TaskType. The getters hand out those collections directly, so all of them stay empty until
 * LoadData has run.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    /// <summary>
    /// 任务功能相关：
    /// </summary>
    public class GdsTaskList : BaseGds
    {
        private readonly Dictionary<int, TaskList> _dic = new Dictionary<int, TaskList>();
        /// <summary>
        /// The three lists are filled only by LoadData and never cleared, so a second load appends
        /// rows with new Ids.
        /// </summary>
        private readonly List<TaskList> _recommandlist = new List<TaskList>();
        private readonly List<TaskList> _mainlist = new List<TaskList>();
        private readonly List<TaskList> _dailylist = new List<TaskList>();

        public GdsTaskList()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = TaskList_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                if (_dic.ContainsKey(item.Id))
                {
                    // Logged as a Unity error. Because the switch sits in the else branch, a
                    // duplicate row joins neither the dictionary nor any list.
                    Debug.LogError("TaskList 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);

                    // Any TaskType other than 1, 2 or 3 leaves the row reachable only through
                    // _dic. For example, TaskType 2 puts the row in _mainlist, so both GetItemById
                    // and GetMainList return it.
                    switch (item.TaskType)
                    {
                        case 1:
                            _recommandlist.Add(item);
                            break;
                        case 2:
                            _mainlist.Add(item);
                            break;
                        case 3:
                            _dailylist.Add(item);
                            break;
                    }
                }
            }
        }

        public TaskList GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        public Dictionary<int, TaskList> GetAllItem()
        {
            return _dic;
        }

        public List<TaskList> GetRecommandList()
        {
            return _recommandlist;
        }

        public List<TaskList> GetMainList()
        {
            return _mainlist;
        }

        public List<TaskList> GetDailyList()
        {
            return _dailylist;
        }
    }
}
