/*
 * Keeps only the visible part of a long scrolled list spawned. Whenever the content has moved,
 * LateUpdate turns the scroll offset into a row range widened by one row and converts it to item
 * indices. It then despawns live items outside that range through DespawnMethod and spawns missing
 * ones through SpawnMethod. _itemList holds one slot per item index, null while unspawned.
 * ItemNumberPerRowOrColumn must be above zero, since placement divides by it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class OptimizedList : MonoBehaviour
    {
        [SerializeField]
        protected RectTransform RangeRectTransform;
        [SerializeField]
        protected RectTransform VisibleRectTransform;
        [SerializeField]
        protected float ItemSize;
        [SerializeField]
        protected bool Horizontal;
        [SerializeField]
        protected GameObject ItemPrefab;
        [SerializeField]
        protected string UpdateMessage;

        private readonly List<GameObject> _itemList = new List<GameObject>();
        /// <summary>
        /// Starts at float.MaxValue so the first LateUpdate always lays out; after that, layout
        /// reruns only when the offset changes.
        /// </summary>
        private float _lastFramePosition = float.MaxValue;

        public Action<Transform> DespawnMethod { get; set; }
        public Func<Transform, Transform> SpawnMethod { get; set; }
        public int TotalNumber { get; set; }
        public int ItemNumberPerRowOrColumn { get; set; }

        protected void LateUpdate()
        {
            var rangePosition = Horizontal ? RangeRectTransform.localPosition.x : RangeRectTransform.localPosition.y;
            if (Mathf.Abs(_lastFramePosition - rangePosition) < Mathf.Epsilon)
                return;

            // Example: ItemSize 100, offset -250 and a 300-high view give startIndex 2, three
            // visible rows and endIndex 6; with 3 per row the item range becomes 6 to 20.
            var startIndex = Mathf.FloorToInt(-rangePosition / ItemSize);
            var visibleItemNumberPerRowOrColumn = Mathf.FloorToInt((Horizontal ? VisibleRectTransform.sizeDelta.x : VisibleRectTransform.sizeDelta.y)
                    / ItemSize);
            var endIndex = startIndex + visibleItemNumberPerRowOrColumn + 1;
            // Row indices become item indices by multiplying by items per row. Clamping to
            // TotalNumber-1 keeps indexing in range; when TotalNumber is 0 the start stays at 0 so
            // the spawn loop runs no iterations.
            var displayStartIndex = Mathf.Clamp(startIndex * ItemNumberPerRowOrColumn, 0, Mathf.Max(TotalNumber - 1, 0));
            var displayEndIndex = Mathf.Clamp((endIndex + 1) * ItemNumberPerRowOrColumn - 1, 0, TotalNumber - 1);

            // The list only grows; slots at or past a smaller TotalNumber fall outside the clamped
            // range and are despawned below.
            while (_itemList.Count < TotalNumber)
                _itemList.Add(null);

            for (var i = 0; i != _itemList.Count; i++)
            {
                var obj = _itemList[i];
                // Items inside the range keep their content; only live items outside it go to
                // DespawnMethod.
                if (obj == null || (i >= displayStartIndex && i <= displayEndIndex))
                    continue;

                DespawnMethod(obj.transform);
                _itemList[i] = null;
            }
            for (var i = displayStartIndex; i <= displayEndIndex; ++i)
            {
                var obj = _itemList[i];
                if (obj != null)
                    continue;

                var newItem = ItemPrefab.transform.AddChildAsLastSibling(RangeRectTransform, SpawnMethod);
                _itemList[i] = newItem.gameObject;
                // Each item sits in a whole row and, across it, in its column: with 3 per row, item 4
                // sits in row 1, column 1.
                var pos = ItemSize * (i / ItemNumberPerRowOrColumn);
                var across = ItemSize * (i % ItemNumberPerRowOrColumn);
                newItem.GetComponent<RectTransform>().anchoredPosition = Horizontal ? new Vector2(pos, across) : new Vector2(across, pos);
                // With default options SendMessage logs an error when no component on the item has
                // a method named UpdateMessage.
                newItem.gameObject.SendMessage(UpdateMessage, i);
            }

            _lastFramePosition = rangePosition;
        }
    }
}
