/*
 * Keeps PreLanguage rows in a dictionary keyed by a string Id rather than an int. LoadData decodes
 * RowData after the base loader and fills it, and GetItemById looks a row up by that string.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPreLanguage : BaseGds
    {
        private readonly Dictionary<string, UFramework.PreLanguage> _dic = new Dictionary<string, UFramework.PreLanguage>();

        public GdsPreLanguage() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PreLanguage_ARRAY ar = UFramework.PreLanguage_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PreLanguage obj in ar.Items)
            {
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PreLanguage 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        /// <summary>
        /// Keys use the default ordinal, case-sensitive string comparison, so "Abc" and "abc"
        /// differ; a null id makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public UFramework.PreLanguage GetItemById(string id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<string, UFramework.PreLanguage> GetAllItem()
        {
            return _dic;
        }
    }
}
