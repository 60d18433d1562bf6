/*
 * Builds a table from text id to one string chosen for the device's system language. Start calls
 * LoadData, which reads prelanguage.bytes from the bundle load path when that file exists and
 * otherwise uses the serialized PreLangData asset. It then parses the records and keeps one value
 * per Id. Once the table is full, GetString is installed as LangUtil.GetPreValueFunc, so later
 * lookups through LangUtil read this table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.CustomAssets.Scripts.Foundation.AssetBundles;
using AssetBundleUtil = Assets.CustomAssets.Scripts.Foundation.AssetBundles.AssetBundleUtil;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class PreGdsLanguage : Singleton<PreGdsLanguage>
    {
        /// <summary>
        /// Built-in data used when no downloaded file exists or it cannot be read; if it is left
        /// unassigned, reading its bytes throws.
        /// </summary>
        [SerializeField] protected TextAsset PreLangData;

        /// <summary>
        /// Id to the already-resolved string for the current system language; it is rebuilt on each
        /// LoadData.
        /// </summary>
        private readonly Dictionary<string, string> _list = new Dictionary<string, string>();

        public PreGdsLanguage()
        {
            
        }

        void Start()
        {
            LoadData();
        }

        private void LoadData()
        {
            // Clearing first lets a reload replace every entry; otherwise AddToList would skip
            // every Id already present and keep the old text.
            _list.Clear();
            byte[] bts = null;
            // Path is GdsLoadPath followed by "prelanguage.bytes", so GdsLoadPath must end with
            // its own separator.
            var path = string.Format("{0}{1}.bytes", AssetBundleUtil.BundleConst.GdsLoadPath, "prelanguage");
            if (File.Exists(path))
            {
                try
                {
                    bts = File.ReadAllBytes(path);
                }
                catch (Exception ex)
                {
                    Debug.Log("[gk] loaded download prelanguage exception=" + ex);
                    bts = PreLangData.bytes;
                }
            }
            else
            {
                bts = PreLangData.bytes;
            }

            var infos = PreLanguage_ARRAY.Parser.ParseFrom(bts);
            
            foreach (var cur in infos.Items)
            {
                AddToList(cur);
            }
            // Assigned after the table is filled, so nothing routed through LangUtil sees a
            // half-built table.
            LangUtil.GetPreValueFunc = GetString;
        }

        private void AddToList(PreLanguage pl)
        {
            // The first record with an Id wins, and later duplicates are dropped without a log.
            if (_list.ContainsKey(pl.Id))
            {
                return;
            }


            // English is the default for any system language that no case lists. Several listed
            // languages also map to En explicitly.
            var value = pl.En;
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Afrikaans:
                    value = pl.En;
                    break;
                case SystemLanguage.Arabic:
                    value = pl.Ar;
                    break;
                case SystemLanguage.Basque:
                    value = pl.En;
                    break;
                case SystemLanguage.Belarusian:
                    value = pl.En;
                    break;
                case SystemLanguage.Bulgarian:
                    value = pl.Bg;
                    break;
                case SystemLanguage.Catalan:
                    value = pl.Ca;
                    break;
                // Chinese and ChineseSimplified both read Hans; only ChineseTraditional reads
                // Hant.
                case SystemLanguage.Chinese:
                    value = pl.Hans;
                    break;
                case SystemLanguage.Czech:
                    value = pl.Cs;
                    break;
                case SystemLanguage.Danish:
                    value = pl.Da;
                    break;
                case SystemLanguage.Dutch:
                    value = pl.En;
                    break;
                case SystemLanguage.English:
                    value = pl.En;
                    break;
                case SystemLanguage.Estonian:
                    value = pl.Et;
                    break;
                case SystemLanguage.Faroese:
                    value = pl.Fa;
                    break;
                case SystemLanguage.Finnish:
                    value = pl.Fi;
                    break;
                case SystemLanguage.French:
                    value = pl.Fr;
                    break;
                case SystemLanguage.German:
                    value = pl.De;
                    break;
                case SystemLanguage.Greek:
                    value = pl.El;
                    break;
                case SystemLanguage.Hebrew:
                    value = pl.He;
                    break;
                case SystemLanguage.Hungarian:
                    value = pl.En;
                    break;
                case SystemLanguage.Icelandic:
                    value = pl.En;
                    break;
                case SystemLanguage.Indonesian:
                    value = pl.En;
                    break;
                case SystemLanguage.Italian:
                    value = pl.It;
                    break;
                case SystemLanguage.Japanese:
                    value = pl.Ja;
                    break;
                case SystemLanguage.Korean:
                    value = pl.Ko;
                    break;
                case SystemLanguage.Latvian:
                    value = pl.En;
                    break;
                case SystemLanguage.Lithuanian:
                    value = pl.En;
                    break;
                case SystemLanguage.Norwegian:
                    value = pl.En;
                    break;
                case SystemLanguage.Polish:
                    value = pl.En;
                    break;
                case SystemLanguage.Portuguese:
                    value = pl.Pt;
                    break;
                case SystemLanguage.Romanian:
                    value = pl.Ro;
                    break;
                case SystemLanguage.Russian:
                    value = pl.Ru;
                    break;
                case SystemLanguage.SerboCroatian:
                    value = pl.En;
                    break;
                case SystemLanguage.Slovak:
                    value = pl.En;
                    break;
                case SystemLanguage.Slovenian:
                    value = pl.En;
                    break;
                case SystemLanguage.Spanish:
                    value = pl.Es;
                    break;
                case SystemLanguage.Swedish:
                    value = pl.Sv;
                    break;
                case SystemLanguage.Thai:
                    value = pl.Th;
                    break;
                case SystemLanguage.Turkish:
                    value = pl.Tr;
                    break;
                case SystemLanguage.Ukrainian:
                    value = pl.Uk;
                    break;
                case SystemLanguage.Vietnamese:
                    value = pl.Vi;
                    break;
                case SystemLanguage.ChineseSimplified:
                    value = pl.Hans;
                    break;
                case SystemLanguage.ChineseTraditional:
                    value = pl.Hant;
                    break;
            }
            // An empty translation falls back to English; for example, a record whose Ja is ""
            // stores its En text on a Japanese device.
            if (value == string.Empty)
            {
                value = pl.En;
            }
            _list.Add(pl.Id, value);
        }

        public string GetString(string id)
        {
            // A missing id returns the id itself, so an untranslated key shows as its raw id
            // instead of null.
            return _list.ContainsKey(id) ? _list[id] : id;
        }
    }
}
