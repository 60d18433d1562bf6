/*
 * An animator state behaviour that starts loading on state entry. It takes the nearest
 * RectTransform at or above the animator and starts the Loading component on that transform's
 * parent.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Loading
{
    /// <summary>
    /// 开始加载状态机
    /// </summary>
    public class BeginLoad : StateMachineBehaviour
    {
        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            base.OnStateEnter(animator, stateInfo, layerIndex);
            animator.GetComponentInParent<RectTransform>().parent.GetComponent<Loading>().StartLoading();
        }
    }
}
