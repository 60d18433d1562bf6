/*
 * Forwards EventSystem drag-begin, drag and drag-end events from its object to callbacks kept in
 * static dictionaries keyed by a tag string. Registration is global: each tag holds one callback
 * per event, and every ScrollViewDrag with the same ScrollTag calls that same callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ScrollViewDrag : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
    {
        public string ScrollTag;
        /// <summary>
        /// Static, so entries outlive any single component and stay until UnregisterDrag removes
        /// them.
        /// </summary>
        private static readonly Dictionary<string, Action> OnScrollStartList = new Dictionary<string, Action>();
        private static readonly Dictionary<string, Action> OnScrollEndList = new Dictionary<string, Action>();
        private static readonly Dictionary<string, Action<PointerEventData>> OnScrollList = new Dictionary<string, Action<PointerEventData>>();

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (OnScrollStartList.ContainsKey(ScrollTag))
            {
                OnScrollStartList[ScrollTag]?.Invoke();
            }
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (OnScrollList.ContainsKey(ScrollTag))
            {
                OnScrollList[ScrollTag]?.Invoke(eventData);
            }
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (OnScrollEndList.ContainsKey(ScrollTag))
            {
                OnScrollEndList[ScrollTag]?.Invoke();
            }
        }

        public static void RegisterDrag(string tag, Action beginDrag = null, Action endDrag = null, Action<PointerEventData> drag = null)
        {
            // Removing first lets a new registration replace an old one, since Dictionary.Add
            // throws on an existing key. A null callback leaves that event unhandled for the tag.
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
