/*
 * Animator state behaviour that, on every entry to its state, waits DelayTime seconds and then
 * sets the StateString integer parameter to 1, 2 or 3 at random.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.StateMachine
{
    /// <summary>
    /// 隨機跳轉到第一、二、三個攻擊
    /// </summary>
    public class DelayRandomSetTrigger : StateMachineBehaviour
    {
        [SerializeField] protected int NextStateId;
        [SerializeField] protected float DelayTime;
        [SerializeField] protected string StateString = "StateId";

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            base.OnStateEnter(animator, stateInfo, layerIndex);
                // Started through Utility's coroutine helper, since a StateMachineBehaviour is not
                // a MonoBehaviour and cannot start coroutines itself.
                Utility.UtilityStartCoroutine(DelaySetTriggerCoroutine(animator));
        }

        IEnumerator DelaySetTriggerCoroutine(Animator animator)
        {
            yield return new WaitForSeconds(DelayTime);
            // The int overload of Random.Range excludes the upper bound, so this yields 1, 2 or 3.
            int nextStateId = Random.Range(1, 4);
            // The animator may have been destroyed during the wait.
            if (animator != null && animator.gameObject != null)
            {
                animator.SetInteger(StateString, nextStateId);
            }
        }
    }
}
