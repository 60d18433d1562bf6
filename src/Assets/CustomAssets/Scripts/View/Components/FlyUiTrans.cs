/*
 * Flies this object to a target with DOTween. It moves to the target's world position and shrinks
 * to 0.4 scale over 0.2 seconds, then destroys itself when the move finishes.
 */
using DG.Tweening;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class FlyUiTrans : MonoBehaviour
    {
        
        public float _duration = 0.5f;
        
        public float Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        public void SetData(Transform target,Ease ease = Ease.Flash)
        {
            //速度
            float spend = 0.2f;
            Tweener t1 = transform.DOMove(target.position, spend);
            t1.SetEase(Ease.InBack);
            var t2 = transform.DOScale(Vector3.one * 0.4f, spend);
            t2.SetEase(Ease.InExpo);
            // The move and scale tweens run side by side with different eases, and only the move's
            // completion destroys the object.
            t1.OnComplete(() =>
            {
                Destroy(gameObject);
            }
            );
        }
    }
}
