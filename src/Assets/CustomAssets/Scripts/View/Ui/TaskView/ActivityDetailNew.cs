/*
 * Shows a reward detail popup for a daily or weekly activity chest, a task or a generic reward
 * bundle, and lets the player claim activity rewards. Refresh reads the model view's current data
 * and passes each non-null source to its SetData overload. That overload rebuilds the reward icons
 * under RewardBox, selects the first one to fill the name and description texts, and chooses
 * between the Get and OK buttons. The arrow buttons scroll the reward strip sideways in fixed
 * steps, and clicking a reward icon selects it through a static item-click event. Get sends the
 * claim for the stored activity id and closes the window.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.PveHome;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class ActivityDetailNew : Window<ActivityDetailModelView>
    {
        [SerializeField]
        protected Button CloseBtn;

        [SerializeField]
        protected Button ClearBtn;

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

        private bool _able;

        /// <summary>
        /// Decides which stored activity OnGetClick reads its id from; the task and generic-reward
        /// overloads also set Daily, but they hide the Get button.
        /// </summary>
        private TaskActivityType _currentType;

        private DailyActivity _daily;

        private WeeklyActivity _weekly;

        private TaskInfo _ti;

        private CommonRewardData _rewardData;

        /// <summary>
        /// Reward icons currently under RewardBox, in display order; a list index matches the tag
        /// given to that icon and the index that SetGroupSelect compares against.
        /// </summary>
        private readonly List<ItemRectForDailyItem> _rewardList = new List<ItemRectForDailyItem>();

        private Window<ActivityDetailModelView> _windowImplementation;

        private void OnEnable()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_OpenAChest.ToString());
            CloseBtn.onClick.AddListener(OnCloseClick);
            GetBtn.onClick.AddListener(OnGetClick);
            ComfirmBtn.onClick.AddListener(OnComfirmClick);
            LeftBtn.onClick.AddListener(OnLeftBtnClick);
            RightBtn.onClick.AddListener(OnRightBtnClick);
            // OnItemClick is static, so it must be removed again in OnDisable; otherwise it would
            // keep a reference to this window and call SetGroupSelect on it after it is disabled.
            ItemRectForDailyItem.OnItemClick += SetGroupSelect;
        }
        
        private void OnDisable()
        {
            CloseBtn.onClick.RemoveListener(OnCloseClick);
            GetBtn.onClick.RemoveListener(OnGetClick);
            ComfirmBtn.onClick.RemoveListener(OnComfirmClick);
            LeftBtn.onClick.RemoveListener(OnLeftBtnClick);
            RightBtn.onClick.RemoveListener(OnRightBtnClick);
            ItemRectForDailyItem.OnItemClick -= SetGroupSelect;
        }

        private void OnComfirmClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            OnCloseClick();
        }

        /// <summary>
        /// Reads _daily or _weekly according to _currentType, so it relies on the matching SetData
        /// overload having run; the window closes right after the request call.
        /// </summary>
        private void OnGetClick()
        {
            int id = _currentType == TaskActivityType.Daily ? _daily.Id : _weekly.Id;
            PlayerNetManager.GetTaskActiveRewardAndShow(PlayerModel.PlayerData, _currentType, id);
            OnCloseClick();
        }
        
        /// <summary>
        /// Sets both button captions every time, then shows exactly one button: Get when the reward
        /// can be claimed, OK when it cannot.
        /// </summary>
        private void SetBtnStatus(bool able)
        {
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
        
        private void OnCloseClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Daily chest view: the required activity count is written only when both ActTxt and
        /// CountTxt are assigned; both chest objects are hidden, the first reward is preselected,
        /// and able decides whether Get is offered.
        /// </summary>
        public void SetData(DailyActivity daily, bool able)
        {
            _able = able;
            _currentType = TaskActivityType.Daily;
            _daily = daily;
            if (ActTxt != null && CountTxt != null)
            {
                UpdateTxt(_daily.ActivityNeed);
            }
            UpdateReward(_daily.DropShowId);
            ChestOpen.SetActive(false);
            ChestNotOpen.SetActive(false);
            SetGroupSelect(0);
            SetBtnStatus(able);
        }
        
        /// <summary>
        /// Same steps as the daily overload, but reading the WeeklyActivity config.
        /// </summary>
        public void SetData(WeeklyActivity weekly, bool able)
        {
            _able = able;
            _currentType = TaskActivityType.Weekly;
            _weekly = weekly;
            if (ActTxt != null && CountTxt != null)
            {
                UpdateTxt(_weekly.ActivityNeed);
            }
            UpdateReward(_weekly.DropShowId);
            ChestOpen.SetActive(false);
            ChestNotOpen.SetActive(false);
            SetGroupSelect(0);
            SetBtnStatus(able);
        }

        /// <summary>
        /// Task and generic-reward data hold no activity id that Get could claim, so these views
        /// show only OK.
        /// </summary>
        public void SetData(TaskInfo taskInfo, bool able = false)
        {
            _able = able;
            _currentType = TaskActivityType.Daily;
            _ti = taskInfo;
            // Looks up the task's config by TaskConfigId; its DropShowId picks the reward set.
            var data = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(_ti.TaskConfigId);
            UpdateReward(data.DropShowId);
            ChestOpen.SetActive(false);
            ChestNotOpen.SetActive(false);
            SetGroupSelect(0);
            SetBtnStatus(false);
        }
        
        public void SetData(CommonRewardData rewardData, bool able = false)
        {
            _able = able;
            _currentType = TaskActivityType.Daily;
            _rewardData = rewardData;
            UpdateReward(_rewardData);
            ChestOpen.SetActive(false);
            ChestNotOpen.SetActive(false);
            SetGroupSelect(0);
            SetBtnStatus(false);
        }

        /// <summary>
        /// count fills the placeholder of the localized activity line and is also shown on its own
        /// in CountTxt.
        /// </summary>
        private void UpdateTxt(int count)
        {
            ActTxt.text = LangUtil.GetString("UI_Commission_Text_1", count.ToString());
            CountTxt.text = count.ToString();
        }
        
        /// <summary>
        /// Rebuilds icons from the DropShow config. Old icons are destroyed first. Each resource
        /// amount (player exp, gold, then four more resources) gets one icon when it is above zero.
        /// The entries of the parallel ItemId and Count lists follow.
        /// </summary>
        private void UpdateReward(int dropid)
        {
            DropShow _dropShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropid);
            foreach (var _item in _rewardList)
            {
                Destroy(_item.gameObject);
            }
            _rewardList.Clear();
            // temp counts the resource icons added so far, so item tags continue after them; with
            // exp and gold both above zero, temp is 2 and the first ItemId entry gets tag 2.
            int temp = 0;
            if (_dropShow.PlayerExp > 0)
            {
                // Resource icons are created with count 1 and then given their real amount through
                // SetCountForExp.
                ItemRect rect = AddItem(1001, 1, temp);
                rect.SetCountForExp(_dropShow.PlayerExp);
                temp++;
            }

            if (_dropShow.Gold > 0)
            {
                ItemRect rect = AddItem(18, 1, temp);
                rect.SetCountForExp(_dropShow.Gold);
                temp++;
            }

            if (_dropShow.Can > 0)
            {
                ItemRect rect = AddItem(1, 1, temp);
                rect.SetCountForExp(_dropShow.Can);
                temp++;
            }

            if (_dropShow.Steel > 0)
            {
                ItemRect rect = AddItem(2, 1, temp);
                rect.SetCountForExp(_dropShow.Steel);
                temp++;
            }

            if (_dropShow.Oil > 0)
            {
                ItemRect rect = AddItem(3, 1, temp);
                rect.SetCountForExp(_dropShow.Oil);
                temp++;
            }
            
            if (_dropShow.Powder > 0)
            {
                ItemRect rect = AddItem(4, 1, temp);
                rect.SetCountForExp(_dropShow.Powder);
                temp++;
            }
            
            for (var i = 0; i < _dropShow.ItemId.Count; i++)
            {
                AddItem(_dropShow.ItemId[i], _dropShow.Count[i], i + temp);
            }

            // Only ItemId entries count toward this check; resource icons are not included, so two
            // resources plus three items still hide the arrows.
            if (_dropShow.ItemId.Count < 5)
            {
                LeftBtn.gameObject.SetActive(false);
                RightBtn.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Adds one icon under RewardBox through the Item template with the given config id, count
        /// and tag, records it in _rewardList, and returns it so the caller can set the shown
        /// amount.
        /// </summary>
        private ItemRect AddItem(int id, int num, int tag)
        {
            var item = Item.AddChildAsLastSibling(RewardBox);
            item.SetDataAsTaskItemInfo(id, num, false);
            item.SetTag(tag);
            _rewardList.Add(item);
            return item;
        }
        
        /// <summary>
        /// Generic-reward version: one icon per List entry, using its Id and Value, tagged by
        /// position, with the new marker off; the same fewer-than-five rule decides whether the
        /// arrows are hidden.
        /// </summary>
        private void UpdateReward(CommonRewardData rewardData)
        {
            foreach (var _item in _rewardList)
            {
                Destroy(_item.gameObject);
            }
            _rewardList.Clear();
            for (var i = 0; i < rewardData.List.Count; i++)
            {
                var data = rewardData.List[i];
                var item = Item.AddChildAsLastSibling(RewardBox);
                item.SetNew(false);
                var id = data.Id;
                var num = data.Value;
                item.SetDataAsTaskItemInfo(id, num, false);
                item.SetTag(i);
                _rewardList.Add(item);
            }

            if (rewardData.List.Count < 5)
            {
                LeftBtn.gameObject.SetActive(false);
                RightBtn.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Moves the strip right by at most 214 units over one second; it does nothing when the
        /// strip is narrower than its parent.
        /// </summary>
        private void OnLeftBtnClick()
        {
            if (RewardBox.rect.width < RewardBox.transform.parent.GetComponent<RectTransform>().rect.width)
            {
                return;
            }

            // A positive x is pulled back to 0. When less than 214 remains before 0, the move
            // stops exactly at 0 and the left arrow is hidden; otherwise a full step is taken and
            // the right arrow is shown. Example: at x = -100, 214 - 100 > 0, so distance is 100
            // and the strip lands at 0; at x = -500 it moves to -286.
            int distance;
            if (RewardBox.localPosition.x > 0)
            {
                distance = (int)RewardBox.localPosition.x;
                LeftBtn.gameObject.SetActive(false);
            }
            else
            {
                if (214 + RewardBox.localPosition.x > 0)
                {
                    distance = -(int)RewardBox.localPosition.x;
                    LeftBtn.gameObject.SetActive(false);
                }
                else
                {
                    distance = 214;
                    RightBtn.gameObject.SetActive(true);
                }
            }
            RewardBox.transform.DOLocalMove(new Vector3(distance, 0, 0) + RewardBox.localPosition, 1);
        }
        
        /// <summary>
        /// Moves the strip left by at most 214 units, stopping where the strip's width plus x
        /// equals the parent width. Example with width 1200 and parent 600: from x = 0 a full -214
        /// step is taken and the left arrow is shown. From x = -428, 1200 - 428 - 214 = 558 fits
        /// within 600, so distance = -(214 - (600 - 558)) = -172; the strip lands at -600 and the
        /// right arrow is hidden.
        /// </summary>
        private void OnRightBtnClick()
        {
            if (RewardBox.rect.width < RewardBox.transform.parent.GetComponent<RectTransform>().rect.width)
            {
                return;
            }

            int distance;
            if (RewardBox.rect.width + RewardBox.localPosition.x - 214 <=
                RewardBox.transform.parent.GetComponent<RectTransform>().rect.width)
            {
                distance = -(int)(214 - (RewardBox.transform.parent.GetComponent<RectTransform>().rect.width - (RewardBox.rect.width + RewardBox.localPosition.x - 214)));
                RightBtn.gameObject.SetActive(false);
            }
            else
            {
                distance = -214;
                LeftBtn.gameObject.SetActive(true);
            }
            
            RewardBox.transform.DOLocalMove(new Vector3(distance, 0, 0) + RewardBox.localPosition, 1);
        }

        /// <summary>
        /// Marks only the icon at index as selected and fills OwnedTxt and DescTxt from its GdsItem
        /// entry, found by the icon's CurrentRect.Key. An index outside the list deselects every
        /// icon and leaves the texts unchanged. The static OnItemClick event also calls this
        /// method.
        /// </summary>
        private void SetGroupSelect(int index)
        {
            for (int i = 0; i < _rewardList.Count; i++)
            {
                if (i == index)
                {
                    var itemInfo = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_rewardList[i].CurrentRect.Key);
                    OwnedTxt.text = LangUtil.GetString(itemInfo.Name);
                    DescTxt.text = LangUtil.GetString(itemInfo.Descript);
                    _rewardList[i].SetSelect(true);
                }
                else
                {
                    _rewardList[i].SetSelect(false);
                }
            }
        }

        /// <summary>
        /// Passes -1 so that no icon stays selected, then blanks both texts.
        /// </summary>
        private void OnClearBtnClick()
        {
            SetGroupSelect(-1);
            DescTxt.text = string.Empty;
            OwnedTxt.text = string.Empty;
        }

        /// <summary>
        /// Each non-null source is applied in turn, so when more than one is set, the later SetData
        /// call overwrites the earlier display and _currentType; a null CurrentData leaves the
        /// window as it was.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            var param = ModelView.CurrentData;
            if (param == null)
            {
                return;
            }

            if (param._DailyActivity != null)
            {
                SetData(param._DailyActivity, param._Able);
            }

            if (param._WeeklyActivity != null)
            {
                SetData(param._WeeklyActivity, param._Able);
            }

            if (param._TaskInfo != null)
            {
                SetData(param._TaskInfo, param._Able);
            }

            if (param._CommonRewardData != null)
            {
                SetData(param._CommonRewardData, param._Able);
            }
        }
    }
}
