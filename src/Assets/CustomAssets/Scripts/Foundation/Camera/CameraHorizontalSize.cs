/*
 * Sets the camera's orthographic half-height so that its visible half-width equals HorizontalSize;
 * for example, 5 on a 1080x1920 screen gives 5/1080*1920 ≈ 8.89.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Camera
{
    [RequireComponent(typeof(UnityEngine.Camera))]
    public class CameraHorizontalSize : MonoBehaviour
    {
        [SerializeField]
        protected float HorizontalSize;

        protected void Awake()
        {
            Apply();
        }

        [ContextMenu("Apply")]
        protected void Apply()
        {
            var cam = GetComponent<UnityEngine.Camera>();
            cam.orthographicSize = HorizontalSize / Screen.width * Screen.height;
        }
    }
}
