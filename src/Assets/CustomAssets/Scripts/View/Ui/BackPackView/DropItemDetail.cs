/*
 * Fills a content container with reward cells for the drop-show entry named by an item's Param1.
 * SetData looks up the entry and clears the container. It then adds one cell per positive amount,
 * in order: player exp, gold, then the four resources. Last, it adds one cell per listed item.
 * AddItem creates each cell from BoxItemCell as the last child, and item rewards also get an item
 * agent for their info data.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Com.Albetro.Cod.Protocol;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class DropItemDetail : MonoBehaviour
    {
        [SerializeField] protected Transform BoxItemContent;
        [SerializeField] protected ItemRect BoxItemCell;
        private List<ItemRect> _boxItemList = new List<ItemRect>();

        public void SetData(Item item)
        {
            // Without a container nothing is laid out, so the method returns before any lookup.
            if (BoxItemContent == null) return;

            foreach (var box in _boxItemList)
            {
                Destroy(box.gameObject);
            }
            _boxItemList.Clear();

            // The item's Param1 is used as the drop-show id. An unknown id returns before the
            // container is cleared, so any cells already under BoxItemContent stay.
            var gdsDropShowdata = GdsManager.Instance.GetGds<Model.Gds.GdsDropShow>().GetItemById(item.Param1);
            if (gdsDropShowdata == null) return;

            CODUtil.ClearAllChild(BoxItemContent.gameObject);
            if (gdsDropShowdata.PlayerExp > 0)
            {
                var data0 = AddItem(RewardType.Item, 1001, 1);
                // Each amount cell is created with value 1, and the real amount goes through
                // SetCountForExp. For example, PlayerExp 250 adds item 1001 with value 1, then
                // SetCountForExp(250).
                data0.SetCountForExp(gdsDropShowdata.PlayerExp);
            }

            if (gdsDropShowdata.Gold > 0)
            {
                var data0 = AddItem(RewardType.Item, Config.ItemId.Gold, 1);
                data0.SetCountForExp(gdsDropShowdata.Gold);
            }

            if (gdsDropShowdata.Can > 0)
            {
                var data0 = AddItem(RewardType.Resource, (int) Config.Resource.Can, 1);
                data0.SetCountForExp(gdsDropShowdata.Can);
            }

            if (gdsDropShowdata.Steel > 0)
            {
                var data0 = AddItem(RewardType.Resource, (int)Config.Resource.Steel, 1);
                data0.SetCountForExp(gdsDropShowdata.Steel);
            }

            if (gdsDropShowdata.Oil > 0)
            {
                var data0 = AddItem(RewardType.Resource, (int)Config.Resource.Oil, 1);
                data0.SetCountForExp(gdsDropShowdata.Oil);
            }

            if (gdsDropShowdata.Powder > 0)
            {
                var data0 = AddItem(RewardType.Resource, (int)Config.Resource.Powder, 1);
                data0.SetCountForExp(gdsDropShowdata.Powder);
            }

            // ItemType, ItemId and Count are parallel lists read at the same index. The loop is
            // bounded by ItemId, so the other two need at least as many entries.
            for (int i = 0; i < gdsDropShowdata.ItemId.Count; i++)
            {
                AddItem(((RewardType)gdsDropShowdata.ItemType[i]), gdsDropShowdata.ItemId[i], gdsDropShowdata.Count[i]);
            }
        }

        /// <summary>
        /// New cells are never flagged new. Only RewardType.Item cells also get an ItemAgent
        /// wrapping a ProtoItem with the same id and count; resource cells get none.
        /// </summary>
        private ItemRect AddItem(RewardType rt, int id, int num)
        {
            var data = new RewardInfo { RewardType = rt, Id = id, Value = num };
            var item = Utility.AddChildAsLastSibling(BoxItemCell, BoxItemContent);
            item.SetNew(false);
            item.SetData(data);

            if (data.RewardType == RewardType.Item)
            {
                var itemData = new ItemAgent() { Type = data.RewardType, ItemData = new Com.Albetro.Cod.Protocol.ProtoItem() { ItemId = data.Id, Count = data.Value } };
                item.SetItemInfoData(itemData);
            }
            return item;
        }
    }
}
