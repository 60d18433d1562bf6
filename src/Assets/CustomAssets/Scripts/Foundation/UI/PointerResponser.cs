/*
 * Forwards eight pointer and drag callbacks to static events shared by every instance, each gated
 * by its own serialized Enable flag, and passes itself as the first argument. It also keeps a
 * static PressOnScene flag. A press on any instance with EnablePressOnScene sets it, and a release
 * clears it. _recoverPressOnScene records per instance whether its own press is still open, so
 * disabling the object mid-press clears the flag.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class PointerResponser : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler, IDropHandler, IPointerClickHandler, IPointerUpHandler, IPointerDownHandler, IPointerExitHandler
    {
        /// <summary>
        /// Static, so it reflects the last press or release on any instance, not just this one.
        /// </summary>
        public static bool PressOnScene { get; private set; }
        public static Action<PointerResponser, PointerEventData> BeginDragEvent;
        public static Action<PointerResponser, PointerEventData> EndDragEvent;
        public static Action<PointerResponser, PointerEventData> DragEvent;
        public static Action<PointerResponser, PointerEventData> DropEvent;
        public static Action<PointerResponser, PointerEventData> PointerClickEvent;
        public static Action<PointerResponser, PointerEventData> PointerUpEvent;
        public static Action<PointerResponser, PointerEventData> PointerDownEvent;
        public static Action<PointerResponser, PointerEventData> PointerExitEvent;

        public bool EnablePressOnScene = true;

        [SerializeField]
        protected bool EnableIBeginDragHandler = true;
        [SerializeField]
        protected bool EnableIEndDragHandler = true;
        [SerializeField]
        protected bool EnableIDragHandler = true;
        [SerializeField]
        protected bool EnableIDropHandler = true;
        [SerializeField]
        protected bool EnableIPointerClickHandler = true;
        [SerializeField]
        protected bool EnableIPointerUpHandler = true;
        [SerializeField]
        protected bool EnableIPointerDownHandler = true;
        [SerializeField]
        protected bool EnableIPointerExitHandler = true;
        [SerializeField]
        protected float IgnoreDistance1 = 10f;
        /// <summary>
        /// True when this instance has no open press; cleared on pointer down and set again on
        /// pointer up or in OnDisable.
        /// </summary>
        private bool _recoverPressOnScene = true;

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (EnableIBeginDragHandler)
                Utility.SafePostEvent(BeginDragEvent, this, eventData);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (EnableIEndDragHandler)
                Utility.SafePostEvent(EndDragEvent, this, eventData);
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (EnableIDragHandler)
                Utility.SafePostEvent(DragEvent, this, eventData);
        }

        public void OnDrop(PointerEventData eventData)
        {
            if (EnableIDropHandler)
                Utility.SafePostEvent(DropEvent, this, eventData);
        }

        /// <summary>
        /// After a drag, a click is kept only when the squared press-to-release distance is under
        /// IgnoreDistance1. With the default 10, a 3 pixel drag gives 9 and counts, and a 4 pixel
        /// drag gives 16 and does not.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            var dis = eventData.position - eventData.pressPosition;
            if (EnableIPointerClickHandler)
            {
                if (!eventData.dragging || dis.SqrMagnitude() < IgnoreDistance1)
                    Utility.SafePostEvent(PointerClickEvent, this, eventData);
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (EnablePressOnScene)
            {
                PressOnScene = true;
                _recoverPressOnScene = false;
            }
            if (EnableIPointerDownHandler)
                Utility.SafePostEvent(PointerDownEvent, this, eventData);
        }

        /// <summary>
        /// There is one static flag, so a release here clears it whichever instance set it.
        /// </summary>
        public void OnPointerUp(PointerEventData eventData)
        {
            if (EnablePressOnScene)
            {
                PressOnScene = false;
                _recoverPressOnScene = true;
            }
            if (EnableIPointerUpHandler)
                Utility.SafePostEvent(PointerUpEvent, this, eventData);
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            if (EnableIPointerExitHandler)
                Utility.SafePostEvent(PointerExitEvent, this, eventData);
        }

        /// <summary>
        /// A disabled component receives no pointer up from the event system, so an open press is
        /// closed here; otherwise PressOnScene would stay true.
        /// </summary>
        protected void OnDisable()
        {
            if (_recoverPressOnScene)
                return;

            PressOnScene = false;

            _recoverPressOnScene = true;
        }
    }
}
