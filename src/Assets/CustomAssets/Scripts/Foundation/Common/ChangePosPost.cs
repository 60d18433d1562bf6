/*
 * Raises the shared static ChangePosAction in LateUpdate whenever this object's world position
 * differs from the last one seen; since _targetPos starts at zero, the first frame fires unless
 * the object sits at the origin.
 */
using System;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class ChangePosPost : MonoBehaviour
    {
        public static Action ChangePosAction;
        private Vector3 _targetPos;

        private void LateUpdate()
        {
            if (_targetPos != transform.position)
            {
                Utility.SafePostEvent(ChangePosAction);
                _targetPos = transform.position;
            }
        }
    }
}
