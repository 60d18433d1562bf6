// Stands for Optimized ScrollView Adapter's parameter classes (frame8.ScrollRectItemsAdapter.Util): the prefab and data of a list.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace frame8.ScrollRectItemsAdapter.Util
{
    [Serializable]
    public class BaseParamsWithPrefab
    {
        public RectTransform itemPrefab;
        public bool horizontal;

        /// <summary>The size of one item along the scroll: the prefab's height, or its width when horizontal.</summary>
        public virtual float ItemPrefabSize => horizontal ? itemPrefab.rect.width : itemPrefab.rect.height;
    }

    [Serializable]
    public class BaseParamsWithPrefabAndData<TData> : BaseParamsWithPrefab
    {
        public List<TData> Data = new List<TData>();
    }

    /// <summary>A list whose items are made by a factory the first time they are read.</summary>
    public class LazyList<T>
    {
        private readonly Func<int, T> _newValueCreator;
        private readonly Dictionary<int, T> _made = new Dictionary<int, T>();

        public LazyList(Func<int, T> newValueCreator, int initialCount)
        {
            _newValueCreator = newValueCreator;
            Count = initialCount;
        }

        public int Count { get; private set; }

        public T this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException(nameof(index));
                if (!_made.TryGetValue(index, out var value))
                {
                    value = _newValueCreator(index);
                    _made[index] = value;
                }
                return value;
            }
            set
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException(nameof(index));
                _made[index] = value;
            }
        }
    }
}
