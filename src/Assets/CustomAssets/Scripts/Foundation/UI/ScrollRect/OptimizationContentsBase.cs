/*
 * Keeps a ScrollRect's content filled only with item transforms for the indices currently in view,
 * taking them from an object pool and returning them as they scroll out. Subclasses supply the
 * visible index range (inclusive, Key to Value) and the full content size. Refresh resizes the
 * content, compares the new range with the one stored on the previous call, and spawns or despawns
 * only the indices that entered or left. CurrentUseDictionary and LastShowRange must stay in step,
 * because spawning adds keys and despawning reads and removes them.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ObjectPool;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect
{
    public abstract class OptimizationContentsBase : MonoBehaviour
    {
        [SerializeField]
        protected UnityEngine.UI.ScrollRect ScrollRect;
        [SerializeField]
        protected Transform ItemPrefabTransform;
        [SerializeField]
        protected Pool ItemsPool;

        /// <summary>
        /// Called on every live item after each Refresh, with its transform and index; it may be
        /// null.
        /// </summary>
        public virtual Action<Transform, int> ItemRefreshAction { get; set; }
        /// <summary>
        /// Called once per item right after it is spawned as the last child of Content.
        /// </summary>
        public virtual Action<Transform, int> ItemAddAction { get; set; }

        /// <summary>
        /// Maps each live index to its transform. Add throws if an index is already live, and the
        /// indexer in DespawnItems throws if an index is missing.
        /// </summary>
        protected readonly Dictionary<int, Transform> CurrentUseDictionary = new Dictionary<int, Transform>();
        /// <summary>
        /// Null until the first Refresh, which then spawns the whole range.
        /// </summary>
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
        /// Inclusive first and last visible index; a Value below Key means nothing is visible.
        /// </summary>
        protected abstract KeyValuePair<int, int> ShowRange { get; }
        protected abstract Vector2 ContentsSize { get; }

        public void Refresh()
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

                // The new range is empty, so every previously live index is returned.
                if (max < min)
                {
                    DespawnItems(lastMin, lastMax);
                }
                else if (lastMax < lastMin)
                {
                    // The previous range was empty, so no row is live and the whole range is spawned.
                    SpawnItems(min, max);
                }
                else if (max <= lastMin || min >= lastMax)
                {
                    // The ranges touch or don't overlap. If they share one end index, that item
                    // stays live and is skipped on both sides; e.g. last 3..8 and new 8..12
                    // despawns 3..7 and spawns 9..12.
                    DespawnItems(max == lastMin ? lastMin + 1 : lastMin, min == lastMax ? lastMax - 1 : lastMax);
                    SpawnItems(min == lastMax ? min + 1 : min, max == lastMin ? max - 1 : max);
                }
                else if (min <= lastMin && max >= lastMax)
                {
                    // The new range contains the old one, so only the edges are spawned; an empty
                    // edge such as min == lastMin makes the loop run zero times.
                    SpawnItems(min, lastMin - 1);
                    SpawnItems(lastMax + 1, max);
                }
                else if (min >= lastMin && max <= lastMax)
                {
                    DespawnItems(lastMin, min - 1);
                    DespawnItems(max + 1, lastMax);
                }
                else if (min < lastMin && max > lastMin && max < lastMax)
                {
                    // Shifted toward lower indices with overlap: the tail past max leaves and the
                    // head before lastMin enters.
                    DespawnItems(max + 1, lastMax);
                    SpawnItems(min, lastMin - 1);
                }
                else if (min > lastMin && min < lastMax && max > lastMax)
                {
                    // Shifted toward higher indices, e.g. last 3..8 and new 5..10 despawns 3..4
                    // and spawns 9..10.
                    DespawnItems(lastMin, min - 1);
                    SpawnItems(lastMax + 1, max);
                }
            }

            // Stored only after the diff, so the next call compares against what is actually live.
            LastShowRange = range;

            if (ItemRefreshAction != null)
            {
                // Covers newly spawned and kept items alike, so each live item is re-bound on
                // every Refresh.
                foreach (var item in CurrentUseDictionary)
                {
                    ItemRefreshAction(item.Value, item.Key);
                }
            }
        }

        /// <summary>
        /// Inclusive range; a min above max spawns nothing.
        /// </summary>
        protected virtual void SpawnItems(int min, int max)
        {
            for (var i = min; i <= max; i++)
            {
                var trans = Utility.AddChildAsLastSibling(ItemPrefabTransform, Content, SpawnItemFunc);

                CurrentUseDictionary.Add(i, trans);

                if (ItemAddAction != null)
                {
                    ItemAddAction(trans, i);
                }
            }
        }

        protected virtual void DespawnItems(int min, int max)
        {
            for (var i = min; i <= max; i++)
            {
                var trans = CurrentUseDictionary[i];

                CurrentUseDictionary.Remove(i);
                Utility.Destroy(trans, DespawnItemAction);
            }
        }
    }
}
