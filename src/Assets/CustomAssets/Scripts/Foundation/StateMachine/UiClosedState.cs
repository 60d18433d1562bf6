using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.StateMachine
{
    /// <summary>
    /// Sits on the closed state of a window's animator. Entering it tells the window manager that
    /// the close animation of that window has finished.
    /// </summary>
    public class UiClosedState : StateMachineBehaviour
    {
        public static Action<GameObject> ClosedUiAction;

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            base.OnStateEnter(animator, stateInfo, layerIndex);
            Utility.SafePostEvent(ClosedUiAction, animator.gameObject);
        }
    }
}
