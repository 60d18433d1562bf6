/*
 * Renders one row of the mail list for a resource collection report. SetData parses a
 * CollectReport from the mail's raw content and fills the date, a clickable coordinate and the
 * reward lists. It takes the name and icon from the alliance building table or the resource field
 * table, depending on the AllianceResource flag. SetRewardList destroys the reward objects it made
 * on a previous call before adding new ones, so the row can be reused for another mail. Clicking
 * the coordinate parses the content again and moves the world view to that tile.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MailBoxView
{
    public class CollectionReportCell : TableViewItem
    {
        [SerializeField]
        protected GameObject NewImg = null;
        [SerializeField]
        protected Image ImagePic = null;
        [SerializeField]
        protected Text NameText = null;
        [SerializeField]
        protected Text PositionText = null;
        [SerializeField]
        protected Text DateText = null;
        [SerializeField]
        protected CollectionReportCellItem RewardResPrefab = null;
        [SerializeField]
        protected RectTransform ResContent = null;
        [SerializeField]
        protected ScrollRect Scroll = null;
        [SerializeField]
        protected ItemRect RewardItemPrefab = null;
        [SerializeField]
        protected Text NoRewardTipText = null;

        /// <summary>
        /// The mail shown by this row, kept so that OnLinkClick can parse its content again.
        /// </summary>
        private ProtoMailInfo _pmi = null;

        /// <summary>
        /// Every reward object this row created, item or resource, so the next SetRewardList call
        /// can destroy them.
        /// </summary>
        private readonly List<GameObject> _rewardList = new List<GameObject>();

        public void SetData(ProtoMailInfo pmi)
        {
            _pmi = pmi;
            NoRewardTipText.text = LangUtil.GetString("IDS_Mail_Notice_Title_None");
            // The new marker shows only while the mail is unread.
            NewImg.gameObject.SetActive(!_pmi.IsRead);
            var content = CollectReport.Parser.ParseFrom(pmi.Content);
            // Fallback icon; it stays when the resource type matches none of the four cases below.
            var name = "icon_grassland";
            DateText.text = CommonUtils.TimeFormatYYYY_M_D_H_M(pmi.CreateTime / 1000);
            PositionText.text = CODUtil.CoordinateFormat(content.TileCoordinate);

            // Rewards and the link are set before the config lookup, so they are filled even when
            // that lookup fails.
            SetRewardList(content.Rewards);

            CODUtil.CreateLink(PositionText, OnLinkClick, false);

            if (content.AllianceResource)
            {
                var config = GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetItemById(content.ConfigId);
                // A missing config returns early, leaving the name text and icon as they were
                // before this call.
                if (config == null)
                {
                    return;
                }
                NameText.text = LangUtil.GetString(config.Name);

                // Both branches map the same four resource types to the same icons; this one
                // compares the int field with the cast enum values, while the other casts the
                // field to the enum.
                switch (config.ResourceType)
                {
                    case (int)ResourceType.Can:
                        name = "icon_FoodManufacturer";
                        break;
                    case (int)ResourceType.Steel:
                        name = "icon_SteelPlant";
                        break;
                    case (int)ResourceType.Oil:
                        name = "icon_refinery";
                        break;
                    case (int)ResourceType.Tombarthite:
                        name = "icon_tombarthite";
                        break;
                }
            }
            else
            {
                var config = GdsManager.Instance.GetGds<GdsResourceField>().GetItemById(content.ConfigId);
                if (config == null)
                {
                    return;
                }
                NameText.text = LangUtil.GetString(config.Name);

                switch ((ResourceType)config.ResourceType)
                {
                    case ResourceType.Can:
                        name = "icon_FoodManufacturer";
                        break;
                    case ResourceType.Oil:
                        name = "icon_refinery";
                        break;
                    case ResourceType.Steel:
                        name = "icon_SteelPlant";
                        break;
                    case ResourceType.Tombarthite:
                        name = "icon_tombarthite";
                        break;
                }
            }

            ImagePic.sprite = CODAssetManager.Load<Sprite>(name);
        }

        private void OnLinkClick()
        {
            // Closes popups and the mail list window, then moves the world view to the tile built
            // from the report's X and Z.
            CODWindowManager.Instance.CloseAllPopup();
            CODWindowManager.Instance.CloseWindow(UiViewEnum.MailListView);
            var content = CollectReport.Parser.ParseFrom(_pmi.Content);
            var tileCoordinate = new TileCoordinate(content.TileCoordinate.X, content.TileCoordinate.Z);
            CommonViewUtil.GotoWorldPoint(tileCoordinate);
        }

        /// <summary>
        /// Item rewards become ItemRect cells under the scroll content, scaled to 0.6; every other
        /// reward type becomes a CollectionReportCellItem under ResContent. Only items are counted.
        /// Scrolling is enabled when there are more than 7 items, so 8 enable it and 7 do not. The
        /// no-reward tip shows when there are no items, even if resource rewards are listed.
        /// </summary>
        public void SetRewardList(Google.Protobuf.Collections.RepeatedField<RewardInfo> list)
        {
            foreach (var goParent in _rewardList)
            {
                Destroy(goParent);
            }

            _rewardList.Clear();

            var itemCount = 0;
            foreach (var reward in list)
            {
                if (reward.RewardType == RewardType.Item)
                {
                    itemCount++;
                    var item = Utility.AddChildAsLastSibling(RewardItemPrefab, Scroll.content);
                    item.SetItemId(reward.Id);
                    item.SetNum(reward.Value);
                    // The item also receives an ItemAgent built from the reward id and value, in
                    // addition to the id and count set directly above.
                    ItemAgent item2 = new ItemAgent { ItemData = new ProtoItem { ItemId = reward.Id, Count = reward.Value } };
                    item.SetItemInfoData(item2);

                    _rewardList.Add(item.gameObject);
                    item.SetNew(false);

                    item.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
                }
                else
                {
                    var reward1 = Utility.AddChildAsLastSibling(RewardResPrefab, ResContent);
                    reward1.setData(reward);
                    _rewardList.Add(reward1.gameObject);
                }
            }

            Scroll.enabled = itemCount > 7;
            NoRewardTipText.gameObject.SetActive(itemCount == 0);
        }
    }
}
