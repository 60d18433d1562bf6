/*
 * Draws a debug gizmo line from the origin to a random point on the ground plane, picking a new
 * point about five times a second.
 */
namespace Assets.CustomAssets.Scripts.Test
{
    using UnityEngine;

    public class SimpleTest : MonoBehaviour
    {
        private Vector3 point;
        private float time;

        private void Update()
        {
            if (Time.time - this.time > 0.2f)
            {
                this.time = Time.time;
                this.point = this.NewPoint();
            }
        }

        private Vector3 NewPoint()
        {
            // The integer Range(5, 10) gives k from 5 to 9, so (k, 0, k) has length k√2; for k = 5
            // that is about 7.07. A random turn about the y axis then sets its direction.
            var result = Vector3.one * Random.Range(5, 10);
            result.y = 0f;
            result = Quaternion.Euler(0, Random.Range(0, 360f), 0f) * result;
            return result;
        }

        private void OnDrawGizmos()
        {
            Gizmos.DrawLine(Vector3.zero, this.point);
        }
    }
}
