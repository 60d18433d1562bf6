/*
 * Works as an on-screen joystick. A press on DragRect moves DragRoot under the pointer and starts
 * a drag, while a press on DragRoot's own PointerResponser starts one in place. While
 * CurrentStateAct is set and a drag runs, Update moves the knob (DragTarget) to the first touch or
 * to the mouse each frame. It clamps the knob to DragDistance from its local origin and reports
 * the offset divided by DragDistance, so each axis lies in -1 to 1. Without a drag, W, A, S and D
 * push the knob instead, and when no key is held it snaps back and reports zero each frame.
 * Pointer events are static on PointerResponser, so the handlers compare the sender with their own
 * responsers.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.UI;
using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.Snipe
{
    public class DragHandle : MonoBehaviour
    {
        #region Params
        [SerializeField] protected RectTransform DragTarget;
        [SerializeField] protected Assets.CustomAssets.Scripts.Foundation.UI.PointerResponser DragRect;
        [SerializeField] protected RectTransform DragRoot;
        /// <summary>
        /// Radius of the knob's travel in local units; every reported value is divided by it, so it
        /// must be positive.
        /// </summary>
        [SerializeField] protected float DragDistance;

        /// <summary>
        /// Local units the knob moves per frame for each held W, A, S or D key.
        /// </summary>
        [SerializeField] protected float DragAmplitude = 3f;
        
        public System.Action<float,float> CurrentStateAct;
        private bool _isdraging = false;
        
        private RectTransform _recttan;
        /// <summary>
        /// Captured in OnEnable so that a release on DragRect can put the root back where it
        /// started.
        /// </summary>
        private Vector3 _initDragRootPos;

        #endregion

        #region Unity interface

        protected void OnEnable()
        {
            PointerResponser.PointerDownEvent += OnPointerDownEvent;
            PointerResponser.PointerUpEvent += OnPointerUpEvent;
            
            _recttan = DragTarget.gameObject.GetComponent<RectTransform>();

            _initDragRootPos = DragRoot.position;
        }

        protected void OnDisable()
        {
            PointerResponser.PointerDownEvent -= OnPointerDownEvent;
            PointerResponser.PointerUpEvent -= OnPointerUpEvent;
        }

        protected void Update()
        {

            // Both branches need a listener; without one the knob neither follows the pointer nor
            // recentres.
            if (_isdraging && CurrentStateAct!= null)
            {
                if (UnityEngine.Input.touchCount > 0)
                {
                    Touch touch = UnityEngine.Input.GetTouch(0);
                    _recttan.position = touch.position;
                }
                else
                {
                    _recttan.position = Input.mousePosition;
                }

                float diatance = Vector2.Distance(_recttan.localPosition, Vector2.zero);
                // Clamping example with DragDistance 100: a local offset of (120, 160) is 200
                // away, so it scales by 0.5 to (60, 80) and is reported as (0.6, 0.8).
                if (diatance > DragDistance)
                {
                    float scale = DragDistance / diatance;
                    _recttan.localPosition = new Vector2(_recttan.localPosition.x * scale, _recttan.localPosition.y * scale);
                }

                var pos = _recttan.localPosition;
                CurrentStateAct(pos.x / DragDistance, pos.y / DragDistance);
            }

            if (!_isdraging && CurrentStateAct!=null)
            {
                bool forceUpdate = false;
                if (Input.GetKey(KeyCode.W))
                {
                    // Offsets build up across frames while a key is held; W and D together move
                    // the knob diagonally, and the clamp below keeps it on the rim.
                    _recttan.localPosition += Vector3.up * (DragAmplitude);
                    forceUpdate = true;
                }

                if (Input.GetKey(KeyCode.S))
                {
                    _recttan.localPosition += Vector3.down  * (DragAmplitude);
                    forceUpdate = true;
                }

                if (Input.GetKey(KeyCode.A))
                {
                    _recttan.localPosition += Vector3.left  * (DragAmplitude);
                    forceUpdate = true;
                }

                if (Input.GetKey(KeyCode.D))
                {
                    _recttan.localPosition += Vector3.right * (DragAmplitude);
                    forceUpdate = true;
                }

                if (_recttan.localPosition.magnitude > DragDistance)
                {
                    var normal = _recttan.localPosition.normalized;
                    _recttan.localPosition = DragDistance * normal;
                    forceUpdate = true;
                }
                
                if (forceUpdate)
                {
                    CurrentStateAct(_recttan.localPosition.x / DragDistance,
                        _recttan.localPosition.y / DragDistance);
                }
                else
                {
                    // No key held and no clamp: knob recentres and the listener is given zero
                    // input.
                    _recttan.localPosition = Vector3.zero;
                    CurrentStateAct(0f, 0f);
                }
                
            }
        }





        #endregion

        #region Private interface

        private void OnPointerUpEvent(PointerResponser responser, UnityEngine.EventSystems.PointerEventData pointerEventData)
        {

            if (responser == DragRect)
            {
                // Only a release from DragRect moves the root back; a release on the root itself
                // just recentres the knob.
                DragRoot.position = _initDragRootPos;
                _recttan.localPosition = Vector2.zero;
                _isdraging = false;
            }

            if (responser == DragRoot.GetComponent<PointerResponser>())
            {
                _recttan.localPosition = Vector2.zero;
                _isdraging = false;
            }
        }

        private void OnPointerDownEvent(PointerResponser responser, UnityEngine.EventSystems.PointerEventData pointerEventData)
        {
            if (responser == DragRect)
            {
                DragRoot.position = pointerEventData.position;
                _isdraging = true;
            }
            
            if (responser == DragRoot.GetComponent<PointerResponser>())
            {
                _isdraging = true;
            }
        }


        #endregion
    }
    
}
