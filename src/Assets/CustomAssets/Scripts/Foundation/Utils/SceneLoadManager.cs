/*
 * Changes scenes through Unity's SceneManager from coroutines on this singleton. LoadScene turns a
 * SceneStateEnum into a scene name, records it in SceneStateChangeAction, and loads it in Single
 * mode while an optional mask is shown. When the load finishes, it updates the current and last
 * scene names and CurrentCodSceneEnums. It then activates the scene and calls the caller's
 * callback, SceneStateChangeAction.LoadSceneCompleteEvent and LoadSceneCompleteAction, in that
 * order. LoadAsyncScene loads in any mode and only calls its own callback, leaving the names, the
 * mask and the listeners untouched. UnloadSceneAsync unloads a scene only when it is loaded.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.StateMachine;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    /// <summary>
    /// Moves the game between its scenes: LoadScene replaces the current scene with the one a
    /// SceneStateEnum names, LoadAsyncScene adds a display scene on top, and both tell their
    /// callback and the scene-change listeners when the load is done.
    /// </summary>
    public class SceneLoadManager : Singleton<SceneLoadManager>
    {
        /// <summary>
        /// Static, so listeners need no instance. It is called last, after the caller's callback
        /// and SceneStateChangeAction's event.
        /// </summary>
        public static Action<string> LoadSceneCompleteAction;

        /// <summary>
        /// Set by every LoadScene or ReLoadScene from the scene name. Names missing from
        /// GetCodScene give the enum's default value.
        /// </summary>
        public static CodSceneEnums CurrentCodSceneEnums;

        /// <summary>Shown while a scene changes when SetMask(true) is called; may be unset.</summary>
        [SerializeField] protected GameObject Mask;

        /// <summary>
        /// Changes only when a Single-mode load through LoadScene or ReLoadScene finishes;
        /// LoadAsyncScene leaves it alone.
        /// </summary>
        public string CurrentSceneName { get; private set; }

        public string LastSceneName { get; private set; }

        public bool IsInScene(string sceneName)
        {
            // Also true for a scene added through LoadAsyncScene, since SceneManager still reports
            // it as loaded.
            return CurrentSceneName == sceneName || SceneManager.GetSceneByName(sceneName).isLoaded;
        }

        public void SetMask(bool show)
        {
            if (Mask != null)
            {
                Mask.SetActive(show);
            }
        }

        /// <summary>
        /// loadSceneName, when given, is the scene chosen among several that the state can lead to.
        /// </summary>
        public void LoadScene(SceneStateEnum state, Action<string> onComplete = null, string loadSceneName = null)
        {
            // A non-empty loadSceneName takes priority over the name derived from the state.
            var sceneName = string.IsNullOrEmpty(loadSceneName) ? GetSceneName(state) : loadSceneName;
            // Recorded before the load starts, so listeners can read the target scene while it is
            // loading. ReLoadScene does not update it.
            SceneStateChangeAction.LoadSceneName = sceneName;
            StartCoroutine(LoadSceneCoroutine(sceneName, onComplete));
        }

        public void ReLoadScene(string sceneName, Action<string> onComplete = null)
        {
            StartCoroutine(LoadSceneCoroutine(sceneName, onComplete));
        }

        public void LoadAsyncScene(string sceneName, LoadSceneMode mode, Action onComplete = null)
        {
            StartCoroutine(LoadAsyncSceneCoroutine(sceneName, mode, onComplete));
        }

        public void UnloadSceneAsync(string sceneName)
        {
            if (SceneManager.GetSceneByName(sceneName).isLoaded)
            {
                SceneManager.UnloadSceneAsync(sceneName);
            }
        }

        private IEnumerator LoadSceneCoroutine(string sceneName, Action<string> onComplete)
        {
            SetMask(true);
            var operation = SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Single);
            // The loop also ends when the operation is null. The bookkeeping and callbacks below
            // still run, and CurrentSceneName becomes sceneName in that case too.
            while (operation != null && !operation.isDone)
            {
                yield return null;
            }
            // LastSceneName must be set before CurrentSceneName is overwritten, or both would hold
            // the new name.
            LastSceneName = CurrentSceneName;
            CurrentSceneName = sceneName;
            CurrentCodSceneEnums = GetCodScene(sceneName);
            var scene = SceneManager.GetSceneByName(sceneName);
            // A scene that is not loaded is not made active, but the names and callbacks are still
            // updated.
            if (scene.isLoaded)
            {
                SceneManager.SetActiveScene(scene);
            }
            // The mask is hidden before any callback runs, so a callback that starts another load
            // can show it again.
            SetMask(false);
            if (onComplete != null)
            {
                onComplete(sceneName);
            }
            if (SceneStateChangeAction.LoadSceneCompleteEvent != null)
            {
                SceneStateChangeAction.LoadSceneCompleteEvent(sceneName);
            }
            if (LoadSceneCompleteAction != null)
            {
                LoadSceneCompleteAction(sceneName);
            }
        }

        private IEnumerator LoadAsyncSceneCoroutine(string sceneName, LoadSceneMode mode, Action onComplete)
        {
            // Unlike LoadSceneCoroutine, this changes no mask, scene names or active scene and
            // tells no shared listener.
            var operation = SceneManager.LoadSceneAsync(sceneName, mode);
            while (operation != null && !operation.isDone)
            {
                yield return null;
            }
            if (onComplete != null)
            {
                onComplete();
            }
        }

        private static string GetSceneName(SceneStateEnum state)
        {
            switch (state)
            {
                case SceneStateEnum.CitySceneEnter:
                    return "CityScene";
                case SceneStateEnum.WorldMapEnter:
                case SceneStateEnum.LoadWorldMap:
                    return "WorldMapScene";
                case SceneStateEnum.LoadingSceneEnter:
                    return "LoadingScene";
                case SceneStateEnum.PvpFormationEnter:
                    return "FormationScene";
                case SceneStateEnum.PveFormationScene1:
                    return "FormationScene1";
                case SceneStateEnum.PveFormationScene2:
                    return "FormationScene2";
                default:
                    // Every state not listed above becomes its name with "Enter" replaced by
                    // "Scene"; for example, a member XEnter gives "XScene". Every occurrence of
                    // "Enter" in the name is replaced.
                    return state.ToString().Replace("Enter", "Scene");
            }
        }

        private static CodSceneEnums GetCodScene(string sceneName)
        {
            // The three formation scenes all count as Formation. Any other name, such as
            // "LoadingScene", falls to the default case.
            switch (sceneName)
            {
                case "CityScene":
                    return CodSceneEnums.CityScene;
                case "WorldMapScene":
                    return CodSceneEnums.WorldMap;
                case "FormationScene":
                case "FormationScene1":
                case "FormationScene2":
                    return CodSceneEnums.Formation;
                case "PvpScene":
                    return CodSceneEnums.PVP;
                default:
                    return default(CodSceneEnums);
            }
        }
    }
}
