/*
 * Keeps this object at a fixed world offset from a target, captured when SetTarget is called: at
 * (5,0,0) with the target at (2,0,0) the offset is (3,0,0), so a target moving to (4,0,0) puts
 * this at (7,0,0). Passing null stops following.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class Follower : MonoBehaviour
    {
        private Transform _targetTransform;
        private Vector3 _deltaPostion;


        public void SetTarget(Transform targetTransform)
        {
            _targetTransform = targetTransform;
            if (_targetTransform == null)
            {
                return;
            }
            _deltaPostion = transform.position -  _targetTransform.position;
        }


        protected void Update()
        {
            if (_targetTransform == null)
            {
                return;
            }
            
            transform.position = _deltaPostion + _targetTransform.position;
        }
    }
}
