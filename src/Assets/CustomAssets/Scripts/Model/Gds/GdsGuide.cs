/*
 * Indexes Guide rows by Id, by model then group, and by each model's highest group number.
 * LoadData fills the first two maps in one pass over the rows, then derives _lastGroup from
 * _modelDic, so the last-group data depends on that pass finishing.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using System.Collections.Generic;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;


namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsGuide: BaseGds
    {
        readonly Dictionary<int,  Guide > _dic = new Dictionary<int,  Guide >();
        /// <summary>
        /// Maps ModelId to GroupId to the rows of that group, in the order they appear in the data.
        /// </summary>
        readonly Dictionary<int, Dictionary<int, List<Guide>>> _modelDic = new Dictionary<int, Dictionary<int, List<Guide>>>();

        /// <summary>
        /// Maps ModelId to the largest GroupId seen for that model.
        /// </summary>
        readonly Dictionary<int, int> _lastGroup = new Dictionary<int, int>();
        public override void LoadData()
        {
            base.LoadData();
            Guide_ARRAY guides = Guide_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in guides.Items)
            {
                if (_dic.ContainsKey(item.Id))
                {
                    // Duplicates are logged and left out of every map.
                    Debug.LogError("Guide 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                    // The inner dictionary and list are created on first use; rows of one group
                    // are appended in data order.
                    if (_modelDic.ContainsKey(item.ModelId))
                    {
                        if (_modelDic[item.ModelId].ContainsKey(item.GroupId))
                        {
                            _modelDic[item.ModelId][item.GroupId].Add(item);
                        }
                        else
                        {
                            List<Guide> list = new List<Guide>();
                            list.Add(item);
                            _modelDic[item.ModelId].Add(item.GroupId, list);
                        }
                    }
                    else 
                    {
                        Dictionary<int, List<Guide>> dic = new Dictionary<int, List<Guide>>();
                        List<Guide> list = new List<Guide>();
                        list.Add(item);
                        dic.Add(item.GroupId, list);
                        _modelDic.Add(item.ModelId, dic);
                    }
                }
            }
            foreach (var item in _modelDic)
            {
                // Starts at 0, so a model whose group ids are all negative gets 0 as its last
                // group.
                int maxID = 0;
                foreach (var module in item.Value)
                {
                    if (module.Key > maxID)
                    {
                        maxID = module.Key;
                    }
                }
                _lastGroup.Add(item.Key, maxID);
            }
        }

        public Guide GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }


        public Dictionary<int, Guide> GetAllItem()
        {
            return _dic;
        }

        public List<Guide> GetModelFirst()
        {
            List<Guide> guides = new List<Guide>();
            foreach (var item in _modelDic)
            {
                // Takes the first row of group 1 of every model; a model without group 1 throws
                // KeyNotFoundException.
                guides.Add(item.Value[1][0]);
            }
            return guides;
        }


        public List<Guide> GetGroupListByGroupId(int modelid,int groupid)
        {
            if (_modelDic.ContainsKey(modelid)&& _modelDic[modelid].ContainsKey(groupid)) {
                return _modelDic[modelid][groupid];
            }
            // Null when the model or the group is absent.
            return null;
        }

        public bool CheckLastGroupInModel(int modelid,int groudid)
        {
            // True when groudid reaches or passes the model's highest group. For example, groups
            // 1, 2 and 5 give 5, so 5 or 6 returns true and 4 returns false. An unknown model
            // gives false.
            if (_lastGroup.ContainsKey(modelid) && groudid >= _lastGroup[modelid])
            {
                return true;
            }
            return false;
        }

        public Dictionary<int, int> GetLastGroup()
        {
            return _lastGroup;
        }
    }
}
