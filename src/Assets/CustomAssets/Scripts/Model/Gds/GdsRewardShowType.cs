/*
 * Maps RewardShowType rows by Id. LoadData parses the protobuf bytes in RowData once the base
 * loader has run and adds each row, so GetItemById and GetAllItem see an empty table before that
 * call.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsRewardShowType : BaseGds
    {
        private readonly Dictionary<int, UFramework.RewardShowType> _dic = new Dictionary<int, UFramework.RewardShowType>();

        public GdsRewardShowType() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.RewardShowType_ARRAY ar = UFramework.RewardShowType_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.RewardShowType obj in ar.Items)
            {
                // For a repeated Id the earlier row is kept and the later one is printed and
                // dropped.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("RewardShowType 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        /// <summary>
        /// Null if the Id is absent.
        /// </summary>
        public UFramework.RewardShowType GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.RewardShowType> GetAllItem()
        {
            return _dic;
        }
    }
}
