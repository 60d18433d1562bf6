/*
 * Shows a locked area's unlock text and switches its look between active and dimmed.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityLockArea : MonoBehaviour
    {
        [SerializeField] protected Text UnlockInfo;
        [SerializeField] protected Animator animator;
        [SerializeField] protected Image LockImg;

        public void SetString(string message)
        {
            UnlockInfo.text = message;
        }

        public void SetAnimation(bool flag)
        {
            // Active runs the animator at normal speed with full opacity; inactive freezes it at
            // speed 0 and fades both the lock image and the text to 40% alpha.
            if (flag)
            {
                animator.speed = 1f;
                LockImg.color = new Color(1f, 1f, 1f, 1f);
                UnlockInfo.color = new Color(1f, 1f, 1f, 1f);
            }
            else
            {
                animator.speed = 0f;
                LockImg.color = new Color(1f, 1f, 1f, 0.4f);
                UnlockInfo.color = new Color(1f, 1f, 1f, 0.4f);
            }
        }
    }
}
