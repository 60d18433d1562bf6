using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect
{
    /// <summary>
    /// A horizontal carousel. The target item stands in the middle (curve time 0.5); the others
    /// follow by ScrollViewItemIndex, wrapping round. PositionCurve maps curve time to the place
    /// across Width, ScaleCurve to the card scale; larger cards are drawn in front.
    /// </summary>
    public class EnhancelScrollView : MonoBehaviour
    {
        public AnimationCurve ScaleCurve;
        public AnimationCurve PositionCurve;
        public List<EnhanceItem> ScrollViewItems = new List<EnhanceItem>();

        [SerializeField] protected float Width = 1000f;

        private int _targetIndex;

        public void Init()
        {
            SetHorizontalTargetItemIndex(_targetIndex, false);
        }

        /// <summary>
        /// Brings the item with this index to the middle. Cards move there at once; animate is not
        /// used here.
        /// </summary>
        public void SetHorizontalTargetItemIndex(int index, bool animate)
        {
            _targetIndex = index;
            LayoutItems();
        }

        public void OnBtnLeftClick()
        {
            if (ScrollViewItems.Count == 0)
            {
                return;
            }
            SetHorizontalTargetItemIndex((_targetIndex - 1 + ScrollViewItems.Count) % ScrollViewItems.Count, true);
        }

        public void OnBtnRightClick()
        {
            if (ScrollViewItems.Count == 0)
            {
                return;
            }
            SetHorizontalTargetItemIndex((_targetIndex + 1) % ScrollViewItems.Count, true);
        }

        private void LayoutItems()
        {
            var count = ScrollViewItems.Count;
            if (count == 0 || ScaleCurve == null || PositionCurve == null)
            {
                return;
            }
            var byScale = new List<KeyValuePair<float, EnhanceItem>>();
            foreach (var item in ScrollViewItems)
            {
                var offset = (float) (item.ScrollViewItemIndex - _targetIndex) / count;
                var time = offset + 0.5f;
                time -= Mathf.Floor(time);
                var x = (PositionCurve.Evaluate(time) - 0.5f) * Width;
                var scale = ScaleCurve.Evaluate(time);
                item.transform.localPosition = new Vector3(x, 0f, 0f);
                item.transform.localScale = new Vector3(scale, scale, 1f);
                byScale.Add(new KeyValuePair<float, EnhanceItem>(scale, item));
            }
            byScale.Sort((a, b) => a.Key.CompareTo(b.Key));
            foreach (var pair in byScale)
            {
                pair.Value.transform.SetAsLastSibling();
            }
        }
    }
}
