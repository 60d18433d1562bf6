using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.CameraView
{
    /// <summary>
    /// Sits on the city camera. Keeps the camera's height as a zoom rate, tells listeners when the
    /// height changes (names hide above NameHideHeight), and moves the camera, at its height and
    /// angle, until a ground point is in the middle of the view.
    /// </summary>
    public class CameraHeightChangeController : MonoBehaviour
    {
        public static Action CameraHeightChangeAction;
        public static Action CameraMoveCompleteAction;
        public static Vector3 CurCameraEulerAngles;
        /// <summary>True while the camera is above NameHideHeight.</summary>
        public static bool IsHigherThanCamera;

        /// <summary>Seconds that SetFocusObj takes to bring the camera over its point.</summary>
        private const float FocusDuration = 0.5f;

        private static CameraHeightChangeController _instance;

        [SerializeField] protected float MinHeight = 10f;
        [SerializeField] protected float MaxHeight = 30f;
        [SerializeField] protected float NameHideHeight = 22f;

        private float _lastHeight = float.NaN;
        private Coroutine _moving;

        /// <summary>0 at MinHeight, 1 at MaxHeight.</summary>
        public float CurZoomRate
        {
            get
            {
                if (MaxHeight <= MinHeight)
                {
                    return 0f;
                }
                return Mathf.Clamp01((transform.position.y - MinHeight) / (MaxHeight - MinHeight));
            }
        }

        protected void Awake()
        {
            _instance = this;
            CurCameraEulerAngles = transform.eulerAngles;
        }

        protected void OnDestroy()
        {
            if (_instance == this)
            {
                _instance = null;
            }
        }

        protected void LateUpdate()
        {
            CurCameraEulerAngles = transform.eulerAngles;
            float height = transform.position.y;
            if (height != _lastHeight)
            {
                _lastHeight = height;
                IsHigherThanCamera = height > NameHideHeight;
                Utility.SafePostEvent(CameraHeightChangeAction);
            }
        }

        /// <summary>Brings the camera over pos in FocusDuration seconds.</summary>
        public static void SetFocusObj(Vector3 pos)
        {
            MoveToTarget(pos, FocusDuration);
        }

        /// <summary>
        /// Moves the camera, keeping its height and angle, until target is where its view meets
        /// the ground; duration 0 moves it at once. CameraMoveCompleteAction is raised when it
        /// arrives (at once when there is no city camera).
        /// </summary>
        public static void MoveToTarget(Vector3 target, float duration)
        {
            if (_instance == null)
            {
                Utility.SafePostEvent(CameraMoveCompleteAction);
                return;
            }
            _instance.Move(target, duration);
        }

        private void Move(Vector3 target, float duration)
        {
            Vector3 from = transform.position;
            Vector3 to = from + new Vector3(target.x, 0f, target.z) - GroundCenter();
            if (_moving != null)
            {
                StopCoroutine(_moving);
                _moving = null;
            }
            if (duration <= 0f || !gameObject.activeInHierarchy)
            {
                transform.position = to;
                Utility.SafePostEvent(CameraMoveCompleteAction);
                return;
            }
            _moving = StartCoroutine(MoveOverTime(from, to, duration));
        }

        private IEnumerator MoveOverTime(Vector3 from, Vector3 to, float duration)
        {
            for (float t = 0f; t < duration; t += Time.deltaTime)
            {
                transform.position = Vector3.Lerp(from, to, t / duration);
                yield return null;
            }
            transform.position = to;
            _moving = null;
            Utility.SafePostEvent(CameraMoveCompleteAction);
        }

        /// <summary>Where the camera's line of sight meets the ground plane y = 0.</summary>
        private Vector3 GroundCenter()
        {
            Vector3 origin = transform.position;
            Vector3 dir = transform.forward;
            if (Mathf.Abs(dir.y) < 1e-6f)
            {
                return new Vector3(origin.x, 0f, origin.z);
            }
            float distance = -origin.y / dir.y;
            return origin + dir * distance;
        }
    }
}
