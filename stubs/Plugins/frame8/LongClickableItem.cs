// Stands for Optimized ScrollView Adapter's LongClickableItem (frame8.ScrollRectItemsAdapter.Util): tells a listener when a press is held.
using UnityEngine;
using UnityEngine.EventSystems;

namespace frame8.ScrollRectItemsAdapter.Util
{
    public class LongClickableItem : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public interface IItemLongClickListener
        {
            void OnItemLongClicked(LongClickableItem longClickedItem);
        }

        /// <summary>Seconds a press must be held to count as a long click.</summary>
        public float longClickTime = 0.7f;
        public IItemLongClickListener longClickListener;

        private bool _pressed;
        private float _pressedTime;

        public void OnPointerDown(PointerEventData eventData)
        {
            _pressed = true;
            _pressedTime = Time.unscaledTime;
        }

        public void OnPointerUp(PointerEventData eventData) => _pressed = false;

        private void Update()
        {
            if (!_pressed || Time.unscaledTime - _pressedTime < longClickTime) return;
            _pressed = false;
            longClickListener?.OnItemLongClicked(this);
        }

        private void OnDisable() => _pressed = false;
    }
}
