/*
 * Forwards an integer state to the assigned Animator's "state" parameter.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.AnimatorController
{
    public class Level2AirplanAnimator : MonoBehaviour
    {
        [SerializeField] protected Animator Animator;
        
        /// <summary>
        /// Requires the Animator field to be assigned in the inspector.
        /// </summary>
        public void SetState(int state)
        {
            Animator.SetInteger("state", state);
        }
    }
}
