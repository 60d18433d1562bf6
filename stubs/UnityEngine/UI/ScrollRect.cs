// Stand-in for the Unity engine: UnityEngine.UI.ScrollRect (drags move the content; position changes raise onValueChanged in LateUpdate).
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// The content is taken as anchored at the view's top-left corner: anchoredPosition (0, 0) shows its
    /// top-left part, which is horizontal position 0 and vertical position 1.
    /// </summary>
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        [Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] private RectTransform m_Content;
        [SerializeField] private bool m_Horizontal = true;
        [SerializeField] private bool m_Vertical = true;
        [SerializeField] private RectTransform m_Viewport;
        [SerializeField] private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        private bool m_Dragging;
        private Vector2 m_PointerStartPosition;
        private Vector2 m_ContentStartPosition;
        private Vector2 m_PrevPosition;

        public RectTransform content
        {
            get => m_Content;
            set => m_Content = value;
        }

        public bool horizontal
        {
            get => m_Horizontal;
            set => m_Horizontal = value;
        }

        public bool vertical
        {
            get => m_Vertical;
            set => m_Vertical = value;
        }

        public RectTransform viewport
        {
            get => m_Viewport;
            set => m_Viewport = value;
        }

        public ScrollRectEvent onValueChanged
        {
            get => m_OnValueChanged;
            set => m_OnValueChanged = value;
        }

        private RectTransform viewRect => m_Viewport != null ? m_Viewport : (RectTransform)transform;

        /// <summary>How much of the content lies outside the view, per axis.</summary>
        private Vector2 HiddenSize => m_Content.rect.size - viewRect.rect.size;

        private Vector2 normalizedPosition => new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition);

        public float horizontalNormalizedPosition
        {
            get => GetNormalizedPosition(0);
            set => SetNormalizedPosition(value, 0);
        }

        public float verticalNormalizedPosition
        {
            get => GetNormalizedPosition(1);
            set => SetNormalizedPosition(value, 1);
        }

        private float GetNormalizedPosition(int axis)
        {
            if (m_Content == null)
            {
                return axis == 0 ? 0f : 1f;
            }
            float hidden = HiddenSize[axis];
            float position = m_Content.anchoredPosition[axis];
            if (axis == 0)
            {
                return hidden > 0f ? -position / hidden : (position < 0f ? 1f : 0f);
            }
            return hidden > 0f ? 1f - position / hidden : (position < hidden ? 1f : 0f);
        }

        private void SetNormalizedPosition(float value, int axis)
        {
            if (m_Content == null)
            {
                return;
            }
            float hidden = HiddenSize[axis];
            Vector2 position = m_Content.anchoredPosition;
            position[axis] = axis == 0 ? -value * hidden : (1f - value) * hidden;
            m_Content.anchoredPosition = position;
        }

        /// <summary>The content never moves by inertia here, so there is nothing to stop.</summary>
        public virtual void StopMovement()
        {
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null)
            {
                return;
            }
            m_PointerStartPosition = eventData.position;
            m_ContentStartPosition = m_Content.anchoredPosition;
            m_Dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive())
            {
                return;
            }
            // Unity converts the pointer into the view's local space and adds elastic resistance
            // past the edges. This stub adds the raw screen-space delta, so on a scaled canvas the
            // content moves by a different amount than the pointer.
            Vector2 position = m_ContentStartPosition + (eventData.position - m_PointerStartPosition);
            if (!m_Horizontal)
            {
                position.x = m_ContentStartPosition.x;
            }
            if (!m_Vertical)
            {
                position.y = m_ContentStartPosition.y;
            }
            m_Content.anchoredPosition = position;
        }

        /// <summary>Ends the drag and brings the content back inside its scroll range.</summary>
        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            m_Dragging = false;
            // Unity keeps the content in range while dragging (clamped movement) or eases it back
            // in LateUpdate (elastic movement). This stub snaps it into range only here, at the
            // end of a drag.
            Vector2 hidden = Vector2.Max(HiddenSize, Vector2.zero);
            Vector2 position = m_Content.anchoredPosition;
            position.x = Mathf.Clamp(position.x, -hidden.x, 0f);
            position.y = Mathf.Clamp(position.y, 0f, hidden.y);
            m_Content.anchoredPosition = position;
        }

        /// <summary>Raises onValueChanged once per frame when the content has moved.</summary>
        protected virtual void LateUpdate()
        {
            if (m_Content == null)
            {
                return;
            }
            // Unity also raises onValueChanged when the view or content size changes. Here only a
            // moved anchoredPosition raises it.
            if (m_Content.anchoredPosition != m_PrevPosition)
            {
                m_PrevPosition = m_Content.anchoredPosition;
                m_OnValueChanged.Invoke(normalizedPosition);
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (m_Content != null)
            {
                m_PrevPosition = m_Content.anchoredPosition;
            }
        }
    }
}
