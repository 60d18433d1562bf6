namespace Assets.CustomAssets.Scripts.Foundation.UI.UiDragCtrl
{
    /// <summary>
    /// The result of a drag: a swipe to the left or right, or none.
    /// </summary>
    public enum Direction
    {
        None = 0,
        Left,
        Right
    }
}
