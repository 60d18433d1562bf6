/*
 * Keeps story rows by Id and, on demand, grouped by GroupId. LoadData parses RowData as a
 * Story_ARRAY into _dic. The first GetStoryGroupByGroupId call builds _group from whatever _dic
 * holds at that moment and sets _isGroupInit, and later calls reuse those lists.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    /// <summary>
    /// 空战故事
    /// </summary>
    public class GdsStory : BaseGds
    {
        private readonly Dictionary<int, Story> _dic = new Dictionary<int, Story>();

        //根据groupid分组；
        private readonly Dictionary<int, List<Story>> _group = new Dictionary<int, List<Story>>();
        /// <summary>
        /// Once set, this flag is never reset, so rows loaded after the first group query never
        /// reach _group.
        /// </summary>
        private bool _isGroupInit;

        public GdsStory()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = Story_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                // Duplicates are logged, and the first row per Id stays.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("Story 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public Story GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        public Dictionary<int, Story> GetAllItem()
        {
            return _dic;
        }
        
        public List<Story> GetStoryGroupByGroupId(int groupId)
        {
            if (!_isGroupInit)
            {
                _group.Clear();
                // Lists fill in _dic enumeration order. For example, Ids 1, 2 and 3 with GroupIds
                // 10, 10 and 20 give group 10 the list [1, 2] and group 20 the list [3].
                foreach (var keyValuePair in _dic)
                {
                    if (_group.ContainsKey(keyValuePair.Value.GroupId))
                    {
                        _group[keyValuePair.Value.GroupId].Add(keyValuePair.Value);
                    }
                    else
                    {
                        var list = new List<Story>();
                        list.Add(keyValuePair.Value);
                        _group.Add(keyValuePair.Value.GroupId,list);
                    }
                }

                _isGroupInit = true;
            }
            if (_group.ContainsKey(groupId))
            {
                // Returns the cached list itself, so a caller that adds or removes items changes
                // the group for every later caller.
                return _group[groupId];
            }
            else
            {
                // An unknown group gets a fresh empty list that is not stored, never null.
                var list = new List<Story>();
                return list;
            }
            
        }
    }
}
