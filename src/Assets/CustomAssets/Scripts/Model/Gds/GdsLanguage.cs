/*
 * Loads the Language table for the current language into a dictionary keyed by string Id. It
 * clears _dic and reads its own config through GdsManager instead of RowData, so calling LoadData
 * again after a language change replaces the entries.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using System.Collections.Generic;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsLanguage: BaseGds
    {
        readonly Dictionary<string,  Language > _dic = new Dictionary<string,  Language >();
        public override void LoadData()
        {
            _dic.Clear();
            string lang = GdsManager.Instance.CurrentLang;
            // Maps CurrentLang to a config name. Empty or null gives language_en, zh-Hans gives
            // language, zh-Hant gives language_cht, and any other code, such as fr, gives
            // language_fr.
            if(string.IsNullOrEmpty(lang))
            {
                lang = "language_en";
            }
            else
            {
                if (lang == "zh-Hans")
                {
                    lang = "language";
                }
                else if (lang == "zh-Hant")
                {
                    lang = "language_cht";
                }
                else
                {
                    lang = string.Format("language_{0}", lang);
                }
            }
            byte[] data = GdsManager.Instance.ReadDataConfig(lang);
            Language_ARRAY languages = Language_ARRAY.Parser.ParseFrom(data);
            foreach (var item in languages.Items)
            {
                if (_dic.ContainsKey(item.Id))
                {
                    // Duplicates are logged as errors, and the first text for an Id is kept.
                    Debug.LogError("Language 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public Language GetItemById(string id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }


        public Dictionary<string, Language> GetAllItem()
        {
            return _dic;
        }
    }
}
