/*
 * Offsets a point within the plane spanned by AxisObject's right and forward axes. It then drops
 * the point along AxisObject's up axis onto a collider in Layer. It returns the hit point, or the
 * unchanged input when nothing is configured or nothing is hit.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Camera
{
    /// <summary>
    /// 位置坐标转换；根据目标物体坐标系（forward,right,up），待转换点以该目标物体位置为中心，偏移仅作用在平面上；返回射线检测到的该坐标系平面任意目标层点（偏移距离过大可能射线检测不到，返回自身坐标）
    /// </summary>
    public class PositionTransform : MonoBehaviour
    {
        [SerializeField]
        protected LayerMask Layer;
        [SerializeField]
        protected GameObject AxisObject;
        [SerializeField]
        protected float ProjectionDistance = 100;

        /// <summary>
        /// 目标位置
        /// </summary>
        /// <param name="selfPosition"></param>
        /// <param name="distance">x 水平偏移值，y 垂直偏移值</param>
        /// <returns></returns>
        public Vector3 TargetPosition(Vector3 selfPosition, Vector2 distance)
        {
            Vector3 targetPosition = selfPosition;
            // A LayerMask of 0 selects no layers, so no raycast could hit.
            if (AxisObject == null || Layer == 0)
            {
                EDebug.Log("PositionTransform : no axis or layer");
                return targetPosition;
            }
            var targetHAxis = AxisObject.transform.forward;
            var targetVAxis = AxisObject.transform.right;
            var targetNormalAxis = AxisObject.transform.up;
            // distance.x moves along AxisObject's right axis and distance.y along its forward
            // axis. The up axis is left untouched.
            var targetPoint = selfPosition + targetVAxis * distance.x + targetHAxis * distance.y;
            var originalRayPoint = targetPoint + ProjectionDistance * targetNormalAxis;
            RaycastHit hitInfo;
            // The ray starts ProjectionDistance above the offset point and travels 2 ×
            // ProjectionDistance down the up axis. With the default of 100, it finds surfaces from
            // 100 above to 100 below the point.
            if (Physics.Raycast(originalRayPoint, -targetNormalAxis, out hitInfo, 2 * ProjectionDistance, Layer))
            {
                targetPosition = hitInfo.point;
            }
            else
            {
                EDebug.Log("PositionTransform : layer no hit point");
            }
            return targetPosition;
        }
    }
}
