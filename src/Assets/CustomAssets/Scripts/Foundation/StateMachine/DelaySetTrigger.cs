/*
 * Animator state behaviour that, on every entry to its state, waits DelayTime seconds and then
 * sets the StateString integer parameter to NextStateId.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.StateMachine
{
    public class DelaySetTrigger : StateMachineBehaviour
    {
        [SerializeField] protected int NextStateId;
        [SerializeField] protected float DelayTime;
        [SerializeField] protected string StateString = "StateId";

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            base.OnStateEnter(animator, stateInfo, layerIndex);
                Utility.UtilityStartCoroutine(DelaySetTriggerCoroutine(animator));
        }

        IEnumerator DelaySetTriggerCoroutine(Animator animator)
        {
            // The coroutine runs to the end even if the state was left meanwhile, so a later state
            // can receive the value.
            yield return new WaitForSeconds(DelayTime);
            animator.SetInteger(StateString, NextStateId);
        }

    }
}
