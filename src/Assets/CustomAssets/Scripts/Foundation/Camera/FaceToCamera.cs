using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Camera
{
    /// <summary>
    /// 朝向摄像机
    /// </summary>
    public class FaceToCamera : MonoBehaviour
    {
        public UnityEngine.Camera Cam;
        private Transform _prev;

        public void Awake()
        {
            // Keeps the camera's Transform reference at wake-up, and Cam must be assigned before
            // Awake.
            _prev = Cam.transform;
        }

        public void Update()
        {
            if (!Cam.transform.Equals(_prev))
            {
                transform.LookAt(Cam.transform);
            }
        }
    }
}
