/*
 * Keeps this object turned toward Cam, re-aiming only on frames when the camera's position has
 * changed since the last aim.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Camera
{
    /// <summary>
    /// 朝向摄像机
    /// </summary>
    public class FaceToCamera : MonoBehaviour
    {
        public UnityEngine.Camera Cam;
        private Transform _camTransform;
        private Vector3 _prevPosition;

        public void Awake()
        {
            _camTransform = Cam.transform;
            _prevPosition = _camTransform.position;
        }

        public void Update()
        {
            // Only camera movement triggers LookAt. If just this object moves, its facing is not
            // updated.
            if (Cam.transform.position != _prevPosition)
            {
                transform.LookAt(Cam.transform);
                _prevPosition = Cam.transform.position;
            }
        }
    }
}
