using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI.TableView
{
    /// <summary>
    /// A TableView that lays its cells out as a grid: each line holds as many cells as fit across
    /// the view.
    /// </summary>
    public class MultiTableView : TableView
    {
        protected override int CellsPerLine(Vector2 cellSize)
        {
            var view = viewport != null ? viewport.rect : ((RectTransform) transform).rect;
            var alongX = horizontal && !vertical;
            var space = alongX ? view.height : view.width;
            var cell = alongX ? cellSize.y : cellSize.x;
            return cell > 0f ? Mathf.Max(1, (int) (space / cell)) : 1;
        }
    }
}
