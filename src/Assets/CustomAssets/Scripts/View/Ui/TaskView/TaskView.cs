/*
 * A window that switches between a main task board and a daily task board with two toggles, and
 * opens detail or reward popups. OnEnable subscribes to static events from task rows, daily and
 * weekly activity boxes, TaskManager and EventHelper, refreshes the red-point counts, and
 * schedules Unlock one second later. Until Unlock runs, back clicks are ignored. Start picks the
 * first tab from the mission-show flag and the counts of unreceived tasks. Activity box clicks
 * either request the reward from the server when it can be claimed, or open the activity detail
 * board when it cannot.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.UiManager;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class TaskView : Window<TaskModelView>
    {
        [SerializeField] protected CodOriginalButton BackBtn;
        [SerializeField] protected CodToggle DailyTog;
        [SerializeField] protected CodToggle MainTog;
        [SerializeField] protected DailyTaskBoard DailyBoard;
        [SerializeField] protected MainTaskBoard MainBoard;
        [SerializeField] protected TaskDetail TaskDetailBoard;
        [SerializeField] protected ActivityDetail ActivityDetailBoard;

        /// <summary>
        /// While this is true, OnBackClick plays its sound but does not close. Only Unlock clears
        /// it.
        /// </summary>
        bool _lock = true;

        void OnEnable()
        {
            TaskRect.OnTaskDetailClick += OnTaskDetailClick;
            DailyActivityBar.OnActivityDetailClick += OnActivityDetailClick;
            WeeklyActivityItem.OnActivityDetailClick += OnActivityDetailClick;
            TaskManager.OnTaskChanged += SetToggleRedPoint;
            EventHelper.GetRewardParamIdAction += GetRewardParamIdAction;
            SetToggleRedPoint();
            // Invoke finds the method by its string name, so this text must match Unlock's name
            // exactly.
            Invoke("Unlock", 1f);
        }

        void OnDisable()
        {
            TaskRect.OnTaskDetailClick -= OnTaskDetailClick;
            DailyActivityBar.OnActivityDetailClick -= OnActivityDetailClick;
            WeeklyActivityItem.OnActivityDetailClick -= OnActivityDetailClick;
            TaskManager.OnTaskChanged -= SetToggleRedPoint;
            EventHelper.GetRewardParamIdAction -= GetRewardParamIdAction;
        }

        void Unlock()
        {
            _lock = false;
        }

        /// <summary>
        /// Runs whenever EventHelper raises a reward event while this window is enabled, and opens
        /// the rewards popup with that drop id.
        /// </summary>
        void GetRewardParamIdAction(int dropId)
        {
            var data = new GetRewardParam
            {
                DropId = dropId
            };
            CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, data, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// The bool is the box's claimable flag. True claims the daily activity reward by id; false
        /// only shows its details.
        /// </summary>
        void OnActivityDetailClick(DailyActivity obj, bool value)
        {
            if (value)
            {
                PlayerNetManager.GetTaskActiveRewardAndShow(PlayerModel.PlayerData, TaskActivityType.Daily, obj.Id);
            }
            else
            {
                ActivityDetailBoard.gameObject.SetActive(true);
                ActivityDetailBoard.SetData(obj, value);
            }
        }

        /// <summary>
        /// Weekly counterpart of the daily handler above. It claims with the Weekly activity type
        /// or shows the same detail board.
        /// </summary>
        void OnActivityDetailClick(WeeklyActivity obj, bool value)
        {
            if (value)
            {
                PlayerNetManager.GetTaskActiveRewardAndShow(PlayerModel.PlayerData, TaskActivityType.Weekly, obj.Id);
            }
            else
            {
                ActivityDetailBoard.gameObject.SetActive(true);
                ActivityDetailBoard.SetData(obj, value);
            }
        }

        /// <summary>
        /// The board is null-checked, so a prefab without a detail board just ignores task clicks.
        /// </summary>
        void OnTaskDetailClick(TaskInfo obj)
        {
            if (TaskDetailBoard != null)
            {
                TaskDetailBoard.gameObject.SetActive(true);
                TaskDetailBoard.SetData(obj);
            }
        }

        void Start()
        {
            // These assign instead of adding, so any handler the toggles already held is replaced.
            // The back button's handler is added.
            MainTog.onValueChanged = OnTogChange;
            DailyTog.onValueChanged = OnTogChange;
            BackBtn.onValueChanged += OnBackClick;
            BackBtn.tag = "BackBtn";
            // The flag is consumed here, so main opens only once per set. Otherwise, with 0
            // recommend and 2 main tasks unreceived the main tab opens; with 0 and 0 but 3 daily
            // it is daily; with nothing pending it falls back to main.
            if (PlayerModel.PlayerData.IsMissionShow)
            {
                PlayerModel.PlayerData.IsMissionShow = false;
                MainTog.IsOn = true;
                DailyTog.IsOn = false;
            }
            else if (TaskManager.GetUnreceivedRecommendTaskNum(PlayerModel.PlayerData) +
                     TaskManager.GetUnreceivedMainTaskNum(PlayerModel.PlayerData) > 0)
            {
                MainTog.IsOn = true;
                DailyTog.IsOn = false;
            }
            else if (TaskManager.GetUnreceivedDailyTaskNum(PlayerModel.PlayerData) > 0)
            {
                DailyTog.IsOn = true;
                MainTog.IsOn = false;
            }
            else
            {
                MainTog.IsOn = true;
                DailyTog.IsOn = false;
            }

            // Called directly so the boards match the chosen toggle states even if setting IsOn
            // raised no callback. The argument is ignored by the handler.
            OnTogChange(true);
        }

        void OnBackClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            if (_lock)
            {
                return;
            }
            Close(WindowAni.CloseAniNone);
        }

        void OnTogChange(bool arg0)
        {
            // Each board follows its toggle's IsOn rather than the event argument, so one call
            // syncs both boards.
            DailyBoard.gameObject.SetActive(DailyTog.IsOn);
            MainBoard.gameObject.SetActive(MainTog.IsOn);
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_TapToggle.ToString());
        }

        /// <summary>
        /// Nothing to refresh from the model view; every value shown is read from PlayerModel and
        /// TaskManager.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        /// <summary>
        /// The main toggle's count adds recommended and main tasks together, the same sum Start
        /// uses to pick the opening tab.
        /// </summary>
        void SetToggleRedPoint()
        {
            DailyTog.SetRedLabel(TaskManager.GetUnreceivedDailyTaskNum(PlayerModel.PlayerData));
            MainTog.SetRedLabel(TaskManager.GetUnreceivedRecommendTaskNum(PlayerModel.PlayerData) +
                                TaskManager.GetUnreceivedMainTaskNum(PlayerModel.PlayerData));
        }
    }
}
