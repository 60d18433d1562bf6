/*
 * Contract that a TableView calls, by index, for each cell's size and its item object.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI.TableView
{
    public interface TableViewDataSource
    {
        Vector2 tableCellSizeForIndex(TableView table, int idx);

        TableViewItem tableCellAtIndex(TableView table, int idx);
    }
}
