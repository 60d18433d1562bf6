/*
 * Collects the transforms of all colliders within a box around the point the camera looks at,
 * sized from the visible ground.
 */
using System.Collections.Generic;
using UnityEngine;


namespace Assets.CustomAssets.Scripts.View.World
{
    public class WorldMapTools : MonoBehaviour
    {


        /// <summary>
        /// 计算视野区域
        /// </summary>
        public List<Transform> GetGameObjectWithCamera(Camera cam, int delta = 0)
        {
            // These are screen-centre coordinates; doubling them gives the top-right corner, e.g.
            // a 1920x1080 screen gives (960, 540) and (1920, 1080).
            float centerWidthX = Screen.width / 2;
            float centerWidthY = Screen.height / 2;
            Ray centerRay = cam.ScreenPointToRay(new Vector2(centerWidthX, centerWidthY));
            RaycastHit centerHit;

            Ray cornRay = cam.ScreenPointToRay(new Vector2(centerWidthX * 2, centerWidthY * 2));
            RaycastHit cornHit;

            List<Transform> gos = new List<Transform>();
            // Both rays must hit a collider, otherwise an empty list is returned.
            if (Physics.Raycast(centerRay, out centerHit) && Physics.Raycast(cornRay, out cornHit))
            {
                // The centre-to-corner distance, widened by delta, is used as the half size of an
                // axis-aligned cube at the centre hit, so the cube covers the visible area.
                var halfExtends = Vector3.Distance(centerHit.point, cornHit.point) + delta;
                var hits = Physics.OverlapBox(centerHit.point, halfExtends * Vector3.one);
                foreach (var item in hits)
                {
                    // One entry is added per collider, not per object.
                    gos.Add(item.transform);
                }
            }
            return gos;
        }
    }
}
