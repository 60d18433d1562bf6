/*
 * Feeds a TableView with alliance treasure ids and lets it build a cell for each one. SetData
 * stores the list and calls UpdateTable. The table then asks for each cell's size and content
 * through the data-source methods.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
  using System.Collections.Generic;
  using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
  using UnityEngine;
  using UnityEngine.UI;

  /// <summary>
  /// A board to preview the treasure status
  /// </summary>
  public class AllianceTreasureBoard : MonoBehaviour, TableViewDataSource
  {
    [SerializeField] protected GameObject CellObj;
    [SerializeField] protected TableView TableView;
    [SerializeField] protected RectTransform Tmp;
    private List<long> _treasureList = new List<long>();

    public Vector2 tableCellSizeForIndex(TableView table, int idx)
    {
      // Every cell gets the same fixed 610 by 610 size.
      var size = new Vector2(610, 610);
      return size;
    }

    public TableViewItem tableCellAtIndex(TableView table, int idx)
    {
      var item = table.FreeCell(idx);
      // The cast requires CellObj to carry an AllianceTreasureCell; that cell loads its own data
      // from the id.
      AllianceTreasureCell cell = (AllianceTreasureCell)item;
      cell.SetData(this._treasureList[idx]);
      return item;
    }

    private void OnEnable()
    {
    }

    private void OnDisable()
    {
    }

    private void FillData()
    {
      this.TableView.UpdateTable(this, this.CellObj, this._treasureList.Count);
    }

    public void SetData(List<long> list)
    {
      // A null list empties the currently held list. A non-null list is kept by reference, not
      // copied.
      if (list == null)
      {
        this._treasureList.Clear();
      }
      else
      {
        this._treasureList = list;
      }

      this.FillData();
    }
  }
}
