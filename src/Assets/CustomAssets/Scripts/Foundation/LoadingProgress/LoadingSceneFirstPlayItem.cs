/*
 * Replaces the parent's scene load with a load of the city-enter scene state. While waiting for
 * the callback to set IsLoadFinish, it fills the bar with pretend progress each frame, logs the
 * start and end, and shows and then clears a loading hint. It also stores a first-play flag in
 * PlayerPrefs.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.LoadingProgress
{
    public class LoadingSceneFirstPlayItem : LoadingSceneAsyncItem
    {
        private static string IsFirstPlayGameKey = "IsFirstPlayGame";

        public bool IsLoadFinish;

        public static bool IsFirstPlayGame()
        {
            // A missing key reads as 0, so a fresh install counts as first play; only a stored 1
            // means not first play.
            return !(PlayerPrefs.GetInt(IsFirstPlayGameKey) == 1);
        }

        public static void SetFirstPlay(bool firstPlay)
        {
            PlayerPrefs.SetInt(IsFirstPlayGameKey, firstPlay ? 0 : 1);
        }

        protected override IEnumerator ActualLoadingCoroutine()
        {
            CommonUtils.AddBILog("Loading", "ActionType:LoadingSceneFirstPlayItemStart",true,true);
            Utility.SafePostEvent(GameConfig.LoadingHintChange, LangUtil.GetString("IDS_ActionType_CityScene_Begin"));
            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.CitySceneEnter, sceneName => { IsLoadFinish = true; }, string.Empty);

            while (!IsLoadFinish)
            {
                UpdatePretendProgress();
                yield return null;
            }
            CommonUtils.AddBILog("Loading", "ActionType:LoadingSceneFirstPlayItemEnd",true,true);

            Utility.SafePostEvent(GameConfig.LoadingHintChange, string.Empty);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Reset here so that a re-enabled item waits for a fresh load.
            IsLoadFinish = false;
        }
    }
}
