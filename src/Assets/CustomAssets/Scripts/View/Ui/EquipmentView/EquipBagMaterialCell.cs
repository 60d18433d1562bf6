/*
 * Shows the player's material items in a table, four per row, and lets each material open its
 * detail window or be posted as selected. EquipBagMartiralBoard collects the material configs on
 * enable and acts as the TableView's data source. The table asks for each row through
 * tableCellAtIndex, which fills a recycled EquipBagMartiralBar, and that bar hands one Item to
 * each of its EquipBagMartiralCell slots. A cell looks up the player's owned count itself and can
 * also show an owned/needed ratio, whose outcome is read back through GetOk.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.UI;
using EventHelper = Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipBagMartiralBar : TableViewItem
    {
        /// <summary>
        /// Slot components for one row, filled in order; a row shows at most as many items as this
        /// list holds.
        /// </summary>
        public List<EquipBagMartiralCell> _cells = new List<EquipBagMartiralCell>();

        public void SetData(List<Item> list)
        {
            var index = 0;
            foreach (var cell in _cells)
            {
                // Slots past the end of the data are hidden, e.g. a row of 1 item shows slot 0 and
                // hides the rest.
                cell.gameObject.SetActive(index < list.Count);
                if (index < list.Count)
                {
                    cell.SetData(list[index]);
                }
                index++;
            }
        }
    }

    public class EquipBagMartiralBoard : MonoBehaviour, TableViewDataSource
    {
        [SerializeField] private Text Txt;
        [SerializeField] private TableView TableViewObj;
        [SerializeField] private GameObject TableViewCell;

        /// <summary>
        /// Rows of item configs, not player item records; each inner list has one to four entries.
        /// </summary>
        private List<List<Item>> _itemIdList = new List<List<Item>>();

        /// <summary>
        /// Fixed size returned for every row by tableCellSizeForIndex.
        /// </summary>
        private readonly Vector2 _cellV2 = new Vector2(1301.0f, 270.0f);
        
        
        void OnEnable()
        {
            Refresh();
        }
        
        private void Refresh()
        {
            // Rows are rebuilt only when the board is enabled; no event triggers a rebuild.
            _itemIdList.Clear();
            List<Item> tempList = new List<Item>();
            foreach (var itemInfo in PlayerModel.PlayerData.ItemData)
            {
                var info = GdsManager.Instance.GetGds<GdsItem>().GetItemById(itemInfo.ItemId);
                if (info == null)
                {
                    continue;
                }

                // Only configs whose Label is 5 are kept, and player items with no config are
                // skipped.
                if (info.Label != 5)
                {
                    continue;
                }
                tempList.Add(info);
                if (tempList.Count == 4)
                {
                    _itemIdList.Add(tempList);

                    // A new list is started instead of clearing this one, because the finished row
                    // is stored by reference in _itemIdList.
                    tempList = new List<Item>();
                }
            }

            if (tempList.Count > 0)
            {
                _itemIdList.Add(tempList);
            }
            
            // Rows with more items sort first; only the trailing partial row can be shorter, so
            // e.g. 9 materials keep the single-item row last after rows of 4 and 4.
            _itemIdList.Sort(SortItem);
            
            // The row count drives the table, not the item count; e.g. 9 materials give 3 rows.
            TableViewObj.UpdateTable(this, TableViewCell, _itemIdList.Count);
        }

        
        private int SortItem(List<Item> a, List<Item> b)
        {
            if (a.Count > b.Count)
            {
                return -1;
            }
            else if (a.Count < b.Count)
            {
                return 1;
            }

            return 0;
        }

        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            return _cellV2;
        }

        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            // Reuses a row from the table's pool; the cast expects TableViewCell to carry an
            // EquipBagMartiralBar.
            var tb = table.FreeCell(idx);
            var cell = (EquipBagMartiralBar)tb;
            if (cell != null)
            {
                // An index beyond the data leaves the row unfilled.
                if (idx < _itemIdList.Count)
                {
                    cell.SetData(_itemIdList[idx]);
                }
            }

            return tb;
        }
    }

    public class EquipBagMartiralCell : MonoBehaviour
    {
        [SerializeField] private Text Txt;
        [SerializeField] private ItemRect ItemUI;
        [SerializeField] private Button DetailBtn;
        [SerializeField] private Button SelectBtn;
        
        
        [SerializeField] private Text NeedNumText;
        [SerializeField] private Text NameText;
        
        private ProtoItem _pItem;
        private Item _item;


        /// <summary>
        /// Whether the owned count covers the last needed count. It starts true and changes only
        /// when SetData runs with needNum above 0 and NeedNumText assigned; otherwise it keeps its
        /// previous value.
        /// </summary>
        private bool _ok = true;
        public void SetData(int itemId, int needNum = 0)
        {
            var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(itemId);

            SetData(item, needNum);
        }

        public bool GetOk()
        {
            return _ok;
        }

        public void SetData(Item item, int needNum = 0)
        {
            _item = item;
            // The owned count comes from the player's item record for this config, and no record
            // counts as 0.
            _pItem = PlayerModel.PlayerData.GetProtoItemByCfgId(_item.Id);
            int num = _pItem == null ? 0 : _pItem.Count;
            ItemUI.SetData(item, num);

            if (NeedNumText)
            {
                if (needNum > 0)
                {
                    // The count turns red when short: owning 3 of 5 shows a red 3 followed by /5
                    // and sets _ok false, while owning 5 shows a plain 5/5 and sets it true.
                    if (_pItem == null)
                    {
                        NeedNumText.text = $"<color=#ff0000>0</color>/{needNum}";
                    }
                    else if (needNum > _pItem.Count)
                    {
                        NeedNumText.text = $"<color=#ff0000>{_pItem.Count}</color>/{needNum}";
                    }
                    else
                    {
                        NeedNumText.text = $"{_pItem.Count}/{needNum}";
                    }

                    _ok = _pItem != null && !(_pItem.Count < needNum);
                }
                else
                {
                    // Without a need, only the owned count is shown.
                    if (_pItem == null)
                    {
                        NeedNumText.text = $"0";
                    }
                    else
                    {
                        NeedNumText.text = _pItem.Count.ToString();
                    }
                }
            }

            if (NameText)
            {
                NameText.text = LangUtil.GetString(_item.Name);
            }
        }

        /// <summary>
        /// Replaces the count text with a plain number and leaves _ok unchanged.
        /// </summary>
        public void SetItemNum(int num)
        {
            if (NeedNumText)
            {
                NeedNumText.text = num.ToString();
            }
        }
        
        /// <summary>
        /// Start runs once per component, so disabling and re-enabling the cell does not add the
        /// listeners again.
        /// </summary>
        void Start()
        {
            if (DetailBtn)
            {
                DetailBtn.onClick.AddListener(OnDetailBtnClick);
            }

            if (SelectBtn)
            {
                SelectBtn.onClick.AddListener(OnSelectBtnClick);
            }
        }

        private void OnSelectBtnClick()
        {
           // Posts the config id, not a player item id, on the material selection event.
           Utility.SafePostEvent(EventHelper.OnMaterialSelectAction, _item.Id);
        }

        private void OnDetailBtnClick()
        {
            // The Item config itself is passed as the window's parameter.
            CODWindowManager.Instance.Open(UiViewEnum.MaterialCompoundView, _item,
                WindowLayer.Popup, WindowAni.DefaultOpen);
        }
        
        
        
        
    }
}
