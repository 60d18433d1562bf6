/*
 * Shows a five-day task activity in a window: five main tabs, three sub-tabs per day, a progress
 * bar with a reward multiple, a reward button with an effect, the activity's date range and a live
 * countdown. The Refresh override reads the activity id from the model view, resets both tab
 * levels to 1, renders at once from locally held data, then asks the server for the activity and
 * renders again when the reply is stored. Toggle changes go through OnTogChange, which recomputes
 * both tab indices and rebuilds the task list. The refresh event only reorders the existing cells.
 * Task cells are pooled in _cacheCellList, reused across tab changes and hidden rather than
 * destroyed when not needed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model;
using DG.Tweening;
using System;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.Model.NetManager;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class BootCampActivityView : Window<ActivityCommonModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text RewardTipText;
        [SerializeField] protected Text MultipleText;
        [SerializeField] protected Text DuringText;
        [SerializeField] protected Text RemainText;
        [SerializeField] protected Text ProgressText;
        [SerializeField] protected Slider ProgressSlider;
        [SerializeField] protected GameObject RewardEffect;
        [SerializeField] protected Button RewardButton;
        [SerializeField] protected Button InfoButton;
        [SerializeField] protected Transform ViewContent;
        [SerializeField] protected BootCampActivityCell CellPrefab;
        [SerializeField] protected CodToggle Toggle1;
        [SerializeField] protected CodToggle Toggle2;
        [SerializeField] protected CodToggle Toggle3;
        [SerializeField] protected CodToggle Toggle4;
        [SerializeField] protected CodToggle Toggle5;
        [SerializeField] protected CodToggle SubToggle1;
        [SerializeField] protected Image SubTog1Icon;
        [SerializeField] protected CodToggle SubToggle2;
        [SerializeField] protected Image SubTog2Icon;
        [SerializeField] protected CodToggle SubToggle3;
        [SerializeField] protected Image SubTog3Icon;

        /// <summary>
        /// Set only in Refresh; every lookup in ActivityManager and PlayerData is keyed by it, so
        /// nothing here works before Refresh has run.
        /// </summary>
        private long _activityConfigId;
        /// <summary>
        /// Selected day tab, 1 to 5, matching Toggle1 to Toggle5; it is also the main-type key into
        /// the task list, the red-dot table and the tab config.
        /// </summary>
        private int _mainTabType;
        /// <summary>
        /// Selected sub-tab, 1 to 3, matching SubToggle1 to SubToggle3.
        /// </summary>
        private int _subTabType;
        /// <summary>
        /// Cached in Refresh and used for the date range and the per-frame countdown; UpdateContent
        /// and OnInfoButtonClick fetch their own copy for the title and description.
        /// </summary>
        private ActivityInfo _activityInfo;
        /// <summary>
        /// Cell pool that only grows; surplus cells are deactivated, and position i always backs
        /// the (i+1)th task of the current list.
        /// </summary>
        private List<BootCampActivityCell> _cacheCellList = new List<BootCampActivityCell>();
        /// <summary>
        /// All eight toggles share one handler, which reads the state of every toggle instead of
        /// relying on the flag passed in.
        /// </summary>
        void Start()
        {
            Toggle1.SetText(LangUtil.GetString("UI_Activity_BootCamp_Tap1"));
            Toggle2.SetText(LangUtil.GetString("UI_Activity_BootCamp_Tap2"));
            Toggle3.SetText(LangUtil.GetString("UI_Activity_BootCamp_Tap3"));
            Toggle4.SetText(LangUtil.GetString("UI_Activity_BootCamp_Tap4"));
            Toggle5.SetText(LangUtil.GetString("UI_Activity_BootCamp_Tap5"));

            Toggle1.onValueChanged = this.OnTogChange;
            Toggle2.onValueChanged = this.OnTogChange;
            Toggle3.onValueChanged = this.OnTogChange;
            Toggle4.onValueChanged = this.OnTogChange;
            Toggle5.onValueChanged = this.OnTogChange;
            SubToggle1.onValueChanged = this.OnTogChange;
            SubToggle2.onValueChanged = this.OnTogChange;
            SubToggle3.onValueChanged = this.OnTogChange;
        }

        /// <summary>
        /// Paired with OnDisable so a hidden window gets no refresh events and re-enabling does not
        /// register the listeners twice.
        /// </summary>
        void OnEnable()
        {
            RewardButton.onClick.AddListener(OnRewardButtonClick);
            InfoButton.onClick.AddListener(OnInfoButtonClick);
            BackBtn.onClick.AddListener(OnBackBtnClcik);
            EventHelper.RefreshBootCampActivityView += OnRefreshBootCampActivityView;
        }

        void OnDisable()
        {
            RewardButton.onClick.RemoveListener(OnRewardButtonClick);
            InfoButton.onClick.RemoveListener(OnInfoButtonClick);
            BackBtn.onClick.RemoveListener(OnBackBtnClcik);
            EventHelper.RefreshBootCampActivityView -= OnRefreshBootCampActivityView;
        }

        private void OnBackBtnClcik()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnInfoButtonClick()
        {
            ActivityInfo activityInfo = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(_activityConfigId);
            NormalDescriptionParam normalDescription = new NormalDescriptionParam()
            {
                Title = LangUtil.GetString("UI_Activity_BootCampActivity_DetailTitle"),
                Contents = LangUtil.GetString(LangUtil.GetString(activityInfo.Description)),
                ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                CancelText = LangUtil.GetString("UI_Common_Cancel")
            };
            CODWindowManager.Instance.Open(UiViewEnum.NormalDescriptionView, normalDescription, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }
        /// <summary>
        /// A RewardFlag of 1 plays the done-treasure sound; any other flag, or no player data yet,
        /// plays the undone one. The award popup opens in both cases.
        /// </summary>
        private void OnRewardButtonClick()
        {
            BootCampActivityInfo activityInfo = PlayerModel.PlayerData.GetActivityDataById<BootCampActivityInfo>(_activityConfigId);
            AudioUtil.PlayEffect(activityInfo != null && activityInfo.RewardFlag == 1 ? AudioNameEnum.Ui_Default_DoneTreasure.ToString() : AudioNameEnum.Ui_Default_UndoneTreasure.ToString());

            ActivityAwardData activityAwardData = new ActivityAwardData()
            {
                ActivityId = _activityConfigId,
                ActivityType = ActivityType.BootCampActivity
            };
            CODWindowManager.Instance.Open(UiViewEnum.ActivityAwardView, activityAwardData, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// The task id is ignored; passing true makes UpdateContent reorder the existing cells
        /// instead of rebinding them.
        /// </summary>
        private void OnRefreshBootCampActivityView(long taskId)
        {
            UpdateContent(true);
        }

        /// <summary>
        /// Remembers the old indices so that the second event from a toggle group (the tab being
        /// switched off) causes no rebuild.
        /// </summary>
        private void OnTogChange(bool flag)
        {
            int oldMainTabType = _mainTabType;
            int oldSubTabType = _subTabType;

            // Checked in order, so if several toggles report on, the highest-numbered one wins; if
            // none is on, the previous value stays.
            if (Toggle1.IsOn)
            {
                _mainTabType = 1;
            }
            if (Toggle2.IsOn)
            {
                _mainTabType = 2;
            }
            if (Toggle3.IsOn)
            {
                _mainTabType = 3;
            }
            if (Toggle4.IsOn)
            {
                _mainTabType = 4;
            }
            if (Toggle5.IsOn)
            {
                _mainTabType = 5;
            }
            if (SubToggle1.IsOn)
            {
                _subTabType = 1;
            }
            if (SubToggle2.IsOn)
            {
                _subTabType = 2;
            }
            if (SubToggle3.IsOn)
            {
                _subTabType = 3;
            }
            // Nothing is rebuilt unless a tab index actually changed.
            if (_mainTabType != oldMainTabType || _subTabType != oldSubTabType)
            {
                // A new day always starts on its first sub-tab; e.g. on day 2 sub-tab 3, picking
                // day 4 gives main 4, sub 1.
                if (_mainTabType != oldMainTabType)
                {
                    SubToggle1.IsOn = true;
                    SubToggle2.IsOn = false;
                    SubToggle3.IsOn = false;
                    _subTabType = 1;
                }
                UpdateContent();
            }
        }

        /// <summary>
        /// Tab states and labels are refreshed first so the sub-tab red dots and names match the
        /// current day before the list is rebuilt; refreshSelf only reorders cells, otherwise cells
        /// are rebound to the current tabs' tasks.
        /// </summary>
        private void UpdateContent(bool refreshSelf = false)
        {
            UpdateTapShow();
            ActivityInfo activityInfo = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(_activityConfigId);
            TitleText.text = LangUtil.GetString(activityInfo.Name);
            int progressNum = NoObjSingleton<ActivityManager>.Instance.GetBootCampActivityCompleteTaskNum(_activityConfigId, true);
            int totalNum = NoObjSingleton<ActivityManager>.Instance.GetBootCampActivityCompleteTaskNum(_activityConfigId, false);
            // The first call, with true, counts completed tasks and the second counts all tasks;
            // they feed both the text and the bar.
            ProgressText.text = LangUtil.GetString("UI_Activity_BootCamp_ActivityProgress", progressNum.ToString(), totalNum.ToString());
            // Float division so the bar gets a fraction; e.g. 3 of 12 tasks gives 0.25.
            ProgressSlider.value = (progressNum * 1.0f) / (totalNum * 1.0f);

            // The reward multiple shown equals the number of completed tasks.
            MultipleText.text = LangUtil.GetString("UI_Activity_BootCamp_RewardMultipleText", progressNum.ToString());
            BootCampActivityInfo bootCampActivityInfo = PlayerModel.PlayerData.GetActivityDataById<BootCampActivityInfo>(_activityConfigId);
            // Cleared first so that a missing player record or a flag other than 0, 1 or 2 leaves
            // no stale tip.
            RewardTipText.text = string.Empty;
            if (bootCampActivityInfo != null)
            {
                // The effect plays only while RewardFlag is 1, the same value that picks the done
                // sound on click.
                PlayRewardEffectAnimation(bootCampActivityInfo.RewardFlag == 1);
                if (bootCampActivityInfo.RewardFlag == 0)
                {
                    RewardTipText.text = LangUtil.GetString("UI_Activity_BootCamp_RewardTip");
                }
                else if (bootCampActivityInfo.RewardFlag == 1)
                {
                    RewardTipText.text = LangUtil.GetString("UI_Activity_BootCamp_RewardingTip");
                }
                else if (bootCampActivityInfo.RewardFlag == 2)
                {
                    RewardTipText.text = LangUtil.GetString("UI_Activity_BootCamp_RewardedTip");
                }
            }

            DuringText.text = string.Empty;
            if (_activityInfo != null)
            {
                // Start and end times are divided by 1000 before formatting, as in Update, so they
                // are held in milliseconds and formatted as seconds.
                string startTime = CommonUtils.TimeFormatYYYY_M_D(_activityInfo.StartTime / 1000);
                string endTime = CommonUtils.TimeFormatYYYY_M_D(_activityInfo.EndTime / 1000);
                DuringText.text = LangUtil.GetString("UI_Activity_DurationText", startTime, endTime);
            }

            // The container is wiped only while the pool is empty, i.e. before the first fill;
            // after that its children are the pooled cells and must be kept.
            if (_cacheCellList.Count == 0)
            {
                CODUtil.ClearAllChild(ViewContent.gameObject);
            }
            List<TaskInfo> taskInfos = NoObjSingleton<ActivityManager>.Instance.GetBootCampActivityTaskList(_activityConfigId, _mainTabType, _subTabType);
            // Moves each pooled cell whose task id matches to that task's position in the new
            // list; e.g. a list ordered [B, A] puts B's cell at sibling 0 and A's at 1. Cells are
            // not rebound or created, and tasks with no cell still advance the index.
            if (refreshSelf)
            {
                int siblingIndex = 0;
                foreach (TaskInfo itemInfo in taskInfos)
                {
                    foreach (BootCampActivityCell cell in _cacheCellList)
                    {
                        if (cell.GetTaskId() == itemInfo.EntityId)
                        {
                            cell.transform.SetSiblingIndex(siblingIndex);
                            break;
                        }
                    }
                    siblingIndex++;
                }
            }
            else
            {
                // index is 1-based and ends as the number of tasks; e.g. with 5 pooled cells and 3
                // tasks, cells 0 to 2 are reused and 3 and 4 are hidden; with 7 tasks, all 5 are
                // reused and 2 new ones are added to the pool.
                int index = 0;
                foreach (TaskInfo taskInfo in taskInfos)
                {
                    index++;
                    BootCampActivityCell cell = null;
                    if (index > _cacheCellList.Count)
                    {
                        cell = Utility.AddChildAsLastSibling<BootCampActivityCell>(CellPrefab, ViewContent);
                        _cacheCellList.Add(cell);
                    }
                    else
                    {
                        cell = _cacheCellList[index - 1];
                        // Reactivates cells hidden by an earlier, shorter list.
                        if(!cell.gameObject.activeSelf)
                        {
                            cell.gameObject.SetActive(true);
                        }
                    }
                    cell.SetData(_activityConfigId, taskInfo);
                }

                int cachCount = _cacheCellList.Count;
                if (index < cachCount)
                {
                    for (int i = index; i < cachCount; i++)
                    {
                        // Unity's object check skips cells whose GameObject has been destroyed.
                        if (_cacheCellList[i])
                        {
                            _cacheCellList[i].gameObject.SetActive(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The first callback is handed an activity message directly and only re-renders; the
        /// second parses the raw reply and stores it in PlayerData before re-rendering, because
        /// UpdateContent reads the player's activity data from there.
        /// </summary>
        private void GetCurrentActivityData()
        {
            PlayerNetManager.GetActivityInfo<ReqBootCampActivityInfo, ResBootCampActivityInfo>(CmdWrapper.Types.CmdType.ReqBootCampActivityInfo, _activityConfigId,
            new ReqBootCampActivityInfo()
            {
                ActivityConfigId = _activityConfigId
            },
            (activityId, activity) =>
            {
                EventChangeState(activity);
            },
            (cmd, byteData) =>
            {
                ResBootCampActivityInfo rsp = ResBootCampActivityInfo.Parser.ParseFrom(byteData);
                if (rsp != null)
                {
                    PlayerModel.PlayerData.UpdateBootCampActivity(rsp.ActivityInfo);
                    EventChangeState(rsp.ActivityInfo);
                }
            });
        }

        /// <summary>
        /// A null message causes no re-render.
        /// </summary>
        private void EventChangeState(Google.Protobuf.IMessage activity)
        {
            if (activity != null)
            {
                UpdateContent();
            }
        }

        /// <summary>
        /// The effect is toggled only when its state differs, so an animation already playing is
        /// not restarted on every UpdateContent; the Animator is enabled only while the effect is
        /// shown.
        /// </summary>
        public void PlayRewardEffectAnimation(bool flag)
        {
            if (RewardEffect.activeSelf != flag)
            {
                RewardEffect.SetActive(flag);
                Animator anim = RewardEffect.GetComponent<Animator>();
                anim.enabled = flag;
            }
        }

        #region Common Data
        /// <summary>
        /// Each refresh returns both tab levels to 1. The view renders from local data first, and
        /// then again when the server reply arrives.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            ActivityCommonData activityCommonData = ModelView.ActivityCommonData;
            _activityConfigId = activityCommonData.ActivityId;
            _activityInfo = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(_activityConfigId);
            _mainTabType = 1;
            _subTabType = 1;
            Toggle1.IsOn = true;
            Toggle2.IsOn = false;
            Toggle3.IsOn = false;
            Toggle4.IsOn = false;
            Toggle5.IsOn = false;
            SubToggle1.IsOn = true;
            SubToggle2.IsOn = false;
            SubToggle3.IsOn = false;
            UpdateContent();
            GetCurrentActivityData();
        }

        private void UpdateTapShow()
        {
            UpdateMainTapShow();
            UpdateSubTapShow();
        }
        /// <summary>
        /// Tab i is usable when i is at or below UnlockDay; e.g. with UnlockDay 2, tabs 1 and 2 are
        /// enabled with white text, while 3 to 5 are disabled, gray and show their tip image. A red
        /// dot marks each day that has an entry in the complete-tab table. With no player record
        /// yet, all tab states are left as they were.
        /// </summary>
        private void UpdateMainTapShow()
        {
            BootCampActivityInfo bootCampActivityInfo = PlayerModel.PlayerData.GetActivityDataById<BootCampActivityInfo>(_activityConfigId);
            if (bootCampActivityInfo != null)
            {
                Dictionary<int, List<int>> completeTabList = NoObjSingleton<ActivityManager>.Instance.GetNewCompleteTabList(_activityConfigId);
                for (int i = 1; i <= 5; i++)
                {
                    switch (i)
                    {
                        case 1:
                            Toggle1.SetEnable(i <= bootCampActivityInfo.UnlockDay);
                            Toggle1.GetTipImage().gameObject.SetActive(i > bootCampActivityInfo.UnlockDay);
                            Toggle1.SetTextColor(i > bootCampActivityInfo.UnlockDay ? Color.gray : Color.white);
                            Toggle1.SetRedPoint(completeTabList.ContainsKey(1));
                            break;
                        case 2:
                            Toggle2.SetEnable(i <= bootCampActivityInfo.UnlockDay);
                            Toggle2.GetTipImage().gameObject.SetActive(i > bootCampActivityInfo.UnlockDay);
                            Toggle2.SetTextColor(i > bootCampActivityInfo.UnlockDay ? Color.gray : Color.white);
                            Toggle2.SetRedPoint(completeTabList.ContainsKey(2));
                            break;
                        case 3:
                            Toggle3.SetEnable(i <= bootCampActivityInfo.UnlockDay);
                            Toggle3.GetTipImage().gameObject.SetActive(i > bootCampActivityInfo.UnlockDay);
                            Toggle3.SetTextColor(i > bootCampActivityInfo.UnlockDay ? Color.gray : Color.white);
                            Toggle3.SetRedPoint(completeTabList.ContainsKey(3));
                            break;
                        case 4:
                            Toggle4.SetEnable(i <= bootCampActivityInfo.UnlockDay);
                            Toggle4.GetTipImage().gameObject.SetActive(i > bootCampActivityInfo.UnlockDay);
                            Toggle4.SetTextColor(i > bootCampActivityInfo.UnlockDay ? Color.gray : Color.white);
                            Toggle4.SetRedPoint(completeTabList.ContainsKey(4));
                            break;
                        case 5:
                            Toggle5.SetEnable(i <= bootCampActivityInfo.UnlockDay);
                            Toggle5.GetTipImage().gameObject.SetActive(i > bootCampActivityInfo.UnlockDay);
                            Toggle5.SetTextColor(i > bootCampActivityInfo.UnlockDay ? Color.gray : Color.white);
                            Toggle5.SetRedPoint(completeTabList.ContainsKey(5));
                            break;
                    }
                }
                // Sub-tab red dots reflect only the selected day's entry; a day without an entry
                // clears all three.
                if (completeTabList.ContainsKey(_mainTabType))
                {
                    SubToggle1.SetRedPoint(completeTabList[_mainTabType].Contains(1));
                    SubToggle2.SetRedPoint(completeTabList[_mainTabType].Contains(2));
                    SubToggle3.SetRedPoint(completeTabList[_mainTabType].Contains(3));
                }
                else
                {
                    SubToggle1.SetRedPoint(false);
                    SubToggle2.SetRedPoint(false);
                    SubToggle3.SetRedPoint(false);
                }
            }
        }

        /// <summary>
        /// Labels come from config rows whose MainType matches the selected day. SubType values
        /// other than 1 to 3 are ignored, and a sub-tab with no matching row keeps its previous
        /// label.
        /// </summary>
        private void UpdateSubTapShow()
        {
            Dictionary<int, BootCampTab> gdsData = GdsManager.Instance.GetGds<GdsBootCampTab>().GetAllItem();

            foreach (BootCampTab data in gdsData.Values)
            {
                if (data.MainType == _mainTabType)
                {
                    switch (data.SubType)
                    {
                        case 1:
                            SubToggle1.SetText(LangUtil.GetString(data.Name));
                            break;
                        case 2:
                            SubToggle2.SetText(LangUtil.GetString(data.Name));
                            break;
                        case 3:
                            SubToggle3.SetText(LangUtil.GetString(data.Name));
                            break;
                    }
                }
            }
        }
        #endregion

        #region Remain Time
        /// <summary>
        /// Runs every frame. Once ReFreshNum is 1 or more the countdown stops updating and keeps
        /// its last text.
        /// </summary>
        void Update()
        {
            if (_activityInfo != null)
            {
                if (_activityInfo.ReFreshNum >= 1)
                {
                    return;
                }
                long remainTime = 0;
                long serverTime = Utility.GetServerTime();
                // Before opening it counts down to StartTime; while running or ended it counts
                // down to CloseTime. Any other status leaves remainTime at 0, which is shown.
                if (_activityInfo.Status == ActivityStatus.Unopened)
                {
                    remainTime = (_activityInfo.StartTime - serverTime) / 1000;
                }
                else if (_activityInfo.Status == ActivityStatus.Processing)
                {
                    remainTime = (_activityInfo.CloseTime - serverTime) / 1000;
                }
                else if (_activityInfo.Status == ActivityStatus.Ended)
                {
                    remainTime = (_activityInfo.CloseTime - serverTime) / 1000;
                }
                // A negative remainder leaves the previous text; e.g. 90,061,000 ms left becomes
                // 90,061 s, one day, one hour, one minute and one second.
                if (remainTime >= 0)
                {
                    RemainText.text = CommonUtils.ConvertTimeToDDHHmmss(remainTime);
                }
            }
        }
        #endregion
    }
}
