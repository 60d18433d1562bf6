/*
 * Shows a reward popup with a horizontal row of reward entries, the selected entry's name and
 * description, and either a claim button or an OK button. Refresh builds the row from
 * ModelView.ParamReward. It uses the explicit Rewards list when present and otherwise expands a
 * drop-table row, then selects the first entry. Button listeners, the static item-click event and
 * the named scroll-drag callbacks are added in OnEnable and removed in OnDisable, so the two lists
 * must stay matched. The arrow buttons tween RewardBox sideways in steps of up to 214 units, and
 * OnScrollEnd re-picks the visible arrows after a manual drag.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class CommonRewardView : Window<CommonRewardModelView>
    {
        #region Inspector

        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected Text DescTxt;
        [SerializeField] protected Text OwnedTxt;
        [SerializeField] protected RectTransform RewardBox;
        [SerializeField] protected ItemRectForDailyItem Item;
        [SerializeField] protected Button GetBtn;
        [SerializeField] protected Button ComfirmBtn;
        [SerializeField] protected Button LeftBtn;
        [SerializeField] protected Button RightBtn;
        [SerializeField] protected GameObject ChestNotOpen;
        [SerializeField] protected GameObject ChestOpen;
        [SerializeField] public ScrollRect ScrollRect;
        [SerializeField] protected Button CancelBtn;

        #endregion

        /// <summary>
        /// UpdateLeftAndRightButton compares the entry count against this value. With 5 or fewer
        /// entries both arrows are hidden. With 6 or more, the arrows keep whatever state the
        /// scroll handlers last gave them.
        /// </summary>
        private int MaxShowItemCount = 6; // 最大显示道具数量 超过这个数字就可以左右滚动

        /// <summary>
        /// The entries currently under RewardBox. Each entry's tag equals its position in this
        /// list, which is the index SetGroupSelect matches against. The list is rebuilt from
        /// scratch whenever a refresh supplies Rewards or a DropId.
        /// </summary>
        private readonly List<ItemRectForDailyItem> _rewardList = new List<ItemRectForDailyItem>(); //奖励列表

        /// <summary>
        /// Rewards wins over DropId. When Rewards is null and DropId is 0, the existing entries
        /// stay as they are, but the button state is still applied. Nothing happens at all when
        /// ParamReward is null.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (ModelView.ParamReward != null)
            {
                if (ModelView.ParamReward.Rewards != null)
                {
                    UpdateReward(ModelView.ParamReward.Rewards);
                }
                else if (ModelView.ParamReward.DropId != 0)
                {
                    UpdateDropReward(ModelView.ParamReward.DropId);
                }

                SetBtnStatus(ModelView.ParamReward.IsGet);
            }
        }

        private void OnEnable()
        {
            // The chest-opening sound plays each time the window becomes enabled, not only the
            // first time it opens.
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_OpenAChest.ToString());
            CloseBtn.onClick.AddListener(OnCloseClick);
            CancelBtn.onClick.AddListener(OnCloseClick);
            GetBtn.onClick.AddListener(OnGetClick);
            ComfirmBtn.onClick.AddListener(OnComfirmClick);
            LeftBtn.onClick.AddListener(OnLeftBtnClick);
            RightBtn.onClick.AddListener(OnRightBtnClick);
            // OnItemClick is a static event shared by every subscriber, so this window must
            // unsubscribe in OnDisable to stop receiving its calls.
            ItemRectForDailyItem.OnItemClick += SetGroupSelect;
            // This name string must match the one passed to UnregisterDrag in OnDisable.
            ScrollViewDrag.RegisterDrag("CommonRewardViewScrollView",OnScrollStart,OnScrollEnd);
        }

        private void OnDisable()
        {
            CloseBtn.onClick.RemoveListener(OnCloseClick);
            GetBtn.onClick.RemoveListener(OnGetClick);
            ComfirmBtn.onClick.RemoveListener(OnComfirmClick);
            LeftBtn.onClick.RemoveListener(OnLeftBtnClick);
            RightBtn.onClick.RemoveListener(OnRightBtnClick);
            CancelBtn.onClick.RemoveListener(OnCloseClick);
            ItemRectForDailyItem.OnItemClick -= SetGroupSelect;
            ScrollViewDrag.UnregisterDrag("CommonRewardViewScrollView");
        }
        
        public void OnScrollStart()
        {
        }
        
        /// <summary>
        /// Picks the arrows from RewardBox's x offset. At x = -100, 214 + (-100) = 114 &gt; 0, so
        /// the row is within one step of its left end and only the right arrow shows. If the width
        /// left after one more step fits inside the parent, only the left arrow shows; otherwise
        /// both show. UpdateLeftAndRightButton then hides both when there are too few entries.
        /// </summary>
        public  void OnScrollEnd()
        {
            if (RewardBox.localPosition.x >0||214f + RewardBox.localPosition.x >0)
            {
                LeftBtn.gameObject.SetActive(false);
                RightBtn.gameObject.SetActive(true);
            }
            else if (RewardBox.rect.width+RewardBox.localPosition.x -214f
                <= RewardBox.parent.GetComponent<RectTransform>().rect.width)
            {
                LeftBtn.gameObject.SetActive(true);
                RightBtn.gameObject.SetActive(false);
            }
            else
            {
                LeftBtn.gameObject.SetActive(true);
                RightBtn.gameObject.SetActive(true);
            }
            UpdateLeftAndRightButton();
        }

        /// <summary>
        /// Builds entries from a GdsDropShow row in a fixed order: experience, gold, food (from
        /// Can), steel, oil, powder, a hero, then the listed items. Each currency appears only when
        /// its amount is positive. It is added with count 1, then SetNum replaces the shown number
        /// with the amount.
        /// </summary>
        private void UpdateDropReward(int dropid)
        {
            DropShow drop = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropid);
            // Old entries are destroyed and the list cleared before rebuilding, so repeated
            // refreshes do not stack entries in RewardBox.
            foreach (var item in _rewardList)
            {
                Destroy(item.gameObject);
            }

            _rewardList.Clear();

            // addIndex counts the entries added so far, which keeps each tag equal to its list
            // position. For example, with only gold and oil, they get tags 0 and 1, and the first
            // listed item gets tag 2.
            int addIndex = 0;
            if (drop.PlayerExp > 0)
            {
                ItemRect reward = AddItem((int) ItemTypeEnum.Exp, 1, addIndex);
                reward.SetNum(drop.PlayerExp);
                addIndex++;
            }

            if (drop.Gold > 0)
            {
                ItemRect reward = AddItem((int) ItemTypeEnum.Gold, 1, addIndex);
                reward.SetNum(drop.Gold);
                addIndex++;
            }

            if (drop.Can > 0)
            {
                ItemRect reward = AddItem((int) ItemTypeEnum.Food, 1, addIndex);
                reward.SetNum(drop.Can);
                addIndex++;
            }

            if (drop.Steel > 0)
            {
                ItemRect reward = AddItem((int) ItemTypeEnum.Steel, 1, addIndex);
                reward.SetNum(drop.Steel);
                addIndex++;
            }

            if (drop.Oil > 0)
            {
                ItemRect reward = AddItem((int) ItemTypeEnum.OIl, 1, addIndex);
                reward.SetNum(drop.Oil);
                addIndex++;
            }

            if (drop.Powder > 0)
            {
                ItemRect reward = AddItem((int) ItemTypeEnum.Powder, 1, addIndex);
                reward.SetNum(drop.Powder);
                addIndex++;
            }

            if (drop.Hero > 0)
            {
                // The hero entry is built here instead of through AddItem because it is filled
                // with SetHeroListId rather than SetDataAsTaskItemInfo.
                ItemRectForDailyItem reward = Item.AddChildAsLastSibling(RewardBox);
                reward.SetHeroListId(drop.Hero);
                reward.SetNum(1);
                reward.SetTag(addIndex);
                _rewardList.Add(reward);
                addIndex++;
            }

            // ItemId and Count are read as parallel lists by index, so Count needs at least as
            // many elements as ItemId.
            for (int i = 0; i < drop.ItemId.Count; i++)
            {
                AddItem(drop.ItemId[i], drop.Count[i], addIndex+i);
            }

            // Arrows are settled and the first entry is selected only after the row is complete.
            // On an empty row, SetGroupSelect changes nothing.
            UpdateLeftAndRightButton();
            SetGroupSelect(0);
        }

        /// <summary>
        /// Adds one entry built from the Item template as the last child of RewardBox, fills it
        /// from the id and count, tags it, and records it in _rewardList. The returned ItemRect
        /// lets callers override the shown number.
        /// </summary>
        ItemRect AddItem(int id, int num, int tag)
        {
            ItemRectForDailyItem reward = Item.AddChildAsLastSibling(RewardBox) ;
            reward.SetDataAsTaskItemInfo(id, num,false);
            reward.SetTag(tag);
            _rewardList.Add(reward);
            return reward;
        }

        //更新奖励列表
        private void UpdateReward(Google.Protobuf.Collections.RepeatedField<Com.Albetro.Cod.Protocol.RewardInfo> Rewards)
        {
            foreach (var item in _rewardList)
            {
                Destroy(item.gameObject);
            }

            _rewardList.Clear();
            // Each RewardInfo's Id and Value become one entry tagged with its loop index, so tag i
            // matches list position i.
            for (int i = 0; i < Rewards.Count; i++)
            {
                ItemRectForDailyItem reward = Item.AddChildAsLastSibling(RewardBox);
                reward.SetDataAsTaskItemInfo(Rewards[i].Id, Rewards[i].Value,false);
                reward.SetTag(i);
                _rewardList.Add(reward);
            }

            //判断左右按钮是否需要刷新
            UpdateLeftAndRightButton();

            //刷新名字
            SetGroupSelect(0);
        }

        /// <summary>
        /// Closes without animation. CancelBtn and OnComfirmClick also end up here.
        /// </summary>
        private void OnCloseClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        //初始化左右按钮状态
        private void UpdateLeftAndRightButton()
        {
            // This method only ever hides the arrows. With MaxShowItemCount or more entries it
            // leaves them as OnScrollEnd or the arrow handlers last set them.
            if (_rewardList.Count < MaxShowItemCount)
            {
                LeftBtn.gameObject.SetActive(false);
                RightBtn.gameObject.SetActive(false);
            }
        }

        //设置领取按钮显示状态
        private void SetBtnStatus(bool able)
        {
            // The labels are reset from localized strings on each refresh. IsGet true shows the
            // claim button and false shows the confirm button, so exactly one of the two is active
            // afterward.
            GetBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Button_Mission_Receive");
            ComfirmBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Button_Mission_Ok");
            if (able)
            {
                GetBtn.gameObject.SetActive(true);
                ComfirmBtn.gameObject.SetActive(false);
            }
            else
            {
                ComfirmBtn.gameObject.SetActive(true);
                GetBtn.gameObject.SetActive(false);
            }
        }

        //领取按钮点击回调
        private void OnGetClick()
        {
            // The callback runs directly, before the optional reward-animation window opens and
            // before this window closes.
            if (ModelView.ParamReward != null && ModelView.ParamReward.ConfirnAction != null)
            {
                ModelView.ParamReward.ConfirnAction();
            }

            // With ShowAni set, the same Rewards and DropId are handed to GetRewardsView, so it
            // receives what this window listed.
            if (ModelView.ParamReward != null && ModelView.ParamReward.ShowAni)
            {
                GetRewardParam param = new GetRewardParam();
                param.Rewards = ModelView.ParamReward.Rewards;
                param.DropId = ModelView.ParamReward.DropId;
                CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, param, WindowLayer.Popup,
                    WindowAni.DefaultOpen);
            }

            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Unlike OnGetClick, the callback goes through Utility.SafePostEvent, a sound plays first,
        /// and no reward-animation window is opened.
        /// </summary>
        private void OnComfirmClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            if (ModelView.ParamReward.ConfirnAction != null)
            {
                Utility.SafePostEvent(ModelView.ParamReward.ConfirnAction);
            }

            OnCloseClick();
        }

        //左滚动按钮点击回调
        void OnLeftBtnClick()
        {
            // When the row is narrower than its parent there is nothing to scroll, so the click is
            // ignored.
            if (RewardBox.rect.width < RewardBox.parent.GetComponent<RectTransform>().rect.width)
            {
                return;
            }

            // The step is at most 214. At x = -100, 214 + (-100) > 0, so value is 100 and the row
            // moves to x = 0 with the left arrow hidden. At x = -500 the row moves a full 214 to
            // -286, and the right arrow is shown.
            int value;
            if (RewardBox.localPosition.x > 0)
            {
                value = (int) RewardBox.localPosition.x;
                LeftBtn.gameObject.SetActive(false);
            }
            else if (214f + RewardBox.localPosition.x > 0)
            {
                value = -(int) RewardBox.localPosition.x;
                LeftBtn.gameObject.SetActive(false);
            }
            else
            {
                value = 214;
                RightBtn.gameObject.SetActive(true);
            }

            // DOLocalMove tweens from the current local position over 1 second. Only x changes.
            RewardBox.transform.DOLocalMove(new Vector3(value, 0, 0) + RewardBox.localPosition, 1);
        }

        //右滚动按钮点击回调
        void OnRightBtnClick()
        {
            if (RewardBox.rect.width < RewardBox.parent.GetComponent<RectTransform>().rect.width)
            {
                return;
            }

            int value;
            // Worked example with a row 1000 wide in a 600-wide parent: at x = 0, overflow is 786,
            // which is above 600, so the row moves a full -214. At x = -214, overflow is 572,
            // which fits, so value = -(214 - 28) = -186. The row ends at x = -400, where width
            // plus x equals the parent's 600, and the right arrow hides.
            float overflow = RewardBox.rect.width + RewardBox.localPosition.x - 214f;
            if (overflow <= RewardBox.parent.GetComponent<RectTransform>().rect.width)
            {
                value = -(int) (214f - (RewardBox.parent.GetComponent<RectTransform>().rect.width - overflow));
                RightBtn.gameObject.SetActive(false);
            }
            else
            {
                value = -214;
                LeftBtn.gameObject.SetActive(true);
            }
            RewardBox.transform.DOLocalMove(new Vector3(value, 0, 0) + RewardBox.localPosition, 1);
        }

        //切换道具名字
        void SetGroupSelect(int index)
        {
            // Selects the entry at index and deselects the rest. An index outside the list
            // deselects every entry and leaves both texts unchanged.
            for (int i = 0; i < _rewardList.Count; i++)
            {
                if (i == index)
                {
                    // The entry's CurrentRect.Key is looked up in the GdsItem table. When no row
                    // exists, both the name and the description are cleared.
                    var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_rewardList[i].CurrentRect.Key);
                    if (item == null)
                    {
                        OwnedTxt.text = string.Empty;
                        DescTxt.text = string.Empty;
                    }
                    else
                    {
                        OwnedTxt.text = LangUtil.GetString(item.Name);
                        DescTxt.text = LangUtil.GetString(item.Descript);
                    }

                    _rewardList[i].SetSelect(true);
                }
                else
                {
                    _rewardList[i].SetSelect(false);
                }
            }
        }
    }
}
