/*
 * Animator state behaviour that swaps additively loaded scenes when its state is entered. The
 * static LoadSceneName picks a LoadStateItem by name, or the first item when it is empty, and
 * within it the LoadSceneItem whose UnLoadSceneName is the active scene. Leaving the start scene
 * loads the target at once; otherwise, a frame later, the old scene's roots are kept or destroyed
 * and the scene is unloaded only if none were kept, then the target loads. The target's listed
 * roots are toggled, it becomes the active scene, LoadSceneCompleteEvent fires, and the loading
 * mask is closed.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Assets.CustomAssets.Scripts.Foundation.StateMachine
{
    public class SceneStateChangeAction : StateMachineBehaviour
    {
        /// <summary>
        /// Leaving a scene with this name skips the unload step, so that scene stays loaded.
        /// </summary>
        public static string StartSceneName = "StartScene";
        [Serializable]
        protected class LoadSceneItem
        {
            public string UnLoadSceneName;
            public string LoadSceneName;
            public bool CanMask;
            public float WaitCloseMaskTime;
            public List<string> ActiveGameObjectList;
            public List<string> DeactiveGameObjectList;
            public List<string> UnloadActiveGameObjectList;
            public List<string> UnloadDeactiveGameObjectList;
        }
        
        /// <summary>
        /// Transitions grouped under a name matched against the static LoadSceneName.
        /// </summary>
        [Serializable]
        protected class LoadStateItem
        {
            public string SceneName;
            [SerializeField] 
            public List<LoadSceneItem> LoadSceneItemList;
        }
        
        
        [SerializeField] protected string StateName;
        [SerializeField] protected List<LoadStateItem>  LoadStateItemList;

        /// <summary>
        /// Raised with the loaded scene's name after it becomes active; static, so shared by every
        /// instance.
        /// </summary>
        public static Action<string> LoadSceneCompleteEvent;
        public static Action LoadSyncSceneCompleteEvent;

        /// <summary>
        /// Static and never cleared here, so a value once set keeps selecting the same group on
        /// later entries; when empty, the first group's name is stored into it.
        /// </summary>
        public static string LoadSceneName;

        /// <summary>
        /// Last matched transition, kept between entries and read later by the coroutines, so when
        /// nothing matches the previous match is used again.
        /// </summary>
        LoadSceneItem _sceneItem = new LoadSceneItem();

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            base.OnStateEnter(animator, stateInfo, layerIndex);

            if(string.IsNullOrEmpty(LoadSceneName)  && LoadStateItemList != null && LoadStateItemList.Count > 0)
            {
                LoadSceneName = LoadStateItemList[0].SceneName;
            }
            // Every group with a matching name is scanned; within a group the first transition
            // from the active scene wins, and a match in a later group with the same name replaces
            // it.
            foreach (var loadStateItem in LoadStateItemList)
            {
                if (LoadSceneName == loadStateItem.SceneName)
                {
                    foreach (var loadSceneItem in loadStateItem.LoadSceneItemList)
                    {
                        if(SceneManager.GetActiveScene().name == loadSceneItem.UnLoadSceneName)
                        {
                            _sceneItem = loadSceneItem;
                            break;
                        }
                    }
                }
            }

            // Both names are needed; with either one empty nothing happens.
            if (!string.IsNullOrEmpty(_sceneItem.LoadSceneName) && !string.IsNullOrEmpty(_sceneItem.UnLoadSceneName))
            {
                if(_sceneItem.CanMask)
                {
                    Singleton<Utils.SceneLoadManager>.Instance.SetMask(true);
                }
                if(_sceneItem.UnLoadSceneName.Equals(StartSceneName))
                {
                    // Nothing is unloaded when leaving the start scene.
                    LoadScene(_sceneItem.LoadSceneName, LoadSceneCompleteEvent);
                }
                else
                {
                    Utility.UtilityStartCoroutine(WaitforUnLoad(_sceneItem.LoadSceneName, LoadSceneCompleteEvent));
                }
            }
        }
        System.Collections.IEnumerator WaitforUnLoad(string sceneName, Action<string> onLoadComplete = null)
        {
            // The old scene is handled one frame after the state is entered.
            yield return null;
            bool canUnload =  SetUnloadActiveAndDeactiveObj(_sceneItem.UnLoadSceneName);
            if(canUnload)
            {
                var asyncOperation = SceneManager.UnloadSceneAsync(_sceneItem.UnLoadSceneName);
                Utility.UtilityStartCoroutine(UnloadSceneOperation(asyncOperation, sceneName, onLoadComplete));
            }
            else
            {
                LoadScene(sceneName, onLoadComplete);
            }
        }

        /// <summary>
        /// Roots named in either Unload list are kept, activated or deactivated, and every other
        /// root is destroyed; any kept root makes it return false so the scene stays loaded. E.g.
        /// roots A, B, C with A in UnloadActiveGameObjectList: A is activated, B and C destroyed,
        /// result false.
        /// </summary>
        bool SetUnloadActiveAndDeactiveObj(string scene)
        {
            var currentScene =  SceneManager.GetSceneByName(scene);
            var rootGameObjectArray = currentScene.GetRootGameObjects();
            bool canUnload = true;
            foreach (var gameObject in rootGameObjectArray)
            {
                if(_sceneItem.UnloadActiveGameObjectList.Contains(gameObject.name))
                {
                    gameObject.SetActive(true);
                    canUnload = false;
                    continue;
                }
                if(_sceneItem.UnloadDeactiveGameObjectList.Contains(gameObject.name))
                {
                    gameObject.SetActive(false);
                    canUnload = false;
                    continue;
                }
                UnityEngine.Object.Destroy(gameObject);
            }
            return canUnload;
        }

        /// <summary>
        /// Polls once per frame until the unload finishes, then loads the target.
        /// </summary>
        System.Collections.IEnumerator UnloadSceneOperation(AsyncOperation asyncOperation, string sceneName, Action<string> onLoadComplete = null)
        {
            while (!asyncOperation.isDone)
            {
                yield return null;
            }
            LoadScene(sceneName, onLoadComplete);
        }

        /// <summary>
        /// A target not yet loaded is loaded additively and finished in LoadSceneOperation; one
        /// already loaded is finished here at once, with the mask closed right away, whatever
        /// CanMask and WaitCloseMaskTime say.
        /// </summary>
        void LoadScene(string sceneName, Action<string> onLoadComplete = null)
        {
            if (!SceneManager.GetSceneByName(sceneName).isLoaded)//場景未加載
            {
                var asyncOperation = SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Additive);
                Utility.UtilityStartCoroutine(LoadSceneOperation(asyncOperation, sceneName, onLoadComplete));
            }
            else//場景已存在
            {
                SetLoadSceneActiveAndDeactiveObj(sceneName);
                SceneManager.SetActiveScene(SceneManager.GetSceneByName(sceneName));
                Utility.SafePostEvent(onLoadComplete, sceneName);
                Singleton<Utils.SceneLoadManager>.Instance.SetMask(false);
            }
           
        }

        /// <summary>
        /// Only roots named in the lists change; a name in both lists ends active, because the
        /// Active list is checked first.
        /// </summary>
        void SetLoadSceneActiveAndDeactiveObj(string scene)
        {
            var newScene =  SceneManager.GetSceneByName(scene);
            var rootGameObjectArray = newScene.GetRootGameObjects();
            foreach (var gameObject in rootGameObjectArray)
            {
                if(_sceneItem.ActiveGameObjectList.Contains(gameObject.name))
                {
                    gameObject.SetActive(true);
                    continue;
                }
                if(_sceneItem.DeactiveGameObjectList.Contains(gameObject.name))
                {
                    gameObject.SetActive(false);
                    continue;
                }
            }
        }
        /// <summary>
        /// Making the loaded scene active before posting the event means objects created by
        /// listeners go into it; the mask closes after WaitCloseMaskTime only when CanMask is set.
        /// </summary>
        System.Collections.IEnumerator LoadSceneOperation(AsyncOperation asyncOperation, string sceneName, Action<string> onLoadComplete = null)
        {
            while (!asyncOperation.isDone)
            {
                yield return null;
            }
            SetLoadSceneActiveAndDeactiveObj(sceneName);
            SceneManager.SetActiveScene(SceneManager.GetSceneByName(sceneName));
            Utility.SafePostEvent(onLoadComplete, sceneName);
            if(_sceneItem.CanMask)
            {
                Utility.UtilityStartCoroutine(WaitToCloseMask(_sceneItem.WaitCloseMaskTime));
            }
        }

        System.Collections.IEnumerator WaitToCloseMask(float waitTime)
        {
            yield return new WaitForSeconds(waitTime);
            Singleton<Utils.SceneLoadManager>.Instance.SetMask(false);
        }

        /// <summary>
        /// Each list is optional here and applied in its own pass, so a root named in both lists
        /// ends deactivated.
        /// </summary>
        void SetActiveAndDeactiveObj(string sceneName)
        {
            if(_sceneItem.ActiveGameObjectList != null && _sceneItem.ActiveGameObjectList.Count > 0)
            {
                var currentScene =  SceneManager.GetSceneByName(sceneName);
                var rootGameObjectArray = currentScene.GetRootGameObjects();
                foreach (var gameObject in rootGameObjectArray)
                {
                    if(_sceneItem.ActiveGameObjectList.Contains(gameObject.name))
                    {
                        gameObject.SetActive(true);
                    }
                }
            }

            if(_sceneItem.DeactiveGameObjectList != null && _sceneItem.DeactiveGameObjectList.Count > 0)
            {
                var currentScene =  SceneManager.GetSceneByName(sceneName);
                var rootGameObjectArray = currentScene.GetRootGameObjects();
                foreach (var gameObject in rootGameObjectArray)
                {
                    if(_sceneItem.DeactiveGameObjectList.Contains(gameObject.name))
                    {
                        gameObject.SetActive(false);
                    }
                }
            }
        }
    }
}
