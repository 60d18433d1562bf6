/*
 * Makes one axis of one transform follow one axis of another. Each frame, LateUpdate reads a
 * single position, Euler rotation or scale component from FollowInfo.Transform through
 * GetCurrentValue. When that value differs from the one stored in _lastValue, it stores the new
 * value and calls SetCurrentValue. SetCurrentValue maps the value from FollowInfo.Range onto
 * ChangeInfo.Range with GetComputedValue and writes the result into the chosen component of
 * ChangeInfo.Transform. Every other component of the target is kept.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Camera
{
    /// <summary>
    /// 根据其他目标对象的Transform动态改变本物体Transform大小
    /// </summary>
    public class ChangeTransformAccordingToTarget : MonoBehaviour
    {
        /// <summary>
        /// Describes the source: which transform, which axis, whether position, rotation or scale
        /// is read, whether local or world values are read, and the Range of source values being
        /// mapped.
        /// </summary>
        [SerializeField]
        protected FollowChangeInfo FollowInfo;
        /// <summary>
        /// Describes the target that is written. Its Range is the output interval that
        /// FollowInfo.Range is mapped onto.
        /// </summary>
        [SerializeField]
        protected FollowChangeInfo ChangeInfo;
        /// <summary>
        /// Starts at 0, so a followed value of exactly 0 on the first frame counts as unchanged and
        /// nothing is written until the source moves.
        /// </summary>
        private float _lastValue;

        /// <summary>
        /// 根据上次的的值来变化
        /// </summary>
        protected void LateUpdate()
        {
            // Runs in LateUpdate, after all Update calls of the frame, so the value read includes
            // this frame's movement of the followed transform.
            var currentValue = GetCurrentValue();
            // Mathf.Epsilon is the smallest positive float, so in practice only an exactly equal
            // value skips the write.
            if (Mathf.Abs(_lastValue - currentValue) < Mathf.Epsilon)
            {
                return;
            }
            _lastValue = currentValue;
            // The target is written only when the source changes. If another script alters the
            // target axis while the source stays still, this component does not restore it.
            SetCurrentValue();
        }

        private void SetCurrentValue()
        {
            // The outer switch picks the axis and the inner switch picks the component. Each
            // branch copies the whole vector, replaces one field and assigns the vector back.
            // Transform properties return Vector3 structs by value, so setting a field on the
            // returned copy directly would not reach the transform.
            var transformEnum = ChangeInfo.TransformEnum;
            var isLocal = ChangeInfo.IsLocal;
            var changeTransform = ChangeInfo.Transform;
            switch (ChangeInfo.AxisEnum)
            {
                case AxisEnum.X:
                    switch (transformEnum)
                    {
                        case TransformEnum.Position:
                            if (isLocal)
                            {
                                var tempLocalPosition = changeTransform.localPosition;
                                // Example: with FollowInfo.Range (0, 10), ChangeInfo.Range (1, 3)
                                // and a source value of 5, localPosition.x becomes 2.
                                tempLocalPosition.x = GetComputedValue(_lastValue);
                                changeTransform.localPosition = tempLocalPosition;
                            }
                            else
                            {
                                var tempPosition = changeTransform.position;
                                tempPosition.x = GetComputedValue(_lastValue);
                                changeTransform.position = tempPosition;
                            }
                            break;
                        case TransformEnum.Rotation:
                            if (isLocal)
                            {
                                // Only one Euler angle is replaced. The other two are read back
                                // from the transform, and Unity reports them in the range 0 to
                                // 360.
                                var tempLocalRotation = changeTransform.localEulerAngles;
                                tempLocalRotation.x = GetComputedValue(_lastValue);
                                changeTransform.localEulerAngles = tempLocalRotation;
                            }
                            else
                            {
                                var tempRotation = changeTransform.eulerAngles;
                                tempRotation.x = GetComputedValue(_lastValue);
                                changeTransform.eulerAngles = tempRotation;
                            }
                            break;
                        case TransformEnum.Scale:
                            if (isLocal)
                            {
                                var tempLocalScale = changeTransform.localScale;
                                tempLocalScale.x = GetComputedValue(_lastValue);
                                changeTransform.localScale = tempLocalScale;
                            }
                            else
                            {
                                // Only the chosen axis is replaced, and the result is written to
                                // localScale. The other axes keep their current local values.
                                var tempScale = changeTransform.localScale;
                                // Converts the wanted world scale into a local scale on this axis
                                // by dividing by the parent's world scale. Example: a computed
                                // value of 2 under a parent with lossyScale.x 4 gives localScale.x
                                // 0.5. Without a parent the divisor is 1.
                                var parentScaleX = changeTransform.parent == null
                                    ? 1
                                    : changeTransform.parent.lossyScale.x;
                                tempScale.x = GetComputedValue(_lastValue) / parentScaleX;
                                changeTransform.localScale = tempScale;
                            }
                            break;
                        default:
                            // Reached only for a TransformEnum value other than Position, Rotation
                            // and Scale, for example one set by a cast.
                            throw new ArgumentOutOfRangeException();
                    }
                    break;
                case AxisEnum.Y:
                    switch (transformEnum)
                    {
                        case TransformEnum.Position:
                            if (isLocal)
                            {
                                var tempLocalPosition = changeTransform.localPosition;
                                tempLocalPosition.y = GetComputedValue(_lastValue);
                                changeTransform.localPosition = tempLocalPosition;
                            }
                            else
                            {
                                var tempPosition = changeTransform.position;
                                tempPosition.y = GetComputedValue(_lastValue);
                                changeTransform.position = tempPosition;
                            }
                            break;
                        case TransformEnum.Rotation:
                            if (isLocal)
                            {
                                var tempLocalRotation = changeTransform.localEulerAngles;
                                tempLocalRotation.y = GetComputedValue(_lastValue);
                                changeTransform.localEulerAngles = tempLocalRotation;
                            }
                            else
                            {
                                var tempRotation = changeTransform.eulerAngles;
                                tempRotation.y = GetComputedValue(_lastValue);
                                changeTransform.eulerAngles = tempRotation;
                            }
                            break;
                        case TransformEnum.Scale:
                            if (isLocal)
                            {
                                var tempLocalScale = changeTransform.localScale;
                                tempLocalScale.y = GetComputedValue(_lastValue);
                                changeTransform.localScale = tempLocalScale;
                            }
                            else
                            {
                                var tempScale = changeTransform.localScale;
                                var parentScaleY = changeTransform.parent == null
                                    ? 1
                                    : changeTransform.parent.lossyScale.y;
                                tempScale.y = GetComputedValue(_lastValue) / parentScaleY;
                                changeTransform.localScale = tempScale;
                            }
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    break;
                case AxisEnum.Z:
                    switch (transformEnum)
                    {
                        case TransformEnum.Position:
                            if (isLocal)
                            {
                                var tempLocalPosition = changeTransform.localPosition;
                                tempLocalPosition.z = GetComputedValue(_lastValue);
                                changeTransform.localPosition = tempLocalPosition;
                            }
                            else
                            {
                                var tempPosition = changeTransform.position;
                                tempPosition.z = GetComputedValue(_lastValue);
                                changeTransform.position = tempPosition;
                            }
                            break;
                        case TransformEnum.Rotation:
                            if (isLocal)
                            {
                                var tempLocalRotation = changeTransform.localEulerAngles;
                                tempLocalRotation.z = GetComputedValue(_lastValue);
                                changeTransform.localEulerAngles = tempLocalRotation;
                            }
                            else
                            {
                                var tempRotation = changeTransform.eulerAngles;
                                tempRotation.z = GetComputedValue(_lastValue);
                                changeTransform.eulerAngles = tempRotation;
                            }
                            break;
                        case TransformEnum.Scale:
                            if (isLocal)
                            {
                                var tempLocalScale = changeTransform.localScale;
                                tempLocalScale.z = GetComputedValue(_lastValue);
                                changeTransform.localScale = tempLocalScale;
                            }
                            else
                            {
                                var tempScale = changeTransform.localScale;
                                var parentScaleZ = changeTransform.parent == null
                                    ? 1
                                    : changeTransform.parent.lossyScale.z;
                                tempScale.z = GetComputedValue(_lastValue) / parentScaleZ;
                                changeTransform.localScale = tempScale;
                            }
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    break;
                default:
                    // Reached only for an AxisEnum value other than X, Y and Z.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Linear remap without clamping: (value − inMin) / (inMax − inMin) × (outMax − outMin) +
        /// outMin. Example: with input range (0, 10), output range (1, 3) and value 15, the result
        /// is 1.5 × 2 + 1 = 4, outside the output range. A reversed output range, such as (3, 1),
        /// inverts the direction.
        /// </summary>
        private float GetComputedValue(float lastValue)
        {
            float computedValue =
                (lastValue - FollowInfo.Range.x) / (FollowInfo.Range.y - FollowInfo.Range.x) *
                (ChangeInfo.Range.y - ChangeInfo.Range.x) + ChangeInfo.Range.x;
            return computedValue;
        }

        /// <summary>
        /// Mirrors SetCurrentValue on the read side. World scale is read from lossyScale. Rotation
        /// comes from eulerAngles, which Unity returns in the range 0 to 360, so a rotation of −10°
        /// arrives as 350, and FollowInfo.Range must be given in those terms.
        /// </summary>
        private float GetCurrentValue()
        {
            var transformEnum = FollowInfo.TransformEnum;
            var isLocal = FollowInfo.IsLocal;
            var followTransform = FollowInfo.Transform;
            switch (FollowInfo.AxisEnum)
            {
                case AxisEnum.X:
                    switch (transformEnum)
                    {
                        case TransformEnum.Position:
                            return isLocal ? followTransform.localPosition.x : followTransform.position.x;
                        case TransformEnum.Rotation:
                            return isLocal ? followTransform.localEulerAngles.x : followTransform.eulerAngles.x;
                        case TransformEnum.Scale:
                            return isLocal ? followTransform.localScale.x : followTransform.lossyScale.x;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                case AxisEnum.Y:
                    switch (transformEnum)
                    {
                        case TransformEnum.Position:
                            return isLocal ? followTransform.localPosition.y : followTransform.position.y;
                        case TransformEnum.Rotation:
                            return isLocal ? followTransform.localEulerAngles.y : followTransform.eulerAngles.y;
                        case TransformEnum.Scale:
                            return isLocal ? followTransform.localScale.y : followTransform.lossyScale.y;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                case AxisEnum.Z:
                    switch (transformEnum)
                    {
                        case TransformEnum.Position:
                            return isLocal ? followTransform.localPosition.z : followTransform.position.z;
                        case TransformEnum.Rotation:
                            return isLocal ? followTransform.localEulerAngles.z : followTransform.eulerAngles.z;
                        case TransformEnum.Scale:
                            return isLocal ? followTransform.localScale.z : followTransform.lossyScale.z;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Serializable so that both FollowInfo and ChangeInfo can be edited in the Unity inspector
        /// as nested fields.
        /// </summary>
        [Serializable]
        public class FollowChangeInfo
        {
            public AxisEnum AxisEnum;
            public TransformEnum TransformEnum;
            /// <summary>
            /// x is the lower end of the interval and y the upper end. For FollowInfo they bound
            /// the source values; for ChangeInfo they are the values written at those ends.
            /// </summary>
            public Vector2 Range;
            public Transform Transform;
            /// <summary>
            /// When true, local values are read or written; otherwise world values are used. For a
            /// written scale, the world value is converted through the parent's lossyScale.
            /// </summary>
            public bool IsLocal;
        }
    }
}
