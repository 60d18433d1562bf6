/*
 * Drives an Animator's "IdleState" integer from per-state behaviours. Entering the state marked as
 * default sets the parameter to the default index, then after a random delay picks a random action
 * index. Leaving any non-default state resets the parameter to the default index.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.StateMachine
{
    // the behaviour which change base on state machine
    public class PveHeroSelectViewStateMachine : StateMachineBehaviour
    {
        public int[] ActionStateIndexList;
        public float ChangeStateTimeMax;
        public float ChangeStateTimeMin;
        public int DefaultStateIndex;
        /// <summary>
        /// Index of the state this behaviour is attached to; the behaviour compares it with
        /// DefaultStateIndex to decide what to do.
        /// </summary>
        public int StateIndex;
            
        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            base.OnStateEnter(animator, stateInfo, layerIndex);
            if (StateIndex == DefaultStateIndex)
            {
                animator.SetInteger("IdleState", DefaultStateIndex);

                // The float overload of Random.Range includes both ends, so the delay lies between
                // min and max seconds.
                var t = UnityEngine.Random.Range(ChangeStateTimeMin, ChangeStateTimeMax);
                ////change to action idle state after x second
                Utility.DoSomethingAfterSeconds(t, () =>
                {
                    // A destroyed animator compares equal to null, so the delayed callback does
                    // nothing if the object went away during the wait.
                    if (animator == null) return;
                    // The int overload of Random.Range excludes its maximum, so i is a valid index
                    // into ActionStateIndexList.
                    var i = UnityEngine.Random.Range(0, ActionStateIndexList.Length);
                    if (animator == null) return;
                    animator.SetInteger("IdleState", ActionStateIndexList[i]);
                });
            }
        }

        public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            if(StateIndex != DefaultStateIndex)
                animator.SetInteger("IdleState", DefaultStateIndex);
        }
    }
}
