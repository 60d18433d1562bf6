/*
 * Builds one black market group section. SetData looks up the group's config to show its name,
 * then InitItemList clears the old cells. It adds one BlackMarketItemCell per entry that
 * BlackMarketManager returns for the group, in the order returned.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.BlackMarket;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BlackMarketView
{
    public class BlackMarketGroupCell : MonoBehaviour
    {
        [SerializeField]
        protected Text GroupNameText = null;

        [SerializeField]
        protected Transform GroupContent = null;

        [SerializeField]
        protected BlackMarketItemCell ItemCellPrefab = null;

        private int _groupType;
        /// <summary>
        /// Cells created by the last InitItemList, kept so the next SetData can destroy them before
        /// rebuilding.
        /// </summary>
        private readonly List<BlackMarketItemCell> _itemList = new List<BlackMarketItemCell>();

        public void SetData(int groupType)
        {
            _groupType = groupType;
            var groupData = GdsManager.Instance.GetGds<GdsBlackMarketType>()
                .GetItemById(groupType);
            GroupNameText.text = LangUtil.GetString(groupData.Typename);
            InitItemList(_groupType);
        }

        private void InitItemList(int groupType)
        {
            // Old cells are destroyed and the list cleared first, so calling SetData again
            // replaces the items instead of adding to them.
            foreach (var itemCellView in _itemList)
            {
                Destroy(itemCellView.gameObject);
            }
            _itemList.Clear();

            // An empty result leaves the group with a name and no cells.
            var blackMarketItems = BlackMarketManager.GetListByGroupType(groupType);
            foreach (var blackMarketItemInfo in blackMarketItems)
            {
                var itemView = Utility.AddChildAsLastSibling(ItemCellPrefab, GroupContent);
                itemView.SetData(blackMarketItemInfo);
                _itemList.Add(itemView);
            }
        }
    }
}
