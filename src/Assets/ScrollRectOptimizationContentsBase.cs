/*
 * Keeps a ScrollRect's content filled only with pooled item transforms for the indices in view,
 * inside a model-bound view. Each Refresh sizes the content from ContentsSize and diffs the
 * subclass's inclusive ShowRange against the previous call's range. It spawns or despawns just the
 * indices that entered or left, then passes every live item to ItemRefreshAction.
 * CurrentUseDictionary and LastShowRange must stay in step, because spawning adds keys and
 * despawning reads and removes them.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.ObjectPool;
using UnityEngine;
using UnityEngine.UI;

namespace Assets
{
    public abstract class ScrollRectOptimizationContentsBase<T> : ViewBase<T> where T : ModelViewBase
    {
        [SerializeField]
        protected ScrollRect ScrollRect;
        [SerializeField]
        protected Transform ItemPrefabTransform;
        [SerializeField]
        protected Pool ItemsPool;

        protected readonly Dictionary<int, Transform> CurrentUseDictionary = new Dictionary<int, Transform>();
        protected KeyValuePair<int, int>? LastShowRange;

        protected virtual Func<Transform, Transform> SpawnItemFunc
        {
            get { return ItemsPool.Spawn; }
        }
        protected virtual Action<Transform> DespawnItemAction
        {
            get { return ItemsPool.Despawn; }
        }
        protected virtual RectTransform Content
        {
            get { return ScrollRect.content; }
        }
        protected virtual RectTransform Viewport
        {
            get { return ScrollRect.viewport; }
        }

        /// <summary>
        /// Invoked without a null check, so subclasses must return a delegate.
        /// </summary>
        protected abstract Action<Transform, int> ItemRefreshAction { get; }
        protected abstract KeyValuePair<int, int> ShowRange { get; }
        protected abstract Vector2 ContentsSize { get; }

        /// <summary>
        /// dataChangedInfos is not read; every call recomputes from the current layout and scroll
        /// position.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            Utility.SetRectTransformSize(Content, ContentsSize);

            var range = ShowRange;
            var min = range.Key;
            var max = range.Value;

            if (LastShowRange == null)
            {
                SpawnItems(min, max);
            }
            else
            {
                var lastMin = LastShowRange.Value.Key;
                var lastMax = LastShowRange.Value.Value;

                // The ranges touch or don't overlap, and a shared end index stays live; e.g. last
                // 0..5 and new 5..9 despawns 0..4 and spawns 6..9.
                if (max <= lastMin || min >= lastMax)
                {
                    DespawnItems(max == lastMin ? lastMin + 1 : lastMin, min == lastMax ? lastMax - 1 : lastMax);
                    SpawnItems(min == lastMax ? min + 1 : min, max == lastMin ? max - 1 : max);
                }
                else if (min <= lastMin && max >= lastMax)
                {
                    // The new range covers the old one, so only the added edges are spawned; an
                    // empty edge makes the loop run zero times.
                    SpawnItems(min, lastMin - 1);
                    SpawnItems(lastMax + 1, max);
                }
                else if (min >= lastMin && max <= lastMax)
                {
                    // The new range lies inside the old one, so only the trimmed edges go back to
                    // the pool.
                    DespawnItems(lastMin, min - 1);
                    DespawnItems(max + 1, lastMax);
                }
                else if (min < lastMin && max > lastMin && max < lastMax)
                {
                    DespawnItems(max + 1, lastMax);
                    SpawnItems(min, lastMin - 1);
                }
                else if (min > lastMin && min < lastMax && max > lastMax)
                {
                    // Shifted toward higher indices, e.g. last 0..5 and new 2..7 despawns 0..1 and
                    // spawns 6..7.
                    DespawnItems(lastMin, min - 1);
                    SpawnItems(lastMax + 1, max);
                }
            }

            // Saved only after the diff, so the next call compares against what is live.
            LastShowRange = range;

            foreach (var item in CurrentUseDictionary)
            {
                ItemRefreshAction(item.Value, item.Key);
            }
        }

        protected virtual void SpawnItems(int min, int max)
        {
            for (var i = min; i <= max; i++)
            {
                // Add throws if the index is already live, so callers must pass only indices
                // outside the live range.
                CurrentUseDictionary.Add(i,
                                        Utility.AddChildAsLastSibling(ItemPrefabTransform, Content, SpawnItemFunc));
            }
        }

        protected virtual void DespawnItems(int min, int max)
        {
            for (var i = min; i <= max; i++)
            {
                // The indexer throws if the index isn't live.
                var trans = CurrentUseDictionary[i];
                CurrentUseDictionary.Remove(i);
                Utility.Destroy(trans, DespawnItemAction);
            }
        }
    }
}
