/*
 * Shows the player's commission task list and a detail panel for one selected task. FillData
 * rebuilds the list cells from PlayerData and posts the click event for the selected task.
 * OnSelectEvent stores that task in _currentTaskInfo, and UpdateSelectTask redraws the panel:
 * state panels, drop previews, hero requirements, success rate and required army types. One
 * coroutine ticks once a second. It counts down to the next list refresh and updates the remaining
 * time of a running task. Speed-up and reward requests go to the server, and their responses
 * update PlayerData before the panel is redrawn.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.ObjectPool;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView;
using Assets.CustomAssets.Scripts.View.Ui.SettingView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;


using System.Collections;
using System.Text;

using UnityEngine.Networking;


namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    public class CommanderTaskView : Window<CommanderTaskModelView>
    {
        [SerializeField] protected Button BackBtn;

        [SerializeField] protected Text OneTaskTimeTxt;
        [SerializeField] protected Text TaskNameTxt;
        [SerializeField] protected Text TaskDescTxt;
        [SerializeField] protected Text FreshTimeTxt;
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected CommanderTaskCell Item;

        [SerializeField] protected Text TaskCountTxt;
        [SerializeField] protected Text SuccessRateTxt;
        [SerializeField] protected Button FreshBtn;
        [SerializeField] protected Text FreshBtnText;
        [SerializeField] protected Button StartBtn;

        [SerializeField] protected CodToggle HeroQualityBtn;
        [SerializeField] protected CodToggle HeroStarBtn;
        [SerializeField] protected Text HeroQualityTxt;
        [SerializeField] protected Text HeroStarTxt;
        [SerializeField] protected GameObject UnDoTran;
        [SerializeField] protected GameObject StartTran;
        [SerializeField] protected GameObject SpeedTran;

        [Header("掉落展示")]
        [SerializeField] protected ScrollRect BaseScroll;
        [SerializeField] protected ScrollRect SpecialScroll;
        [SerializeField] protected ItemRect Rect;

        [Header("加速")]
        [SerializeField] protected Button SpeedBtn;
        [SerializeField] protected Text OneTaskRemainTimeTxt;
        [SerializeField] protected Slider RemainTimeSlider;
        [SerializeField] protected RectTransform HeroBox;
        [SerializeField] protected PvpHeroRect HeroCell;

        [Header("完成")]
        [SerializeField] protected GameObject CompleteTran;
        [SerializeField] protected GameObject SuccessTran;
        [SerializeField] protected Button GetSuccessBtn;
        [SerializeField] protected GameObject FailTran;
        [SerializeField] protected Button GetFailBtn;
        [SerializeField] protected Text CompleteTxt;


        [SerializeField] protected Text NoTaskTipTxt;
        [SerializeField] protected GameObject OneTaskContent;
        [SerializeField] protected Transform NeedArmyTran;

        [SerializeField] protected CommisionTaskArmyCell ArmyTypeCell;


        /// <summary>
        /// Seconds left until the task list refreshes. UpdateTitleTxt sets it from server time, and
        /// each countdown tick lowers it by one.
        /// </summary>
        private int _refleshTime;
        /// <summary>
        /// Full duration in seconds of the selected task's quality, taken from GdsCommissionTimes.
        /// It is the denominator of the remaining-time slider.
        /// </summary>
        private int _refleshTotalTime;
        /// <summary>
        /// The single countdown coroutine shared by the refresh timer and the running-task timer.
        /// StartCountDown, OnDisable and the task-finish branch stop it.
        /// </summary>
        private Coroutine _countdowncor;
        /// <summary>
        /// The task shown in the detail panel. Null until a click event arrives, and replaced with
        /// the server copy after a speed-up.
        /// </summary>
        private CommissionTaskInfo _currentTaskInfo;
        readonly List<CommanderTaskCell> _list = new List<CommanderTaskCell>();

        /// <summary>
        /// Position of the selected task in PlayerData's task list. FillData uses it when the
        /// selected task can no longer be found by id.
        /// </summary>
        int _selectIndex = 0;
        int _refreshtype = 0;
        protected void OnEnable()
        {
            // Handlers are added on enable and removed on disable in matching pairs, so a hidden
            // window receives no commission events and reopening does not subscribe twice; the list
            // is rebuilt from PlayerData on every enable, as the updates missed while hidden would have.
            EventHelper.CommissionUpdate += CommissionUpdate;
            EventHelper.CommissionRateUpdate += CommissionRateUpdate;
            EventHelper.OnCommanderClickEvent += OnSelectEvent;
            EventHelper.OnRemoveSelectHeroEvent += OnRemoveSelectHero;
            FillData();
        }

        /// <summary>
        /// Stopping the coroutine keeps it from writing to a hidden window. The field keeps the old
        /// reference, and StartCountDown replaces it on the next enable.
        /// </summary>
        protected void OnDisable()
        {
            EventHelper.CommissionUpdate-=CommissionUpdate;
            EventHelper.CommissionRateUpdate-=CommissionRateUpdate;
            EventHelper.OnCommanderClickEvent -= OnSelectEvent;
            EventHelper.OnRemoveSelectHeroEvent -= OnRemoveSelectHero;
            if (_countdowncor != null)
            {
                Assets.CustomAssets.Scripts.Foundation.Common.Utility.UtilityStopCoroutine(_countdowncor);
            }
        }

        /// <summary>
        /// Drops one hero from PlayerData's pending assignment selection. Nothing is redrawn here.
        /// </summary>
        void OnRemoveSelectHero(long heroId)
        {
            PlayerModel.PlayerData.RemoveSelectAssignHero(heroId);
        }
        /// <summary>
        /// Every selection, including the re-posts from FillData and the task-finish branch, clears
        /// the pending hero selection. Heroes picked for one task therefore never count toward
        /// another task's success rate.
        /// </summary>
        void OnSelectEvent(CommissionTaskInfo taskInfo)
        {
            _currentTaskInfo = taskInfo;
            PlayerModel.PlayerData.ResetSelectAssignHero();

            for (int i = 0, max = PlayerModel.PlayerData.GetCommanderTaskList().Count; i < max; i++)
            {
                // Records the position of the chosen task; FillData keeps it when the task is gone.
                if (PlayerModel.PlayerData.GetCommanderTaskList()[i].EntityId == _currentTaskInfo.EntityId)
                {
                    _selectIndex = i;
                    break;
                }
            }
            UpdateSelectTask();
        }
        /// <summary>
        /// A rate update only refreshes the daily count and the refresh countdown. The list and the
        /// detail panel stay as they are.
        /// </summary>
        void CommissionRateUpdate()
        {
            UpdateTitleTxt();
        }
        void CommissionUpdate()
        {
            FillData();
        }

        void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
            FreshBtn.onClick.AddListener(OnFreshClick);
            StartBtn.onClick.AddListener(OnStartClick);
            SpeedBtn.onClick.AddListener(OnSpeedClick);
            GetSuccessBtn.onClick.AddListener(OnSuccessClick);
            GetFailBtn.onClick.AddListener(OnFailClick);
        }

        /// <summary>
        /// Passes the selected task to the hero selection window, which is where heroes are
        /// assigned to an undone task.
        /// </summary>
        void OnStartClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.CommanderTaskHeroSelectView, _currentTaskInfo, WindowLayer.Window, WindowAni.DefaultOpen);
        }
        /// <summary>
        /// Builds the speed-up window's time range in seconds. For example, if FinishTime converts
        /// to 7200 s and the quality's Times is 3600, then EndTime is 7200, StartTime is 3600 and
        /// TotalTime is 3600. The window calls SendSpeed back with the chosen resource.
        /// </summary>
        void OnSpeedClick()
        {
            CommissionTimes commissionTimes = GdsManager.Instance.GetGds<GdsCommissionTimes>().GetItemById(_currentTaskInfo.Quality);
            ItemSpeedOpen open = new ItemSpeedOpen();
            // FinishTime is in milliseconds and the speed-up window works in seconds. StartTime is
            // taken as the finish time minus the full task duration for this quality, the bar's total.
            open.EndTime = (int)(_currentTaskInfo.FinishTime / Utility.MlSecondsPerSecond);
            open.StartTime = (int) (_currentTaskInfo.FinishTime / Utility.MlSecondsPerSecond) - commissionTimes.Times;
            open.TotalTime = commissionTimes.Times;
            open.ExchangeType = ExchangeType.ExchangeCommission;
            open.CommisionSendMsg = SendSpeed;
            open.Sender = SpeedUpSender.Commision;
            SelectItemParam s = new SelectItemParam();
            s.SelectItemType = SelectItemType.SpeedItem;
            s.CurrentSpeedData = open;
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, s, WindowLayer.Window, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Sends the speed-up request for the selected task. IsUseCurrency is 1 only when the
        /// chosen resource type is Currency, and the item entity id and count are sent as given.
        /// </summary>
        void SendSpeed(ResourceType type, long id, int num)
        {
            ReqSpeedCommissionTask req = new ReqSpeedCommissionTask();
            req.EntityId = _currentTaskInfo.EntityId;
            req.IsUseCurrency = type == ResourceType.Currency ? 1 : 0;
            req.ItemEntityId = id;
            req.Num = num;
            req.Type = type;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqSpeedCommissionTask, req, SpeedBackMsg, null);
        }

        /// <summary>
        /// The old instance is passed together with the new one so PlayerData can match the stored
        /// entry. Only after that is _currentTaskInfo replaced and the panel redrawn with the new
        /// finish time and state.
        /// </summary>
        void SpeedBackMsg(byte[] data)
        {
            ResSpeedCommissionTask result = ResSpeedCommissionTask.Parser.ParseFrom(data);
            PlayerModel.PlayerData.UpdateCommisionTaskInfo(result.CommissionInfo, _currentTaskInfo, true);
            _currentTaskInfo = result.CommissionInfo;
            UpdateSelectTask();
        }

        void OnSuccessClick()
        {
            ReceiveReward();
        }

        void ReceiveReward()
        {
            PlayerNetManager.ReceiveCommissionTaskReward(_currentTaskInfo.EntityId, GetBackMsg);
        }

        /// <summary>
        /// Opens the rewards popup with the server's reward list, then deletes the claimed task
        /// from PlayerData.
        /// </summary>
        void GetBackMsg(byte[] data)
        {
            ResReceiveCommissionTaskReward rt = ResReceiveCommissionTaskReward.Parser.ParseFrom(data);
            GetRewardParam param = new GetRewardParam();
            param.Rewards = rt.Rewards;
            CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, param, WindowLayer.Popup, WindowAni.DefaultOpen);
            // The claimed task leaves the list, so a later FillData cannot find its id. FindIndex
            // returns -1 and selection falls back to index 0, the first remaining task.
            _selectIndex = 0;
            PlayerModel.PlayerData.DelCommissionTask(_currentTaskInfo);
        }

        void OnFailClick()
        {
            ReceiveReward();
        }

        /// <summary>
        /// Destroys every existing cell and creates one new cell per task, so the cell list always
        /// matches PlayerData's list order.
        /// </summary>
        void FillData()
        {
            UpdateTitleTxt();
            foreach (var c in _list)
            {
                Destroy(c.gameObject);
            }

            _list.Clear();

            var list = PlayerModel.PlayerData.GetCommanderTaskList();
            // With no tasks, the detail content is hidden and the empty-list tip is shown. No
            // selection event is posted, so _currentTaskInfo keeps its last value.
            if (list.Count <= 0)
            {
                EDebug.LogError("没有悬赏任务数据!!!!!");
                OneTaskContent.SetActive(false);
                NoTaskTipTxt.text = LangUtil.GetString("UI_CommissionQuests_Text_CommissionListClear");
                return;
            }
            foreach (var data in list)
            {

                var t = Item.AddChildAsLastSibling<CommanderTaskCell>(Scroll.content);
                t.SetData(data);
                _list.Add(t);
            }

            // The list is sorted again by state, so the chosen task is found again by its id.
            int chosen = _currentTaskInfo == null ? -1 : list.FindIndex(t => t.EntityId == _currentTaskInfo.EntityId);
            if (chosen >= 0) _selectIndex = chosen;
            // If fewer tasks remain than the stored index, for example index 3 with 2 tasks,
            // nothing is re-selected and the panel keeps its current content.
            if (_selectIndex < list.Count)
            Utility.SafePostEvent(EventHelper.OnCommanderClickEvent, list[_selectIndex]);
        }

        /// <summary>
        /// Converts the next refresh time from milliseconds to whole seconds remaining and restarts
        /// the countdown from that value. It also rewrites the daily counter as used count over the
        /// per-day limit.
        /// </summary>
        void UpdateTitleTxt()
        {
            _refleshTime =
            (int)((PlayerModel.PlayerData.CommisionTaskRelate.NextRefreshTime - Utility.GetServerTime()) /
                  Utility.MlSecondsPerSecond);
            StartCountDown();

            // The per-day limit is read from setting row 1.
            var setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            TaskCountTxt.text = LangUtil.GetString("UI_Commission_Text_DailyLimit") + PlayerModel.PlayerData.CommisionTaskRelate.CommissionCount + "/" + setting.CommissionCountPerDay;
        }

        /// <summary>
        /// The running coroutine is stopped before a new one starts, so repeated title updates
        /// never leave two timers decrementing _refleshTime.
        /// </summary>
        private void StartCountDown()
        {
            if (_countdowncor != null)
            {
                Assets.CustomAssets.Scripts.Foundation.Common.Utility.UtilityStopCoroutine(_countdowncor);
            }
            _countdowncor = Assets.CustomAssets.Scripts.Foundation.Common.Utility.UtilityStartCoroutine(CountDown());

        }

        /// <summary>
        /// Loops until stopped. The first update runs immediately, then one runs about every second
        /// of scaled game time.
        /// </summary>
        private IEnumerator CountDown()
        {
            while (true)
            {
                UpdateCountDownTxt();

                yield return new WaitForSeconds(1f);
            }
        }

        void UpdateCountDownTxt()
        {
            // The value is decremented before it is shown. If UpdateTitleTxt computed 3600, the
            // first text shown is 3599.
            _refleshTime--;
            FreshTimeTxt.text = Utility.FormatTimeFromSeconds(_refleshTime);


            UpdateSelectTaskTime();
        }

        /// <summary>
        /// Recomputes the remaining time from FinishTime and server time on every tick instead of
        /// decrementing a counter, so a speed-up takes effect on the next tick. Only Doing tasks
        /// are updated.
        /// </summary>
        void UpdateSelectTaskTime()
        {
            if (_currentTaskInfo != null)
            {
                if (_currentTaskInfo.State == (int)CommissionState.Doing)
                {
                    int time = (int)((_currentTaskInfo.FinishTime - Utility.GetServerTime()) /
                        Utility.MlSecondsPerSecond);
                    // When the finish time has passed, the text and slider are set to their end
                    // values and the task is marked Done locally. Re-posting the click event
                    // redraws the panel in its completed state.
                    if (time < 0)
                    {
                        time = 0;
                        OneTaskRemainTimeTxt.text = Utility.FormatTimeFromSeconds(time);
                        RemainTimeSlider.value = 1 - ( time * 1f / _refleshTotalTime);
                        _currentTaskInfo.State = (int)CommissionState.Done;
                        Utility.SafePostEvent(EventHelper.OnCommanderClickEvent, _currentTaskInfo);
                        // This stops the shared coroutine, so the refresh countdown also stops
                        // until UpdateTitleTxt runs StartCountDown again.
                        if (_countdowncor != null)
                        {
                            Assets.CustomAssets.Scripts.Foundation.Common.Utility.UtilityStopCoroutine(_countdowncor);
                        }
                    }
                    else
                    {
                        OneTaskRemainTimeTxt.text = Utility.FormatTimeFromSeconds(time);
                        // The slider fills as time passes. With a total of 600 s and 150 s left,
                        // the value is 1 - 150/600 = 0.75.
                        RemainTimeSlider.value = 1 - ( time * 1f / _refleshTotalTime);
                    }
                }
            }
        }

        void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Redraws the whole detail panel for _currentTaskInfo. State panels come first, then
        /// config lookups, drop previews, requirement text, success rate, the current remaining
        /// time and the army-type cells.
        /// </summary>
        void UpdateSelectTask()
        {
            // Hero cells are cleared before the null check, so with no selection the hero box ends
            // empty.
            HeroBox.DestroyAllChildren();
            if (_currentTaskInfo == null) { return; }
            UnDoTran.SetActive(false);
            StartTran.SetActive(false);
            SpeedTran.SetActive(false);
            CompleteTran.SetActive(false);
            // All four panels are hidden first, so exactly the panels for the current state are
            // shown. A state outside these three cases leaves all of them hidden.
            switch (_currentTaskInfo.State)
            {
                case (int)CommissionState.UnDo:
                    {
                        // The rate text set in each case is a placeholder. The computed rate
                        // further down always overwrites it.
                        SuccessRateTxt.text = "0%";
                        UnDoTran.SetActive(true);
                        StartTran.SetActive(true);
                        break;
                    }
                case (int)CommissionState.Doing:
                    {
                        UnDoTran.SetActive(true);
                        SpeedTran.SetActive(true);
                        SuccessRateTxt.text = "0%";
                        // A running task shows one cell per assigned hero id, filled from
                        // PlayerData's hero record.
                        for (int i = 0; i < _currentTaskInfo.HeroEntityId.Count;i++)
                        {
                            var m = PlayerModel.PlayerData.GetHeroDataByKeyId(_currentTaskInfo.HeroEntityId[i]);
                            var n = HeroCell.AddChildAsLastSibling<PvpHeroRect>(HeroBox);
                            n.SetData(m);
                        }
                        break;
                    }
                case (int)CommissionState.Done:
                    {
                        CompleteTran.SetActive(true);
                        // Success equal to 1 selects the success panel and text; any other value
                        // shows the failure panel and text.
                        SuccessTran.SetActive(_currentTaskInfo.Success == 1);
                        FailTran.SetActive(!(_currentTaskInfo.Success == 1));
                        SuccessRateTxt.text = "0%";
                        CompleteTxt.text = _currentTaskInfo.Success == 1 ? LangUtil.GetString("UI_CommissionQuests_Text_Congratulations_Content") : LangUtil.GetString("UI_CommissionQuests_Text_MissionFailed_Content");
                        break;
                    }
            }
            // The condition, hero quality, duration and star rows are used below without a null
            // check. Only the reward row, looked up by the task's CenterLv, is checked.
            var condition = GdsManager.Instance.GetGds<GdsCommissionCondition>()
            .GetItemById(_currentTaskInfo.ConfId);
            var heroQulity = GdsManager.Instance.GetGds<GdsCommissionHeroQuality>()
           .GetItemById(_currentTaskInfo.HeroQualityCfId);
            var times = GdsManager.Instance.GetGds<GdsCommissionTimes>()
            .GetItemById(_currentTaskInfo.Quality);
            var reward = GdsManager.Instance.GetGds<GdsCommissionRewards>().GetItemById(_currentTaskInfo.CenterLv);
            var heroStar = GdsManager.Instance.GetGds<GdsCommissionHeroStar>()
                .GetItemById(_currentTaskInfo.HeroStarCfId);

            BaseScroll.content.DestroyAllChildren();
            SpecialScroll.content.DestroyAllChildren();

            // The reward row holds parallel lists: the first CommissionQuality entry equal to the
            // task's quality picks the DropId at the same index. If none match, the id stays 0 and
            // ShowReward adds nothing to the special scroll.
            int specalId = 0;
            if (reward != null)
            {
                for (int i = 0; i < reward.CommissionQuality.Count; i++)
                {
                    if (reward.CommissionQuality[i] == _currentTaskInfo.Quality)
                    {
                        specalId = reward.DropId[i];
                        break;
                    }
                }
            }



            if (reward != null)
            {
                ShowReward(reward.MissionDropId, BaseScroll.content);
            }

            // The base drop comes from the reward row's MissionDropId, and the special drop
            // depends on the task quality.
            ShowReward(specalId, SpecialScroll.content);


            // The task duration is the remaining-time slider's total, not the list refresh interval.
            _refleshTotalTime = times.Times;
            OneTaskTimeTxt.text = Utility.FormatTimeFromSeconds(_refleshTotalTime);
            TaskNameTxt.text = LangUtil.GetString(condition.Name);
            TaskDescTxt.text = LangUtil.GetString(condition.Description);
            // Defaults to the task's quality number. For HeroQuality 1 to 4 it is replaced by a
            // localized color name wrapped in a rich-text color tag.
            string t = _currentTaskInfo.Quality.ToString();
            switch (heroQulity.HeroQuality)
            {
                case 1:
                    t = string.Format("<color=#0dc795FF>{0}</color>", LangUtil.GetString("UI_Filter_Green"));
                    break;
                case 2:
                    t = string.Format("<color=#44a8ffFF>{0}</color>", LangUtil.GetString("UI_Filter_Blue"));
                    break;
                case 3:
                    t = string.Format("<color=#5b5cdaFF>{0}</color>", LangUtil.GetString("UI_Filter_Purple"));
                    break;
                case 4:
                    t = string.Format("<color=#E0932BFF>{0}</color>", LangUtil.GetString("UI_Filter_Orange"));
                    break;
                default:
                    break;
            }

            HeroQualityTxt.text = LangUtil.GetString("UI_CommissionQuests_Text_QuestCondition_Quality", heroQulity.HeroCount.ToString(), t);
            HeroStarTxt.text = LangUtil.GetString("UI_CommissionQuests_Text_QuestCondition_Star", heroStar.HeroCount.ToString(), heroStar.HeroStar.ToString());

            //成功率计算
            int hqCount = 0;
            int hsCount = 0;
            //已指派英雄
            List<long> idList = new List<long>();
            // An undone task is rated with the heroes currently picked for it. A started or
            // finished task is rated with the heroes actually assigned on the server.
            if (_currentTaskInfo.State == (int)CommissionState.UnDo)
            {
                //可提供的英雄
                idList.AddRange(PlayerModel.PlayerData.GetSelectAssignHeros());
            }
            else
            {
                idList.AddRange(_currentTaskInfo.HeroEntityId);
            }

            for (int i = 0, max = idList.Count; i < max; i++)
            {
                //check hero
                long entityId = idList[i];
                var h = PlayerModel.PlayerData.GetHeroDataByKeyId(entityId);
                if (h != null)
                {
                    var heroTypeId = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(h.TypeId);
                    if (heroTypeId != null)
                    {
                        // A hero meets the quality requirement when its type's Rare is at least
                        // the required HeroQuality. A hero meets the star requirement on its own
                        // Star, independently. Heroes not found in PlayerData count for neither.
                        if (heroTypeId.Rare >= heroQulity.HeroQuality)
                        {
                            hqCount++;
                        }
                    }

                    if (h.Star >= heroStar.HeroStar)
                    {
                        hsCount++;
                    }
                }
            }

            // The toggles show whether enough qualifying heroes were found, using the same
            // comparisons that add the bonuses below.
            HeroQualityBtn.IsOn = hqCount >= heroQulity.HeroCount;
            HeroStarBtn.IsOn = hsCount >= heroStar.HeroCount;

            // The rate starts at the duration row's Rate, and each met condition adds a bonus row:
            // row 1 for army types, row 2 for quality, row 3 for stars. For example, a base of 40
            // with bonuses of 20, 20 and 30 all met sums to 110.
            int successRate = times.Rate;
            bool hasArmy = CheckNeedArmyType();
            if (hasArmy)
            {
                successRate += GdsManager.Instance.GetGds<GdsCommissionRate>().GetItemById(1).Rate;
            }
            if (hqCount >= heroQulity.HeroCount)
            {
                successRate += GdsManager.Instance.GetGds<GdsCommissionRate>().GetItemById(2).Rate;
            }
            if (hsCount >= heroStar.HeroCount)
            {
                successRate += GdsManager.Instance.GetGds<GdsCommissionRate>().GetItemById(3).Rate;
            }
            // Capped so the display never exceeds 100, which makes the 110 above show as 100%.
            successRate = Math.Min(100, successRate);
            SuccessRateTxt.text = string.Format("{0}%",successRate);


            // Called here so the remaining-time text and slider are filled at once, not one tick
            // later.
            UpdateSelectTaskTime();

            AddNeedArmyType();
        }

        /// <summary>
        /// True when the chosen or assigned heroes cover every required army type in at least the
        /// required numbers. An empty requirement list returns true, so the army bonus always
        /// applies then.
        /// </summary>
        bool CheckNeedArmyType()
        {
            bool hasArmy = true;
            Dictionary<ArmyType, int> needDic = new Dictionary<ArmyType, int>();
            Dictionary<ArmyType, int> validDic = new Dictionary<ArmyType, int>();
            foreach (var at in _currentTaskInfo.HeroArmyType)
            {
                if (needDic.ContainsKey(at))
                {
                    needDic[at]++;
                }
                else
                {
                    needDic[at] = 1;
                }
            }
            //已指派英雄
            List<long> idList = new List<long>();
            if (_currentTaskInfo.State == (int)CommissionState.UnDo)
            {
                //可提供的英雄
                idList.AddRange(PlayerModel.PlayerData.GetSelectAssignHeros());
            }
            else
            {
                idList.AddRange(_currentTaskInfo.HeroEntityId);
            }

            for (int i = 0, max = idList.Count; i < max; i++)
            {
                //check hero
                long entityId = idList[i];
                var h = PlayerModel.PlayerData.GetHeroDataByKeyId(entityId);
                if (h != null)
                {
                    var heroTypeId = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(h.TypeId);
                    if (heroTypeId == null)
                    {
                        continue;
                    }

                    // Divides the hero's ArmsType by two, rounding up, so two consecutive ArmsType
                    // values share one army type: 1 and 2 give 1, 3 and 4 give 2.
                    int as1 = heroTypeId.ArmsType / 2 + heroTypeId.ArmsType % 2;
                    ArmyType at = (ArmyType) as1;
                    if (validDic.ContainsKey(at))
                    {
                        validDic[at]++;
                    }
                    else
                    {
                        validDic[at] = 1;
                    }
                }
            }

            // Fails on the first required type that has no hero or fewer heroes than needed. For
            // example, a requirement of A, A, B with heroes A, B, B fails on A, since 1 < 2.
            foreach (var at in _currentTaskInfo.HeroArmyType)
            {
                int num = needDic[at];
                if (!validDic.ContainsKey(at) || (validDic.ContainsKey(at) && validDic[at] < num))
                {
                    hasArmy = false;
                    break;
                }
            }

            return hasArmy;
        }

        /// <summary>
        /// A drop id of 0 means no drop and adds nothing. Otherwise one cell is added per positive
        /// resource field, one for a hero and one per listed item, all under trans.
        /// </summary>
        void ShowReward(int dropshowid, RectTransform trans)
        {
            if (dropshowid != 0)
            {
                var drop = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropshowid);
                if (drop != null)
                {
                    // Each resource cell uses a fixed item id with a value of 1. The actual amount
                    // is applied afterwards through SetCountForExp.
                    if (drop.PlayerExp > 0)
                    {
                        ItemRect r11 = AddItem(RewardType.Item, 11, 1, trans);
                        r11.SetCountForExp(drop.PlayerExp);
                    }

                    if (drop.Can > 0)
                    {
                        var r1 = AddItem(RewardType.Item, 1, 1, trans);
                        r1.SetCountForExp(drop.Can);
                    }

                    if (drop.Steel > 0)
                    {
                        var r1 = AddItem(RewardType.Item, 2, 1, trans);
                        r1.SetCountForExp(drop.Steel);
                    }

                    if (drop.Oil > 0)
                    {
                        var r1 = AddItem(RewardType.Item, 3, 1, trans);
                        r1.SetCountForExp(drop.Oil);
                    }

                    if (drop.Powder > 0)
                    {
                        var r1 = AddItem(RewardType.Item, 4, 1, trans);
                        r1.SetCountForExp(drop.Powder);
                    }

                    if (drop.Gold > 0)
                    {
                        var r1 = AddItem(RewardType.Item, 18, 1, trans);
                        r1.SetCountForExp(drop.Gold);
                    }

                    if (drop.Hero > 0)
                    {
                        AddItem(RewardType.Hero, drop.Hero, 1, trans);
                    }

                    // ItemType, ItemId and Count are parallel lists read at the same index, with
                    // ItemId's length setting how many cells are made.
                    for (int i = 0; i < drop.ItemId.Count; i++)
                    {
                        AddItem((RewardType)drop.ItemType[i], drop.ItemId[i], drop.Count[i], trans);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a half-scale reward cell under trans from the Rect template and fills it from a
        /// RewardInfo. A PointerResponser component is added to the new cell before
        /// SetPointerResponser is called.
        /// </summary>
        ItemRect AddItem(RewardType rt, int id, int num, RectTransform trans)
        {
            RewardInfo info = new RewardInfo() {RewardType = rt, Id = id, Value = num};
            var r = Rect.AddChildAsLastSibling<ItemRect>(trans);
            r.transform.localScale = Vector3.one * 0.5f;
            r.SetData(info);
            r.gameObject.AddComponent<PointerResponser>();
            r.SetPointerResponser();
            return r;
        }
        
        /// <summary>
        /// Opens the refresh confirmation popup with the selected task.
        /// </summary>
        void OnFreshClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.CommanderTaskRefreshView, _currentTaskInfo, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Nothing is done here; the view redraws from the EventHelper handlers subscribed in
        /// OnEnable.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {

        }

        /// <summary>
        /// Adds one cell per distinct required army type, carrying its required count. For example,
        /// a requirement of A, A, B gives two cells: A with 2 and B with 1.
        /// </summary>
        void AddNeedArmyType()
        {
            NeedArmyTran.DestroyAllChildren();
            Dictionary<ArmyType, int> needDic = new Dictionary<ArmyType, int>();
            foreach (var at in _currentTaskInfo.HeroArmyType)
            {
                if (needDic.ContainsKey(at))
                {
                    needDic[at]++;
                }
                else
                {
                    needDic[at] = 1;
                }
            }
            foreach (var k in needDic.Keys)
            {
                var obj = ArmyTypeCell.AddChildAsLastSibling<CommisionTaskArmyCell>(NeedArmyTran);
                obj.SetData(k, needDic[k]);
            }
        }
    }
}
