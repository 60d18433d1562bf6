using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    /// <summary>
    /// Passes the pointer presses on its object to plain callbacks that receive the object.
    /// </summary>
    public class EventTriggerListener : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public Action<GameObject> OnDown;
        public Action<GameObject> OnUp;

        /// <summary>
        /// The listener on the object, added the first time it is asked for.
        /// </summary>
        public static EventTriggerListener Get(GameObject go)
        {
            var listener = go.GetComponent<EventTriggerListener>();
            if (listener == null)
            {
                listener = go.AddComponent<EventTriggerListener>();
            }
            return listener;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            Utility.SafePostEvent(OnDown, gameObject);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            Utility.SafePostEvent(OnUp, gameObject);
        }
    }
}
