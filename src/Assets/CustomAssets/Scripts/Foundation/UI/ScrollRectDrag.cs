/*
 * Raises the static ScrollRectDraggedAction with this component whenever a drag starts on its
 * object, so any listener can react to the scroll being touched.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class ScrollRectDrag : MonoBehaviour, IBeginDragHandler
    {
        public static Action<ScrollRectDrag> ScrollRectDraggedAction;

        public void OnBeginDrag(PointerEventData eventData)
        {
            Utility.SafePostEvent(ScrollRectDraggedAction, this);
        }
    }
}
