/*
 * Routes drag begin, drag and drag end events to callbacks registered by string tag rather than by
 * reference. The three dictionaries are static, so every ScrollViewDrag that shares a ScrollTag
 * fires the same callbacks. Registration does not depend on any instance existing. An event with
 * no stored callback for the tag is ignored.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class ScrollViewDrag : MonoBehaviour,
                                  IBeginDragHandler, IEndDragHandler, IDragHandler
    {
        private static readonly Dictionary<string, Action> OnScrollStartList = new Dictionary<string, Action>();
        private static readonly Dictionary<string, Action> OnScrollEndList = new Dictionary<string, Action>();
        private static readonly Dictionary<string, Action<PointerEventData>> OnScrollList =
            new Dictionary<string, Action<PointerEventData>>();

        /// <summary>
        /// Must be set before any drag event, because a null key makes the dictionary lookups
        /// throw.
        /// </summary>
        public string ScrollTag;

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (OnScrollStartList.ContainsKey(ScrollTag) && OnScrollStartList[ScrollTag] != null)
            {
                OnScrollStartList[ScrollTag]();
            }
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (OnScrollList.ContainsKey(ScrollTag) && OnScrollList[ScrollTag] != null)
            {
                OnScrollList[ScrollTag](eventData);
            }
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (OnScrollEndList.ContainsKey(ScrollTag) && OnScrollEndList[ScrollTag] != null)
            {
                OnScrollEndList[ScrollTag]();
            }
        }

        public static void RegisterDrag(string tag, Action beginDrag = null, Action endDrag = null, Action<PointerEventData> drag = null)
        {
            // Clearing first means re-registering a tag replaces all three callbacks rather than
            // making Add throw on a duplicate key; any callback passed as null leaves that event
            // unhandled.
            UnregisterDrag(tag);

            if (beginDrag != null)
            {
                OnScrollStartList.Add(tag, beginDrag);
            }
            if (endDrag != null)
            {
                OnScrollEndList.Add(tag, endDrag);
            }
            if (drag != null)
            {
                OnScrollList.Add(tag, drag);
            }
        }

        public static void UnregisterDrag(string tag)
        {
            if (OnScrollStartList.ContainsKey(tag))
            {
                OnScrollStartList.Remove(tag);
            }
            if (OnScrollEndList.ContainsKey(tag))
            {
                OnScrollEndList.Remove(tag);
            }
            if (OnScrollList.ContainsKey(tag))
            {
                OnScrollList.Remove(tag);
            }
        }
    }
}
