// Stands for Mobile Touch Camera's TouchInputController (BitBenderGames): turns pointer input into drag and pinch events.
using UnityEngine;

namespace BitBenderGames
{
    public class PinchUpdateData
    {
        public Vector3 pinchCenter;
        public float pinchDistance;
        public float pinchStartDistance;
        public float pinchAngleDelta;
        public float pinchAngleDeltaNormalized;
        public float pinchTiltDelta;
        public float pinchTotalFingerMovement;
    }

    public class TouchInputController : MonoBehaviour
    {
        public delegate void DragStartDelegate(Vector3 pos, bool isLongTap);
        public delegate void DragUpdateDelegate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset);
        public delegate void DragStopDelegate(Vector3 dragStopPos, Vector3 dragFinalMomentum);
        public delegate void PinchStartDelegate(Vector3 pinchCenter, float pinchDistance);
        public delegate void PinchUpdateExtendedDelegate(PinchUpdateData pinchUpdateData);

        public event DragStartDelegate OnDragStart;
        public event DragUpdateDelegate OnDragUpdate;
        public event DragStopDelegate OnDragStop;
        public event PinchStartDelegate OnPinchStart;
        public event PinchUpdateExtendedDelegate OnPinchUpdateExtended;
        public event System.Action OnPinchStop;

        /// <summary>While true (the pointer is over the UI) input starts no drag or pinch.</summary>
        public bool IsInputOnLockedArea { get; set; }

        private bool _dragging;
        private bool _pinching;
        private Vector3 _dragStart;
        private Vector3 _lastPos;
        private float _pinchStartDistance;

        private void Update()
        {
            if (Input.touchCount >= 2) { UpdatePinch(); return; }
            if (_pinching)
            {
                _pinching = false;
                OnPinchStop?.Invoke();
            }
            UpdateDrag();
        }

        private void UpdateDrag()
        {
            bool down = Input.GetMouseButton(0);
            Vector3 pos = Input.mousePosition;
            if (down && !_dragging)
            {
                if (IsInputOnLockedArea || !Input.GetMouseButtonDown(0)) return;
                _dragging = true;
                _dragStart = _lastPos = pos;
                // isLongTap is always false here, unlike the real TouchInputController, which can
                // also start a drag from a long tap.
                OnDragStart?.Invoke(pos, false);
            }
            else if (down)
            {
                if (pos != _lastPos) OnDragUpdate?.Invoke(_dragStart, pos, Vector3.zero);
                _lastPos = pos;
            }
            else if (_dragging)
            {
                _dragging = false;
                // The momentum passed on drag stop is always zero here, and so is the correction
                // offset on drag update; the real controller works the momentum out from the
                // drag's recent movement.
                OnDragStop?.Invoke(_lastPos, Vector3.zero);
            }
        }

        private void UpdatePinch()
        {
            Vector3 a = Input.GetTouch(0).position, b = Input.GetTouch(1).position;
            Vector3 center = (a + b) * 0.5f;
            float distance = Vector3.Distance(a, b);
            if (!_pinching)
            {
                if (IsInputOnLockedArea) return;
                if (_dragging)
                {
                    _dragging = false;
                    OnDragStop?.Invoke(_lastPos, Vector3.zero);
                }
                _pinching = true;
                _pinchStartDistance = distance;
                OnPinchStart?.Invoke(center, distance);
                return;
            }
            // Only the centre and the two distances are filled in here; the angle, tilt and
            // finger-movement fields stay zero, unlike the real controller, which computes them.
            OnPinchUpdateExtended?.Invoke(new PinchUpdateData
            {
                pinchCenter = center,
                pinchDistance = distance,
                pinchStartDistance = _pinchStartDistance
            });
        }
    }
}
