#pragma warning disable CS1591

namespace frame8.ScrollRectItemsAdapter.Util
{
    public interface ILazyListSimpleDataManager<TItem>
    {
        void Refresh();
        frame8.ScrollRectItemsAdapter.Util.LazyList<TItem> Data { get; }
    }
}

namespace frame8.Logic.Misc.Visual.UI.ScrollRectItemsAdapter
{
    /// <summary>
    /// Interface for ScrollRect-related stuff
    /// </summary>
    public interface ISRIAPointerInputModule
    {
        /// <summary>
        /// Keys are pointer ids as used by Unity's pointer input modules, with one PointerEventData
        /// per pointer.
        /// </summary>
        System.Collections.Generic.Dictionary<int, UnityEngine.EventSystems.PointerEventData> GetPointerEventData();
    }
    /// <summary>
    /// For INSERT and REMOVE the count is a change relative to the current total, not the new
    /// total; only RESET takes the final item count, and it re-creates every item even when that
    /// count is unchanged.
    /// </summary>
    public enum ItemCountChangeMode
    {
        /// <summary>
        /// The items' count passed is the new items count. All items are re-created, whether their count has changed or not
        /// </summary>
        RESET = 0,
        /// <summary>
        /// The items' count passed is the number of items <b>to be inserted, in addition to the current ones</b>; 
        /// the new items are inserted at the "<paramref name="index"/>" position. The existing items remain untouched
        /// </summary>
        INSERT = 1,
        /// <summary>
        /// The items' count passed is the number of items <b>to be removed, out of the current ones</b>; 
        /// "<paramref name="index"/>" marks the first item to be removed and it cannot be greater than or equal to <see cref="BaseParams.ItemsCount"/>
        /// </summary>
        REMOVE = 2
    }
}

namespace frame8.Logic.Misc.Visual.UI
{
    /// <summary>
    /// An IScrollRectProxy acts as a bridge between <see cref="ScrollRect"/> and other scroll implementations
    /// </summary>
    public interface IScrollRectProxy
    {
        /// <summary>
        /// Triggered when the scroll position changed. <see cref="GetNormalizedPosition()"/> will return the normalized position
        /// </summary>    
        event System.Action<float> ScrollPositionChanged;
        /// <summary>
        /// Sets the normalized position between {0.0, 1.0} representing the scroll position
        /// </summary>    
        void SetNormalizedPosition(float normalizedPosition);
        /// <summary>
        /// Returns the normalized position, between {0.0, 1.0} representing the scroll position
        /// </summary>    
        float GetNormalizedPosition();
        /// <summary>
        /// Gets the size of the content. Not the viewport size!
        /// </summary>    
        float GetContentSize();
    }
}
