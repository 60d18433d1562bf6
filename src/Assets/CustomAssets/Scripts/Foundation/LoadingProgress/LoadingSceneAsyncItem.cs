/*
 * Loads a scene chosen in the Inspector through the asynchronous load of SceneLoadManager. It
 * waits one frame first, then checks each frame until the completion callback sets _loadComplete;
 * the base class then sets progress to 1.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Assets.CustomAssets.Scripts.Foundation.LoadingProgress
{
    public class LoadingSceneAsyncItem : LoadingItemBase
    {
        [SerializeField] protected string SceneName;
        [SerializeField] protected LoadSceneMode LoadSceneMode;
        /// <summary>
        /// Only the load callback sets this.
        /// </summary>
        private bool _loadComplete;

        protected override IEnumerator ActualLoadingCoroutine()
        {
            yield return null;
            Singleton<SceneLoadManager>.Instance.LoadAsyncScene(SceneName, LoadSceneMode, LoadFinish);
            while (!_loadComplete)
            {
                yield return null;
            }
        }

        private void LoadFinish()
        {
            _loadComplete = true;
        }
    }
}
