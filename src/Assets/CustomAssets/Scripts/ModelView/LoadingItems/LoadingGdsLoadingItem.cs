/*
 * Loading step that picks the language, loads the config tables, then builds the inner city tile
 * map. The language comes from saved player preferences; when none is saved, the OS language is
 * used and saved. Table loading then starts, and the step yields each frame, advancing the
 * simulated progress, until it finishes. Only then is the table lookup hooked into LangUtil, the
 * tile map asset read and GdsLoadingFinished raised.
 */
using System;
using System.Collections;

using COD.AssetBundles;

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.LoadingItems
{
    public class LoadingGdsLoadingItem : LoadingItemBase
    {
        public static Action GdsLoadingFinished;

        protected override IEnumerator ActualLoadingCoroutine()
        {
            CommonUtils.AddBILog("Loading", "ActionType:LoadingGdsLoadingItemStart", true, true);
            Utility.SafePostEvent(GameConfig.LoadingHintChange, LangUtil.GetString("IDS_ActionType_InitGds_Begin"));

            GdsManager.Instance.CurrentLang = PlayerPrefs.GetString("Language");

            // An empty or missing preference counts as unset, so the OS language is used and saved
            // for the next launch.
            if (string.IsNullOrEmpty(GdsManager.Instance.CurrentLang))
            {
                GdsManager.Instance.CurrentLang = CODUtil.GetOsLanguage();
                PlayerPrefs.SetString("Language", GdsManager.Instance.CurrentLang);
            }

            EDebug.Log("PlayerLanguage: " + GdsManager.Instance.CurrentLang, false);
            GdsManager.Instance.InitGds();

            while (!GdsManager.Instance.LoadGdsFinish)
            {
                UpdatePretendProgress();
                yield return null;
            }

            // Set only after the wait, so localized strings resolve against loaded tables; the
            // closing hint below depends on it.
            LangUtil.GetValueFunc = GdsManager.Instance.GetValueFunc;

            byte[] tileData = CODAssetManager.Load<TextAsset>("InnerCity").bytes;
            CityMap.InitTileMap(tileData);

            Utility.SafePostEvent(GdsLoadingFinished);
            CommonUtils.AddBILog("Loading", "ActionType:LoadingGdsLoadingItemEnd", true, true);
            Utility.SafePostEvent(GameConfig.LoadingHintChange, LangUtil.GetString("IDS_ActionType_InitGds_OK"));
            yield return null;
        }
    }
}
