// Stands for Mobile Touch Camera's MobileTouchCamera and FocusCameraOnItem (BitBenderGames): a camera over the ground plane y = 0.
using System;
using System.Collections;
using UnityEngine;

namespace BitBenderGames
{
    public class MobileTouchCamera : MonoBehaviour
    {
        private TouchInputController _input;
        private Camera _camera;
        private Vector3 _dragGroundStart;

        /// <summary>This stand-in scrolls only while a finger drags, with no momentum afterwards.</summary>
        public bool IsAutoScrolling => false;

        private void Awake()
        {
            _camera = GetComponent<Camera>();
            _input = GetComponent<TouchInputController>();
        }

        private void OnEnable()
        {
            if (_input == null) _input = GetComponent<TouchInputController>();
            if (_input == null) return;
            _input.OnDragStart += DragStart;
            _input.OnDragUpdate += DragUpdate;
        }

        private void OnDisable()
        {
            if (_input == null) return;
            _input.OnDragStart -= DragStart;
            _input.OnDragUpdate -= DragUpdate;
        }

        private void DragStart(Vector3 pos, bool isLongTap)
        {
            if (_camera != null) RaycastGround(_camera.ScreenPointToRay(pos), out _dragGroundStart);
        }

        /// <summary>Moves the camera so that the ground point under the finger stays under it.</summary>
        private void DragUpdate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset)
        {
            if (_camera == null || !RaycastGround(_camera.ScreenPointToRay(dragPosCurrent), out var now)) return;
            transform.position += _dragGroundStart - now;
        }

        /// <summary>Where the ray meets the ground plane y = 0; false when it runs parallel to it or away from it.</summary>
        public bool RaycastGround(Ray ray, out Vector3 hitPoint)
        {
            hitPoint = Vector3.zero;
            if (Math.Abs(ray.direction.y) < 1e-6f) return false;
            float distance = -ray.origin.y / ray.direction.y;
            if (distance < 0f) return false;
            hitPoint = ray.origin + ray.direction * distance;
            return true;
        }

        public Vector3 GetIntersectionPoint(Ray ray)
        {
            RaycastGround(ray, out var hit);
            return hit;
        }

        /// <summary>Moves the camera along its view by distance (negative: away from the ground) over duration seconds, then calls doAfter.</summary>
        public void changeCameraHeightForMoveCity(float distance, float duration, Action<int> doAfter)
        {
            StartCoroutine(MoveAlongView(distance, duration, doAfter));
        }

        private IEnumerator MoveAlongView(float distance, float duration, Action<int> doAfter)
        {
            Vector3 from = transform.position, to = from + transform.forward * distance;
            for (float t = 0f; t < duration; t += Time.deltaTime)
            {
                transform.position = Vector3.Lerp(from, to, t / duration);
                yield return null;
            }
            transform.position = to;
            doAfter?.Invoke((int)(duration * 1000));
        }
    }

    public class FocusCameraOnItem : MonoBehaviour
    {
        public float transitionDuration = 0.5f;

        /// <summary>Moves the camera, keeping its height and angle, until the target is at the screen centre.</summary>
        public void FocusCameraOnTarget(Vector3 targetPosition)
        {
            var cam = GetComponent<Camera>();
            var touchCamera = GetComponent<MobileTouchCamera>();
            if (cam == null || touchCamera == null) return;
            var center = touchCamera.GetIntersectionPoint(cam.ScreenPointToRay(new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0f)));
            var offset = new Vector3(targetPosition.x - center.x, 0f, targetPosition.z - center.z);
            StopAllCoroutines();
            StartCoroutine(Move(transform.position, transform.position + offset));
        }

        private IEnumerator Move(Vector3 from, Vector3 to)
        {
            for (float t = 0f; t < transitionDuration; t += Time.deltaTime)
            {
                transform.position = Vector3.Lerp(from, to, t / transitionDuration);
                yield return null;
            }
            transform.position = to;
        }
    }
}
