/*
 * Raises the static PointerClickEvent for clicks on this object, but drops a click that ends a
 * drag once the squared press-to-release distance reaches IgnoreDistance.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class PointerClickResponser : MonoBehaviour, IPointerClickHandler
    {
        public static Action<PointerClickResponser, PointerEventData> PointerClickEvent;

        [SerializeField]
        protected float IgnoreDistance = 20f;

        public void OnPointerClick(PointerEventData eventData)
        {
            // The squared distance is compared with IgnoreDistance directly: a 3 by 4 pixel drag
            // gives 25, which is not below 20, so no event is raised.
            var dis = eventData.position - eventData.pressPosition;
            if (!eventData.dragging || dis.SqrMagnitude() < IgnoreDistance)
                Utility.SafePostEvent(PointerClickEvent, this, eventData);

        }
    }

}
