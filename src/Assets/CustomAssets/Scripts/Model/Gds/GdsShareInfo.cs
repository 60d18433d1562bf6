using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    /// <summary>
    /// 图片分享
    /// </summary>
    public class GdsShareInfo : BaseGds
    {
        private readonly Dictionary<int, ShareInfo> _dic = new Dictionary<int, ShareInfo>();

        public GdsShareInfo()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            var array = ShareInfo_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in array.Items)
            {
                if (_dic.ContainsKey(item.No))
                {
                    Console.WriteLine("ShareInfo 数据中有No重复数据!! No:" + item.No);
                }
                else
                {
                    _dic.Add(item.No, item);
                }
            }
        }

        public ShareInfo GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        public Dictionary<int, ShareInfo> GetAllItem()
        {
            return _dic;
        }
        
        public ShareInfo GetItemByType(int type,string lang)
        {
            string platform = "ios";
#if UNITY_ANDROID
            platform = "android";
#endif
            return GetItemByType(type,platform,lang);
        }

        public ShareInfo GetItemByType(int type,string platform, string lang)
        {
            foreach (var item in _dic)
            {
                if (item.Value.Type == type && item.Value.Platform == platform && item.Value.Lang == lang)
                {
                    return item.Value;
                }
            }
            if(lang!="en")
            {
                lang = "en";
                return GetItemByType(type, platform, lang);
            }
            return null;
        }
    }
}
