/*
 * Shows the player's current achievement level and the next level, each with the rewards
 * configured for it. Refresh reads the level from the player data and looks up the level configs
 * for lv and lv+1. It passes each config's Reward drop id to UpdateDropReward, which fills one of
 * two item groups. AddItem reuses pooled ItemRect cells from the list that belongs to that group
 * and creates new ones only when the pool is short. Each list must therefore stay paired with its
 * own parent transform.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
    public class AchievementDailyRewardView : Window<Foundation.ModelView.WindowModelViewBase>
    {
        [SerializeField]
        Text _txtLv;
        [SerializeField]
        Text _txtLvNext;
        [SerializeField]
        Transform _groupItem;
        [SerializeField]
        Transform _groupItemNext;

        [SerializeField]
        Button _btnClose;
        [SerializeField]
        Button _btnOk;
        [SerializeField]
        Button _btnCancel;

        /// <summary>
        /// Pools of item cells for the current and next reward groups. Cells are hidden rather than
        /// destroyed, and a cell's list index is its display slot.
        /// </summary>
        List<ItemRect> _listUI = new List<ItemRect>();
        List<ItemRect> _listUINext = new List<ItemRect>();

        /// <summary>
        /// All three buttons only close the window.
        /// </summary>
        void Start()
        {
            _btnClose.onClick.AddListener(OnBtnCloseClick);
            _btnOk.onClick.AddListener(OnBtnCloseClick);
            _btnCancel.onClick.AddListener(OnBtnCloseClick);
        }

        void OnBtnCloseClick()
        {
            this.Close();
        }

        protected override void Refresh(object dataChangedInfos)
        {
            int lv = PlayerModel.PlayerData.AchievementLevel;
            _txtLv.text = lv.ToString();
            _txtLvNext.text = (lv + 1).ToString();

            // If the current level has no config, the view stops here, and both reward groups keep
            // whatever an earlier refresh put in them.
            AchivementLevel achCFG = GdsManager.Instance.GetGds<GdsAchivementLevel>().GetItemById(lv);
            if ( achCFG == null )
            {
                EDebug.Log("成就奖励配置出错：lv=" + lv);
                return;
            }

            UpdateDropReward(achCFG.Reward, false);

            // 下一阶的奖励
            AchivementLevel achCFG_Next = GdsManager.Instance.GetGds<GdsAchivementLevel>().GetItemById(lv + 1);
            if ( achCFG_Next != null )
            {
                UpdateDropReward(achCFG_Next.Reward, true);
            }
            else
            {
                // When lv+1 has no config, the next column repeats the current level's reward. For
                // example, at lv 10 with no level 11 entry, both groups show level 10's drop.
                UpdateDropReward(achCFG.Reward, true);
            }
        }

        void UpdateDropReward(int dropid, bool isNext)
        {
            Transform parentTrans = isNext ? _groupItemNext : _groupItem;
            List<ItemRect> listUI = isNext ? _listUINext : _listUI;
            
            // Hides every child first, so slots this drop does not refill stay hidden. AddItem
            // shows again the cells it reuses.
            CODUtil.HideChildren(parentTrans);
           
            DropShow drop = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropid);
            // shownum counts the fixed currency slots filled so far, and the listed items start
            // after them. For example, with PlayerExp and Gold both set, the first listed item
            // goes to slot 2.
            int shownum = 0;
            if ( drop.PlayerExp > 0 )
            {
                ItemRect itemRect = this.AddItem(RewardType.Item, 1001, 1, shownum, listUI, parentTrans);
                itemRect.SetCountForExp(drop.PlayerExp);
                ++shownum;
            }
            if ( drop.Gold > 0 )
            {
                ItemRect itemRect = this.AddItem(RewardType.Item, 18, 1, shownum, listUI, parentTrans);
                itemRect.SetCountForExp(drop.Gold);
                ++shownum;
             }
            if ( drop.Can > 0 )
            {
                ItemRect itemRect = this.AddItem(RewardType.Resource, 1, 1, shownum, listUI, parentTrans);
                itemRect.SetCountForExp(drop.Can);
                ++shownum;
            }
            if ( drop.Steel > 0 )
            {
                ItemRect itemRect = this.AddItem(RewardType.Resource, 2, 1, shownum, listUI, parentTrans);
                itemRect.SetCountForExp(drop.Steel);
                ++shownum;
            }
            if ( drop.Oil > 0 )
            {
                ItemRect itemRect = this.AddItem(RewardType.Resource, 3, 1, shownum, listUI, parentTrans);
                itemRect.SetCountForExp(drop.Oil);
                ++shownum;
            }
            if ( drop.Powder > 0 )
            {
                ItemRect itemRect = this.AddItem(RewardType.Resource, 4, 1, shownum, listUI, parentTrans);
                itemRect.SetCountForExp(drop.Powder);
                ++shownum;
            }
            // ItemType, ItemId and Count are read with the same index, so the three lists are
            // expected to have the same length.
            for ( int i = 0; i < drop.ItemId.Count; ++i )
            {
                this.AddItem((RewardType)drop.ItemType[i], drop.ItemId[i], drop.Count[i], i + shownum, listUI, parentTrans);
            }
        }

        ItemRect AddItem(RewardType rt, int id, int num, int index, List<ItemRect> list, Transform parentTrans)
        {
            RewardInfo rewardInfo = new RewardInfo()
            {
                RewardType = rt,
                Id = id,
                Value = num
            };
            // Reuses the cell at this slot if the pool has one. Otherwise it creates a cell under
            // parentTrans and appends it, which keeps list index equal to slot as long as slots
            // are filled in order.
            ItemRect item = index < list.Count ? list[index] : null;
            // Unity's object truth test, false for a null or destroyed cell.
            if ( item )
            {
                item.gameObject.SetActive(true);
            }
            else
            {
                item = ItemRect.Create(parentTrans);
                list.Add(item);
            }
            // 非new状态的设置
            item.SetNew(false);
            item.SetData(rewardInfo);
            item.gameObject.AddComponent<PointerResponser>();
            item.SetPointerResponser();

            return item;
        }
    }
}
