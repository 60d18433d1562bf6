/*
 * Animator state behaviour that, on entering its state, makes the scene named ActiveSceneName the
 * active scene and then passes that name to the static OnSceneChanged listeners.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.SceneManagement;
using COD.AssetBundles;
using DG.Tweening;

namespace Assets.CustomAssets.Scripts.Foundation.StateMachine
{
    public class SetActiveScene : StateMachineBehaviour
    {
        [SerializeField] protected string ActiveSceneName;
        /// <summary>
        /// Static, so it is shared by every instance and fires for any of them.
        /// </summary>
        public static Action<string> OnSceneChanged;

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            base.OnStateEnter(animator, stateInfo, layerIndex);
            // The named scene must already be loaded for it to become active.
            SceneManager.SetActiveScene(SceneManager.GetSceneByName(ActiveSceneName));
            if(OnSceneChanged != null)
                OnSceneChanged(ActiveSceneName);
        }
    }
}
