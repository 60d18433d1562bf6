/*
 * Animator state behaviour that calls the method named Message on the animator's GameObject each
 * time its state is entered.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.StateMachine
{
    public class SendMessageWhenEnter : StateMachineBehaviour
    {
        [SerializeField] protected string Message;

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            base.OnStateEnter(animator, stateInfo, layerIndex);
            // DontRequireReceiver means no error is raised when no component has that method.
            animator.gameObject.SendMessage(Message, SendMessageOptions.DontRequireReceiver);
        }
    }
}
