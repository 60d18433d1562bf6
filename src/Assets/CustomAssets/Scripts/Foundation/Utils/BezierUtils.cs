/*
 * Samples a quadratic Bezier curve, given by a start point, one control point and an end point,
 * into an array of points.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    // 贝塞尔曲线插值的工具类
    public class BezierUtils
    {
        /// <summary>
        /// 计算插值点
        /// </summary>
        /// <param name="t">0到1之间的数值（可视为总时间的百分比）</param>
        /// <param name="p0">曲线点</param>
        /// <param name="p1">控制点</param>
        /// <param name="p2">曲线点</param>
        /// <returns>B(t)，即既定t点的坐标值</returns>
        private static Vector3 CalculateCubicBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2)
        {
            // Evaluates (1-t)²·p0 + 2(1-t)t·p1 + t²·p2. For example, t = 0.5 gives 0.25·p0 +
            // 0.5·p1 + 0.25·p2.
            float u = 1 - t;
            float tt = t * t;
            float uu = u * u;
            Vector3 point = (uu) * p0;
            point += 2 * u * t * p1;
            point += (tt) * p2;
            return point;
        }

        /// <summary>
        /// 获取贝塞尔曲线的点集
        /// </summary>
        /// <param name="startPoint">曲线起始点（p1）</param>
        /// <param name="controlPoint">控制点（p2）</param>
        /// <param name="endPoint">曲线结束点（p3）</param>
        /// <param name="segmentNum">曲线节点个数，至少3个</param>
        /// <returns>返回能组成曲线的Vector3数组</returns>
        public static Vector3[] GetBeizerList(Vector3 startPoint, Vector3 controlPoint, Vector3 endPoint,
            int segmentNum)
        {
            Vector3[] path = new Vector3[segmentNum];
            // t runs from 1/segmentNum up to 1, so startPoint itself is not in the array and the
            // last entry equals endPoint. For example, segmentNum 4 gives t = 0.25, 0.5, 0.75 and
            // 1; segmentNum 0 returns an empty array.
            for (int i = 1; i <= segmentNum; i++)
            {
                float t = i / (float)segmentNum;
                Vector3 pixel = CalculateCubicBezierPoint(t, startPoint, controlPoint, endPoint);
                path[i - 1] = pixel;
            }

            return path;
        }
    }
}
