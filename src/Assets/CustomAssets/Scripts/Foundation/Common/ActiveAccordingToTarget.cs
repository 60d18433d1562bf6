/*
 * Shows or hides GameObjects depending on where a target sits in its parent's space. Each
 * LateUpdate reads the target's local position and, only when it has moved, re-evaluates every
 * collection. All of a collection's axis thresholds must pass, and its object is then made active
 * exactly when that result equals the Active flag. GetConditionResult reads the position cached in
 * _lastPosition, so it can only run after LateUpdate has stored one.
 */
using System;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class ActiveAccordingToTarget : MonoBehaviour
    {
        [Serializable]
        public class CompareInfo
        {
            public AxisEnum AxisEnum;
            /// <summary>
            /// True requires the axis value to be strictly above Number, and false requires it to
            /// be at most Number, so a value equal to Number passes only when this is false.
            /// </summary>
            public bool IsLargeThan;
            public float Number;
        }

        [Serializable]
        public class CompareInfoCollection
        {
            public CompareInfo[] CompareInfos;
            public GameObject ActionGameObject;
            public bool Active;
        }

        [SerializeField] protected CompareInfoCollection[] CompareInfoCollections;
        [SerializeField] protected Transform TargetTransform;

        private Vector3? _lastPosition;

        protected void LateUpdate()
        {
            var curPosition = TargetTransform.localPosition;
            // Unity's Vector3 == treats vectors within a tiny distance as equal, so very small
            // moves do not trigger re-evaluation.
            if (_lastPosition.HasValue && _lastPosition.Value == curPosition)
            {
                return;
            }

            _lastPosition = curPosition;
            foreach (var compareInfoCollection in CompareInfoCollections)
            {
                var result = GetConditionResult(compareInfoCollection);
                // Same as Active == result: with Active false, a collection whose tests all pass
                // hides its object.
                compareInfoCollection.ActionGameObject.SetActive(compareInfoCollection.Active && result ||
                                                                 !compareInfoCollection.Active && !result);
            }
        }

        private bool GetConditionResult(CompareInfoCollection compareInfoCollection)
        {
            if (!_lastPosition.HasValue)
            {
                throw new System.InvalidOperationException();
            }

            var lastPosition = _lastPosition.Value;

            // An empty CompareInfos array counts as passing. Example: axis X, IsLargeThan true,
            // Number 5 and x at 5 returns false, since 5 <= 5.
            foreach (var compareInfo in compareInfoCollection.CompareInfos)
            {
                var isLargeThan = compareInfo.IsLargeThan;
                var number = compareInfo.Number;
                switch (compareInfo.AxisEnum)
                {
                    case AxisEnum.X:
                        if (isLargeThan && lastPosition.x <= number ||
                            !isLargeThan && lastPosition.x > number)
                        {
                            return false;
                        }

                        break;
                    case AxisEnum.Y:
                        if (isLargeThan && lastPosition.y <= number ||
                            !isLargeThan && lastPosition.y > number)
                        {
                            return false;
                        }

                        break;
                    case AxisEnum.Z:
                        if (isLargeThan && lastPosition.z <= number ||
                            !isLargeThan && lastPosition.z > number)
                        {
                            return false;
                        }

                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            return true;
        }
    }
}
