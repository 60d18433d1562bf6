/*
 * Shows the reward contents of a box item in a window driven by a model view. Refresh passes the
 * current data's item id to SetData. SetData reads the item config for the title, rebuilds the
 * reward cells through UpdateReward and AddItem, selects the first cell and shows the confirm
 * button. Listeners, including a static cell-click event, are attached in OnEnable and detached in
 * OnDisable. The arrow buttons slide RewardBox sideways in steps of up to 214 units with a
 * one-second tween.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView {
    public class BoxItemDetailView : Foundation.ModelView.Window<BoxItemDetailModelView> {
        [SerializeField]
        protected Button CloseBtn;

        [SerializeField]
        protected Text ActTxt;

        [SerializeField]
        protected Text CountTxt;

        [SerializeField]
        protected Text DescTxt;

        [SerializeField]
        protected Text OwnedTxt;

        [SerializeField]
        protected RectTransform RewardBox;

        [SerializeField]
        protected ItemRectForDailyItem Item;

        [SerializeField]
        protected Button GetBtn;

        [SerializeField]
        protected Button ComfirmBtn;

        [SerializeField]
        protected Button LeftBtn;

        [SerializeField]
        protected Button RightBtn;

        [SerializeField]
        protected GameObject ChestNotOpen;

        [SerializeField]
        protected GameObject ChestOpen;

        [SerializeField]
        protected Text TitleTxt;

        /// <summary>
        /// Holds the cells spawned by AddItem for the current box, in build order. UpdateReward
        /// destroys and clears them before every rebuild.
        /// </summary>
        private readonly List<ItemRectForDailyItem> _rewardList = new List<ItemRectForDailyItem>();

        /// <summary>
        /// The open sound plays on every enable. Each listener added here has a matching removal in
        /// OnDisable, so repeated opens do not stack handlers.
        /// </summary>
        private void OnEnable() {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_OpenAChest.ToString());
            CloseBtn.onClick.AddListener(OnCloseClick);
            GetBtn.onClick.AddListener(OnGetClick);
            ComfirmBtn.onClick.AddListener(OnComfirmClick);
            LeftBtn.onClick.AddListener(OnLeftBtnClick);
            RightBtn.onClick.AddListener(OnRightBtnClick);
            ItemRectForDailyItem.OnItemClick += SetGroupSelect;
        }

        private void OnDisable() {
            CloseBtn.onClick.RemoveListener(OnCloseClick);
            GetBtn.onClick.RemoveListener(OnGetClick);
            ComfirmBtn.onClick.RemoveListener(OnComfirmClick);
            LeftBtn.onClick.RemoveListener(OnLeftBtnClick);
            RightBtn.onClick.RemoveListener(OnRightBtnClick);
            ItemRectForDailyItem.OnItemClick -= SetGroupSelect;
        }

        private void OnComfirmClick() {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            OnCloseClick();
        }

        private void OnGetClick() {
            
        }

        private void OnCloseClick() {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Sets both button labels on every call, then leaves exactly one button visible: true
        /// shows the get button and false shows the confirm button.
        /// </summary>
        private void SetBtnStatus(bool able) {
            GetBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Button_Mission_Receive");
            ComfirmBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Button_Mission_Ok");
            if (able) {
                GetBtn.gameObject.SetActive(true);
                ComfirmBtn.gameObject.SetActive(false);
            }
            else {
                ComfirmBtn.gameObject.SetActive(true);
                GetBtn.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The long id is narrowed to int for the config lookup. An unknown id returns before
        /// anything changes, so the previous box stays on screen.
        /// </summary>
        private void SetData(long itemId, bool able) {
            var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById((int)itemId);
            if (item == null) {
                return;
            }
            TitleTxt.text = LangUtil.GetString(item.Descript);
            UpdateReward(item.DropID);

            ChestOpen.SetActive(false);
            ChestNotOpen.SetActive(false);

            // This must follow UpdateReward so that index 0 names the newly built first cell. With
            // no cells the loop does nothing, and the name and description texts keep their old
            // values.
            SetGroupSelect(0);

            SetBtnStatus(false);
        }
        private void UpdateTxt(int count) {
            ActTxt.text = LangUtil.GetString("UI_Commission_Text_1", count.ToString());
            CountTxt.text = count.ToString();
        }

        /// <summary>
        /// Currency cells come first, in the order PlayerExp, Can, Steel, Oil, Powder, each only
        /// when its amount is above zero. Each is built with count 1, and SetCountForExp then shows
        /// the real amount. A drop whose only positive amount among these is Steel 500 gets one
        /// cell tagged 0 showing 500, and its listed items start at tag 1.
        /// </summary>
        private void UpdateReward(int dropid) {
            var item = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropid);
            var items = item.ItemId;
            var counts = item.Count;
            // The game objects must be destroyed as well as removed from the list, or the old
            // cells would stay in RewardBox.
            foreach (var itemRectForDailyItem in _rewardList) {
                Destroy(itemRectForDailyItem.gameObject);
            }
            _rewardList.Clear();
            int index = 0;
            if (item.PlayerExp > 0) {
                var rect = AddItem(1001, 1, index);
                rect.SetCountForExp(item.PlayerExp);
                index++;
            }
            if (item.Can > 0) {
                var rect = AddItem(1, 1, index);
                rect.SetCountForExp(item.Can);
                index++;
            }
            if (item.Steel > 0) {
                var rect = AddItem(2, 1, index);
                rect.SetCountForExp(item.Steel);
                index++;
            }
            if (item.Oil > 0) {
                var rect = AddItem(3, 1, index);
                rect.SetCountForExp(item.Oil);
                index++;
            }
            if (item.Powder > 0) {
                var rect = AddItem(4, 1, index);
                rect.SetCountForExp(item.Powder);
                index++;
            }
            // Items the player data rejects are skipped and use up no slot, because the tag is a
            // running count that matches the list position.
            for (int i = 0; i < items.Count; i++) {
                if (!PlayerModel.PlayerData.CheckActivityItemStatus(items[i])) {
                    continue;
                }
                // counts is read at the same position as items, so it needs at least as many
                // entries.
                AddItem(items[i], counts[i], index++);
            }
            // The arrows are shown only when at least 5 cells, currency rows included, were built.
            bool canScroll = _rewardList.Count >= 5;
            LeftBtn.gameObject.SetActive(canScroll);
            RightBtn.gameObject.SetActive(canScroll);

        }

        private ItemRectForDailyItem AddItem(int id, int num, int tag) {
            var rect = Item.AddChildAsLastSibling(RewardBox);
            rect.SetDataAsTaskItemInfo(id, num);
            rect.SetTag(tag);
            _rewardList.Add(rect);
            return rect;
        }

        /// <summary>
        /// Moves the strip right by at most 214 units, and does nothing when the strip is narrower
        /// than its parent. In the middle branch the step is cut so the strip lands at x = 0. From
        /// x = -100, -100 + 214 = 114 is above zero, so width is 100, the strip tweens to 0 and the
        /// left arrow hides. From x = -500 the full 214 step applies, ending at -286, and the right
        /// arrow is shown again.
        /// </summary>
        private void OnLeftBtnClick() {
            if (RewardBox.rect.width < RewardBox.parent.GetComponent<RectTransform>().rect.width) {
                return;
            }
            int width;
            if (RewardBox.localPosition.x > 0) {
                width = (int)RewardBox.localPosition.x;
                LeftBtn.gameObject.SetActive(false);
            }
            else if (RewardBox.localPosition.x + 214 > 0) {
                width = -(int)RewardBox.localPosition.x;
                LeftBtn.gameObject.SetActive(false);
            }
            else {
                width = 214;
                RightBtn.gameObject.SetActive(true);
            }
            RewardBox.transform.DOLocalMove(new Vector3(width, 0.0f, 0.0f) + RewardBox.localPosition, 1f);
        }

        /// <summary>
        /// Moves the strip left by 214 units, or by less when a full step would pull its right end
        /// inside the parent. Take strip width 1000, parent width 600 and x = -300: 1000 + (-300 -
        /// 214) = 486 is at most 600, so width = -(214 - (600 - 486)) = -100. The strip ends at x =
        /// -400, which is 600 - 1000, and the right arrow hides. From x = 0 the sum is 786, so the
        /// full -214 step applies and the left arrow is shown.
        /// </summary>
        private void OnRightBtnClick() {
            if (RewardBox.rect.width < RewardBox.parent.GetComponent<RectTransform>().rect.width) {
                return;
            }
            int width;
            if (RewardBox.rect.width + (RewardBox.localPosition.x - 214) <=
                RewardBox.parent.GetComponent<RectTransform>().rect.width) {
                width = -(int)(214 - (RewardBox.parent.GetComponent<RectTransform>().rect.width -
                                      (RewardBox.rect.width + (RewardBox.localPosition.x - 214))));
                RightBtn.gameObject.SetActive(false);
            }
            else {
                width = -214;
                LeftBtn.gameObject.SetActive(true);
            }
            RewardBox.transform.DOLocalMove(new Vector3(width, 0.0f, 0.0f) + RewardBox.localPosition, 1f);
        }

        /// <summary>
        /// The index is a list position, which equals the tag given in AddItem, so a tag sent by
        /// OnItemClick names its own cell.
        /// </summary>
        private void SetGroupSelect(int index) {
            // Takes the selected cell's CurrentRect.Key as a config id and fills OwnedTxt with
            // that item's name and DescTxt with its description. Every other cell is deselected.
            // An index outside the list deselects all cells and leaves the texts unchanged.
            for (int i = 0; i < _rewardList.Count; i++) {
                if (i == index) {
                    var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_rewardList[i].CurrentRect.Key);
                    OwnedTxt.text = LangUtil.GetString(item.Name);
                    DescTxt.text = LangUtil.GetString(item.Descript);
                    _rewardList[i].SetSelect(true);
                }
                else {
                    _rewardList[i].SetSelect(false);
                }
            }
        }
        protected override void Refresh(object dataChangedInfos = null) {
            var data = ModelView.CurrentData;
            if (data == null) {
                return;
            }
            SetData(data.ItemId, false);
        }
    }
}
