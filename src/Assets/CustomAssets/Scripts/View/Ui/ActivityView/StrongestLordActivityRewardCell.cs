/*
 * Table-view row that shows one rank bracket of a ranking reward and its reward icons. The row
 * data arrives as a string in the form rank&dropId, which SetData splits and passes on. Reward
 * cells are pooled in _listCellCache: InitReward hides them all, then AddItem reuses the cell at
 * slot _index or creates a new one. _index counts the slots filled for the current drop.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class StrongestLordActivityRewardCell : TableViewItem
    {
        [SerializeField]
        protected Text TitleText = null;

        [SerializeField]
        protected Transform RewardItemsContent;

        [SerializeField]
        protected ItemRect RewardCell;

        private List<RewardInfo> _listInfo = new List<RewardInfo>();
        /// <summary>
        /// Reward cells created by this row. They are kept across SetData calls and never
        /// destroyed, and each cell's list position is its slot.
        /// </summary>
        private List<ItemRect> _listCellCache = new List<ItemRect>();

        /// <summary>
        /// Next slot to fill in _listCellCache; reset to 0 for each drop.
        /// </summary>
        private int _index;

        public void SetData(string rank, int dropId)
        {
            Debug.Log("rank:" + rank + "  dropId:" + dropId);
            TitleText.text = LangUtil.GetString("UI_Activity_StrongestLord_RwardRank", rank);
            InitReward(dropId);
        }

        /// <summary>
        /// Expects exactly one '&amp;'. Example: "3&amp;2005" gives rank "3" and drop id 2005. Any
        /// other number of parts is ignored and the row keeps its previous content; a non-numeric
        /// drop id makes int.Parse throw.
        /// </summary>
        public void SetData(string data)
        {
            var rstr = data.Split('&');
            if (rstr.Length == 2)
            {
                this.SetData(rstr[0], int.Parse(rstr[1]));
            }
        }

        private void InitReward(int dropConfigId)
        {
            if (RewardItemsContent == null)
            {
                return;
            }
            // All pooled cells are hidden first, so a drop with fewer rewards than the previous
            // one leaves the extra cells hidden. Example: with 5 cached cells and 3 new rewards,
            // slots 0 to 2 are reused and slots 3 and 4 stay hidden.
            foreach (var item in _listCellCache)
            {
                item.gameObject.SetActive(false);
            }

            DropShow drop = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropConfigId);
            // A missing drop row leaves every cell hidden.
            if (drop == null)
            {
                return;
            }
            _index = 0;
            // In each branch AddItem runs before _index is advanced, so it fills the slot at the
            // current index.
            if (drop.PlayerExp > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 1001, 1);
                item.SetCountForExp(drop.PlayerExp);
                _index += 1;
            }

            if (drop.Gold > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 18, 1);
                item.SetCountForExp(drop.Gold);
                _index += 1;
            }

            if (drop.Can > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 1, 1);
                item.SetCountForExp(drop.Can);
                _index += 1;
            }
            if (drop.Steel > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 2, 1);
                item.SetCountForExp(drop.Steel);
                _index += 1;
            }

            if (drop.Oil > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 3, 1);
                item.SetCountForExp(drop.Oil);
                _index += 1;
            }

            if (drop.Powder > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 4, 1);
                item.SetCountForExp(drop.Powder);
                _index += 1;
            }

            for (int i = 0; i < drop.ItemId.Count; i++)
            {
                AddItem((RewardType)drop.ItemType[i], drop.ItemId[i], drop.Count[i]);
                _index += 1;
            }
        }

        private ItemRect AddItem(RewardType rt, int id, int num)
        {
            RewardInfo reward = new RewardInfo()
            {
                RewardType = rt,
                Id = id,
                Value = num,
            };

            ItemRect item = null;
            // Reused cells keep the scale and PointerResponser they got when created; only their
            // data and visibility are set.
            if (_index < _listCellCache.Count)
            {
                item = _listCellCache[_index];
                item.SetData(reward);
                item.gameObject.SetActive(true);
            }
            else
            {
                item = Utility.AddChildAsLastSibling<ItemRect>(RewardCell, RewardItemsContent);
                item.SetNew(false);
                item.SetData(reward);
                item.transform.localScale = new Vector3(0.5f, 0.5f, 1);
                item.gameObject.AddComponent<PointerResponser>();
                item.SetPointerResponser();
                item.gameObject.SetActive(true);
                // New cells are appended in slot order, because a cell is created only when _index
                // equals the cache size.
                _listCellCache.Add(item);
            }
            return item;
        }
    }
}
