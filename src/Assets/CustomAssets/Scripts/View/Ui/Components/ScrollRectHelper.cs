/*
 * Extends ScrollRect for nested scroll views. At the start of a drag it decides whether this view
 * or ParentScrollRect should handle the gesture, then sends the begin, drag and end calls to that
 * one target. The drag hooks are raised only when this view handles the drag, while the
 * late-update hook is raised every frame.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Components
{
    public class ScrollRectHelper : ScrollRect
    {
        public Action OnDragStartEvent;
        public Action OnDragDraggingEvent;
        public Action OnDragEndEvent;
        public Action OnLateUpdateEvent;
        
        public ScrollRect ParentScrollRect;
        
        /// <summary>
        /// Set once per gesture in OnBeginDrag and read by OnDrag and OnEndDrag. With no
        /// ParentScrollRect it stays true.
        /// </summary>
        private bool _targetIsSelf = false;
        
        public override void OnBeginDrag(PointerEventData eventData)
        {
            _targetIsSelf = true;
           
            if (ParentScrollRect)
            {
                var deltaXY = Vector2.zero;
                // Reads the first touch when one is active; otherwise uses the pointer's delta
                // (e.g. mouse input).
                if (Input.touchCount > 0)
                {
                    var touch = Input.GetTouch(0);
                    deltaXY = touch.deltaPosition;
                }
                else
                {
                    deltaXY = eventData.delta;
                }

                // A vertical view keeps drags that move more in y than in x, and a horizontal view
                // keeps drags that move more in x; ties go to the parent. For example, a
                // horizontal view given delta (3, 5) passes the drag to ParentScrollRect.
                if (vertical)
                {
                    if (Mathf.Abs(deltaXY.x) < Mathf.Abs(deltaXY.y))
                    {
                        _targetIsSelf = true;
                    }
                    else
                    {
                        _targetIsSelf = false;
                    }
                }
                else
                {
                    if (Mathf.Abs(deltaXY.x) > Mathf.Abs(deltaXY.y))
                    {
                        _targetIsSelf = true;
                    }
                    else
                    {
                        _targetIsSelf = false;
                    }
                }
            }


            if (_targetIsSelf)
            {
                base.OnBeginDrag(eventData);
                // The start event fires after the base handling, so listeners run once the drag
                // has begun.
                Utility.SafePostEvent(OnDragStartEvent);
            }
            else
            {
                ParentScrollRect.OnBeginDrag(eventData);
            }
        }

        public override void OnDrag(PointerEventData eventData)
        {
            if (_targetIsSelf)
            {
                base.OnDrag(eventData);
                Utility.SafePostEvent(OnDragDraggingEvent);
            }
            else
            {
                ParentScrollRect.OnDrag(eventData);
            }
        }

        public override void OnEndDrag(PointerEventData eventData)
        {
            if (_targetIsSelf)
            {
                base.OnEndDrag(eventData);
                Utility.SafePostEvent(OnDragEndEvent);
            }
            else
            {
                ParentScrollRect.OnEndDrag(eventData);
            }
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            // Raised every frame after the base ScrollRect's own LateUpdate.
            Utility.SafePostEvent(OnLateUpdateEvent);
        }
        
    }
}
