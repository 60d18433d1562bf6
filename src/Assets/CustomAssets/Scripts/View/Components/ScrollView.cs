/*
 * Extends the UI ScrollRect so that a drag heading mostly upward is taken over as an item drag.
 * Once the pointer has moved more than 30 units within 30 degrees of straight up, the content
 * stops following the pointer. The static callbacks then report the drag's begin, progress and end
 * instead. _dragingItem carries that decision across the OnBeginDrag, OnDrag and OnEndDrag calls
 * of one gesture.
 */
using System;

using Assets.CustomAssets.Scripts.Foundation.Common;

using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class ScrollView : ScrollRect
    {
        public static Action OnHorizontalDrag;
        public static Action OnVerticalDraging;
        public static Action OnVerticalDragBegin;
        public static Action OnDragEnd;

        /// <summary>
        /// True once the current gesture has been claimed as an item drag; it is reset at both
        /// begin and end, so each gesture decides afresh.
        /// </summary>
        bool _dragingItem = false;
        readonly Vector2 up = new Vector2(0, 1);

        public override void OnBeginDrag(PointerEventData eventData)
        {
            base.OnBeginDrag(eventData);
            _dragingItem = false;
        }

        public override void OnDrag(PointerEventData eventData)
        {
            if (!_dragingItem)
            {
                base.OnDrag(eventData);
                // Measured from where the press started, not from the last event, so the 30-unit
                // threshold applies to total travel.
                var offset = eventData.position - eventData.pressPosition;

                // Signed angle from straight up. For example, offset (10, 40) gives about -14
                // degrees and a length of about 41, so it passes; offset (40, 10) gives about -76
                // degrees and fails.
                double angle = AngleBetween(up, offset);
                if (angle < 30 && angle > -30 && offset.magnitude > 30)
                {
                    Utility.SafePostEvent(OnVerticalDragBegin);
                    _dragingItem = true;
                }
            }
            else
            {
                // While the gesture is claimed, base.OnDrag is skipped, so the content stays put
                // and only the progress callback fires.
                Utility.SafePostEvent(OnVerticalDraging);
            }
        }

        public override void OnEndDrag(PointerEventData eventData)
        {
            base.OnEndDrag(eventData);
            _dragingItem = false;

            Utility.SafePostEvent(OnDragEnd);
        }

        /// <summary>
        /// Returns degrees between -180 and 180, using the 2D cross product as the sine and the dot
        /// product as the cosine; a positive result means vector2 lies counter-clockwise of
        /// vector1.
        /// </summary>
        public static double AngleBetween(Vector2 vector1, Vector2 vector2)
        {
            double sin = vector1.x * vector2.y - vector2.x * vector1.y;
            double cos = vector1.x * vector2.x + vector1.y * vector2.y;

            return Math.Atan2(sin, cos) * (180 / Math.PI);
        }
    }
}
