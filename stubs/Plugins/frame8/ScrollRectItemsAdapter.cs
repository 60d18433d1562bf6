// Stands for Optimized ScrollView Adapter's list adapter (frame8.Logic.Misc.Visual.UI.ScrollRectItemsAdapter): a ScrollRect list with one views holder per item.
using System;
using System.Collections.Generic;
using frame8.ScrollRectItemsAdapter.Util;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace frame8.Logic.Misc.Visual.UI.ScrollRectItemsAdapter
{
    /// <summary>The views of one list item: a copy of the item prefab and the index of the item it shows.</summary>
    public abstract class BaseItemViewsHolder
    {
        public RectTransform root;

        public int ItemIndex { get; set; }

        public virtual void Init(RectTransform rootPrefab, int itemIndex, bool activateRootGameObject = true, bool callCollectViews = true)
        {
            root = (RectTransform)Object.Instantiate(rootPrefab.gameObject).transform;
            if (activateRootGameObject)
            {
                root.gameObject.SetActive(true);
            }
            ItemIndex = itemIndex;
            if (callCollectViews)
            {
                CollectViews();
            }
        }

        /// <summary>Finds the views under root.</summary>
        public virtual void CollectViews()
        {
        }
    }

    /// <summary>
    /// Sits beside a ScrollRect and keeps one views holder per item in its content, laid out one
    /// after another (top down, or left to right when horizontal), each ItemPrefabSize long.
    /// </summary>
    public abstract class ScrollRectItemsAdapter8<TParams, TItemViewsHolder> : MonoBehaviour
        where TParams : BaseParamsWithPrefab
        where TItemViewsHolder : BaseItemViewsHolder
    {
        [SerializeField] protected TParams _Params;

        private readonly List<TItemViewsHolder> _holders = new List<TItemViewsHolder>();
        private ScrollRect _scrollRect;

        public TParams Params
        {
            get { return _Params; }
        }

        public bool Initialized { get; private set; }

        /// <summary>Raised after the items were reset or inserted, with the old and the new count.</summary>
        public event Action<int, int> ItemsRefreshed;

        protected virtual void Start()
        {
            _scrollRect = GetComponent<ScrollRect>();
            Initialized = true;
        }

        public virtual void ResetItems(int itemsCount, bool contentPanEndEdgeStationary = false, bool keepVelocity = false)
        {
            int previousCount = _holders.Count;
            while (_holders.Count > itemsCount)
            {
                var last = _holders[_holders.Count - 1];
                _holders.RemoveAt(_holders.Count - 1);
                Destroy(last.root.gameObject);
            }
            while (_holders.Count < itemsCount)
            {
                var holder = CreateViewsHolder(_holders.Count);
                holder.root.SetParent(_scrollRect.content, false);
                _holders.Add(holder);
            }

            float size = _Params.ItemPrefabSize;
            for (int i = 0; i < _holders.Count; i++)
            {
                var holder = _holders[i];
                holder.ItemIndex = i;
                holder.root.anchoredPosition = _Params.horizontal ? new Vector2(i * size, 0f) : new Vector2(0f, -i * size);
                UpdateViewsHolder(holder);
            }
            var content = _scrollRect.content;
            content.sizeDelta = _Params.horizontal
                ? new Vector2(itemsCount * size, content.sizeDelta.y)
                : new Vector2(content.sizeDelta.x, itemsCount * size);
            if (contentPanEndEdgeStationary && itemsCount > 0)
            {
                ScrollTo(itemsCount - 1);
            }

            if (ItemsRefreshed != null)
            {
                ItemsRefreshed(previousCount, itemsCount);
            }
        }

        /// <summary>Items were inserted into the data at index; every item is shown again.</summary>
        public virtual void InsertItems(int index, int itemsCount, bool contentPanEndEdgeStationary = false, bool keepVelocity = false)
        {
            ResetItems(_holders.Count + itemsCount, contentPanEndEdgeStationary, keepVelocity);
        }

        /// <summary>Scrolls to a position from 0 (the start) to 1 (the end).</summary>
        public void SetVirtualAbstractNormalizedScrollPosition(double pos, bool computeVisibilityNow)
        {
            if (_Params.horizontal)
            {
                _scrollRect.horizontalNormalizedPosition = (float)pos;
            }
            else
            {
                _scrollRect.verticalNormalizedPosition = 1f - (float)pos;
            }
        }

        /// <summary>Scrolls so that the item is shown.</summary>
        public virtual void ScrollTo(int itemIndex, float normalizedOffsetFromViewportStart = 0f, float normalizedPositionOfItemPivotToUse = 0f)
        {
            int count = _holders.Count;
            SetVirtualAbstractNormalizedScrollPosition(count > 1 ? (double)itemIndex / (count - 1) : 0d, true);
        }

        protected abstract TItemViewsHolder CreateViewsHolder(int itemIndex);

        protected abstract void UpdateViewsHolder(TItemViewsHolder newOrRecycled);
    }
}
