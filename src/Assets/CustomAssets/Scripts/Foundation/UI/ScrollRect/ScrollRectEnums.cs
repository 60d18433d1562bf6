/*
 * Scroll direction, Vertical 0 and Horizontal 1, plus four drag positions from Left at 0 to Down
 * at 3.
 */
namespace Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect
{
    public enum Direction
    {
        Vertical = 0,
        Horizontal
    }

    public enum DragPosition
    {
        Left = 0,
        Right,
        Up,
        Down
    }
}
