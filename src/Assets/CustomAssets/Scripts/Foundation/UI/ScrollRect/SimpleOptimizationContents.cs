/*
 * Lays items out in a fixed grid of Width by Height cells and gives the base class the content
 * size and visible range, both derived from the content's scroll position. Vertical mode fills
 * NumberPerRow items per row, top to bottom; Horizontal mode fills NumberPerColumn items per
 * column, left to right. LateUpdate calls Refresh whenever the content has moved more than
 * DeltaMove since the last refresh. The add and refresh callbacks place each item in its cell and
 * send it a message with its index.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect
{
    public class SimpleOptimizationContents : OptimizationContentsBase
    {
        [SerializeField]
        protected float Width;
        [SerializeField]
        protected float Height;
        [SerializeField]
        protected int NumberPerRow;
        [SerializeField]
        protected int NumberPerColumn;
        [SerializeField]
        protected bool Horizontal;
        [SerializeField]
        protected float DeltaMove;

        private float? _lastPosition;
        private int _itemNumber;

        /// <summary>
        /// Setting a new count resizes and refreshes at once; setting the same value does nothing.
        /// </summary>
        public int ItemNumber
        {
            get { return _itemNumber; }
            set
            {
                if (_itemNumber == value)
                {
                    return;
                }

                _itemNumber = value;
                Refresh();
            }
        }

        protected override KeyValuePair<int, int> ShowRange
        {
            get
            {
                var x = Content.localPosition.x;
                var y = Content.localPosition.y;

                // The first visible index is the whole rows or columns scrolled past, times items
                // per line; horizontal mode uses -x as the scrolled distance. E.g. vertical,
                // Height 100, NumberPerRow 3, y 250 gives floor(2.5)*3 = 6.
                var index = Mathf.Max(0, Horizontal ? Mathf.FloorToInt(-x / Width) * NumberPerColumn :
                                                      Mathf.FloorToInt(y / Height) * NumberPerRow);

                // The last visible index is the lines reaching the viewport's far edge, times
                // items per line, minus one, capped at the last item. With the same example, a
                // viewport height of 400 and 100 items: ceil(6.5)*3-1 = 20, so the range is 6..20.
                var num = Mathf.Min(ItemNumber - 1, Horizontal ? Mathf.CeilToInt((-x + Viewport.rect.width) / Width) * NumberPerColumn - 1 :
                                                                 Mathf.CeilToInt((y + Viewport.rect.height) / Height) * NumberPerRow - 1);

                // Scrolled past the end, num falls below index; index is capped at the last item and
                // num is raised to it. With no items num stays -1, which gives an empty range.
                if (num < index && ItemNumber > 0)
                {
                    index = Mathf.Min(index, ItemNumber - 1);
                    num = index;
                }

                return new KeyValuePair<int, int>(index, num);
            }
        }

        protected override Vector2 ContentsSize
        {
            get
            {
                // The scrolling axis is the line count rounded up, e.g. 10 items at 3 per row
                // gives 4 rows; the other axis spans one full line.
                var width = Horizontal ? Mathf.CeilToInt(ItemNumber / (float)NumberPerColumn) * Width :
                                         Width * NumberPerRow;
                var height = Horizontal ? Height * NumberPerColumn :
                                          Mathf.CeilToInt(ItemNumber / (float)NumberPerRow) * Height;

                return new Vector2(width, height);
            }
        }

        protected virtual void ItemAddMethod(Transform trans, int index)
        {
            RefreshAndSendMessage(trans, index, "OnAdd");
        }

        protected virtual void ItemRefreshMethod(Transform trans, int index)
        {
            RefreshAndSendMessage(trans, index, "OnRefresh");
        }

        protected void OnEnable()
        {
            ItemAddAction = ItemAddMethod;
            ItemRefreshAction = ItemRefreshMethod;
        }

        protected void LateUpdate()
        {
            var x = Horizontal ? Content.localPosition.x : Content.localPosition.y;
            // Null on the first frame, so the first LateUpdate always refreshes.
            if (_lastPosition == null || Mathf.Abs(_lastPosition.Value - x) > DeltaMove)
            {
                _lastPosition = x;
                Refresh();
            }
        }

        protected virtual void RefreshAndSendMessage(Transform trans, int index, string msg)
        {
            // h is the column and v is the row. NumberPerRow (vertical) or NumberPerColumn
            // (horizontal) must be above zero, or the integer division throws.
            var h = Horizontal ? index / NumberPerColumn : index % NumberPerRow;
            var v = Horizontal ? index % NumberPerColumn : index / NumberPerRow;

            // Places the item at its cell centre, growing right and down. E.g. vertical with
            // NumberPerRow 3: index 7 gives h 1 and v 2, so (1.5*Width, -2.5*Height).
            trans.localPosition = new Vector3((h + 0.5f) * Width, (v + 0.5f) * -Height, 0);
            // DontRequireReceiver lets items with no OnAdd or OnRefresh method pass without error.
            trans.gameObject.SendMessage(msg, index, SendMessageOptions.DontRequireReceiver);
        }
    }
}
