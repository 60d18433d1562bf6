/*
 * Drives the home-screen task tip: it shows either the active chapter quest (its progress or its
 * current task) or one regular task, plus unclaimed-count badges and a timed idle-guide hint.
 * OnEnable subscribes to task, chapter, language and reward events, and a coroutine does the first
 * refresh once player data is ready. TaskUpdate first runs SettingForChapterQuest; while a chapter
 * is active that method fills the texts and SetData returns early, otherwise SetData renders the
 * task picked by GenerateTask. The button handlers ask GotoChapterQuest first and fall back to the
 * regular task in _ti. Update checks the idle guide every half second.
 */
using System;
using System.Collections;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class TaskTipsView : MonoBehaviour
    {
        [SerializeField] [Header("提示，仅在章节任务不显示时，固定时间内刷新覆盖任务")]
        protected SmartTipsView Smart;
        [SerializeField] protected Text DescribeTxt;
        [SerializeField] protected Text ReceiveDescribeTxt;
        [SerializeField] protected Button ReceiveBtn;
        [SerializeField] protected Button GotoBtn;
        [SerializeField] protected Button GotoTaskView;
        [SerializeField] protected Animator AnimTaskType;
        [SerializeField] protected GameObject ReceiveStatusObj;
        [SerializeField] protected GameObject CommonStatusObj;
        [SerializeField] protected GameObject TaskObj;
        [SerializeField] protected GameObject TaskUnreceiveFlag;
        [SerializeField] protected Text TaskUnreceiveText;
        [SerializeField] protected Animator TaskStateAni;
        [SerializeField] protected Button StoryBtn;
        [SerializeField] protected Text StoryUnreceiveText;
        [SerializeField] protected GameObject StoryUnreceiveFlag;
        /// <summary>
        /// Hint object that UpdateIdleGuide shows after enough idle time and OnCloseIdleGuide
        /// hides.
        /// </summary>
        [SerializeField] protected GameObject IdleGuideTaskEnter;

        /// <summary>
        /// Regular task last rendered by SetData; the Go and Receive buttons act on it when no
        /// chapter quest handles the click.
        /// </summary>
        private TaskInfo _ti;
        /// <summary>
        /// Chapter task chosen by GetChapterTaskInfo during the last SettingForChapterQuest run, so
        /// chapter clicks act on what was last displayed.
        /// </summary>
        private TaskInfo _chapterTi;
        
        /// <summary>
        /// Countdown that throttles UpdateIdleGuide to one call per 0.5 s of frame time.
        /// </summary>
        private float _halfSecondTime;
        
        /// <summary>
        /// Realtime stamp the idle period is measured from; any activity or finished check resets
        /// it.
        /// </summary>
        private float _lastCheckIdleGuideTime;
        /// <summary>
        /// Each subscription here has a matching removal in OnDisable, so handlers never fire while
        /// the view is disabled.
        /// </summary>
        private void OnEnable()
        {
            EventHelper.CloseIdleGuide+=OnCloseIdleGuide;
            EventHelper.TaskUpdate += TaskUpdate;
            TaskManager.OnTaskChanged += OnTaskRedPointUpdate;
            EventHelper.TaskActivityUpdate += OnTaskRedPointUpdate;
            EventHelper.ChapterTaskUpdate += ChapterTaskUpdate;
            LangUtil.LangEnumChangeEvent += OnLangEnumChanged;
            EventHelper.GetRewardParamIdAction += GetRewardParamIdAction;
            // Unity stops coroutines when the object is disabled, so the deferred first refresh is
            // started again on every enable.
            StartCoroutine(TaksUpdateCoroutine());
            EventHelper.OnRestartGame+=OnRestartGame;
        }

        /// <summary>
        /// Redraws the task texts so every string built through GetString is rebuilt after the
        /// language changes.
        /// </summary>
        private void OnLangEnumChanged()
        {
            TaskUpdate();
        }

        /// <summary>
        /// Polls once per frame until player data is ready, then refreshes the task and both badges
        /// once.
        /// </summary>
        private IEnumerator TaksUpdateCoroutine()
        {
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }
     
            TaskUpdate();
            OnTaskRedPointUpdate();
        }
        private void OnDisable()
        {
            EventHelper.CloseIdleGuide-=OnCloseIdleGuide;
            EventHelper.TaskUpdate -= TaskUpdate;
            TaskManager.OnTaskChanged -= OnTaskRedPointUpdate;
            EventHelper.TaskActivityUpdate -= OnTaskRedPointUpdate;
            EventHelper.ChapterTaskUpdate -= ChapterTaskUpdate;
            LangUtil.LangEnumChangeEvent -= OnLangEnumChanged;
            EventHelper.GetRewardParamIdAction -= GetRewardParamIdAction;
            EventHelper.OnRestartGame-=OnRestartGame;
        }
        private void OnRestartGame()
        {
        
        }
        /// <summary>
        /// At about 16 ms per frame the countdown reaches zero after roughly 32 frames, so the idle
        /// check runs about twice a second.
        /// </summary>
        private void Update()
        {
            _halfSecondTime -= Time.deltaTime;

            if (_halfSecondTime > 0)
            {
                return;
            }

            _halfSecondTime = 0.5f;
            UpdateIdleGuide();
        }
        /// <summary>
        /// Restamping the timer means the hint needs a full IdleGuideTime of quiet before it can
        /// show again.
        /// </summary>
        private void OnCloseIdleGuide()
        {
            _lastCheckIdleGuideTime=Time.realtimeSinceStartup;
            if (IdleGuideTaskEnter.activeSelf)
            {
                IdleGuideTaskEnter.SetActive(false);
            }
        }
        /// <summary>
        /// Shows the idle hint only when nothing else is on screen, an entry exists to point at,
        /// the setting is on, enough time has passed and the player is below both level limits.
        /// </summary>
        private void UpdateIdleGuide() 
        {
            // Any open window, popup or tip, a pending movie, or a forced guide counts as
            // activity: the hint is hidden and the idle timer restarts.
            if (CODWindowManager.Instance.GetCurrentScreen() != null
                || CODWindowManager.Instance.GetPopupScreen() != null
                || CODWindowManager.Instance.GetTipScreen() != null
                || PlayerModel.PlayerData.NeedShowMovie()
                || Singleton<ForceGuideManager>.Instance.GetIsForceGuide()
                || Singleton<ForceGuideManager>.Instance.GetGuiding())
            {
                OnCloseIdleGuide();
                return;
            }
            if (!(this.gameObject.activeSelf))
                return;
            if (IdleGuideTaskEnter.activeSelf)
                return;

            // With neither the task panel nor the story button visible there is nothing for the
            // hint to point at.
            if (!TaskObj.activeSelf && !StoryBtn.gameObject.activeSelf)
            {
                return;
            }

            // The idle-guide switch, delay and level limits are all read from the setting row with
            // id 1.
            UFramework.Setting gdsSetting =
                GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);

            int isOpen = gdsSetting.IdleGuideOpen;
            if (isOpen != 1)
                return;

            float nowTime = Time.realtimeSinceStartup;
            float detTime = nowTime - _lastCheckIdleGuideTime;

            // Example: IdleGuideTime 30, last stamp 100, now 125: 25 < 30, so the check waits.
            if (detTime < gdsSetting.IdleGuideTime)
                return;
            
            // Stamped before the level test, so a player above the limits is rechecked only after
            // another full IdleGuideTime.
            _lastCheckIdleGuideTime = nowTime;
            int bLevel = PlayerModel.PlayerData.GetBuildingLevelByTypeId(
                (int)BuildingType.CommandCenter);
            int playerLevel = PlayerModel.PlayerData.CurrentLevel;
            //判断玩家是否满足要求
            if (bLevel > gdsSetting.IdleGuideCityLevel || playerLevel>gdsSetting.IdleGuidePlayerLevel)  
             return;

            IdleGuideTaskEnter.SetActive(true);
        }
        
        /// <summary>
        /// Opens the reward popup for a drop id sent by an event, only while the home shows: the
        /// home hides only its canvas under a window, and that window shows its rewards itself.
        /// </summary>
        private void GetRewardParamIdAction(int dropId)
        {
            if (CODWindowManager.Instance.GetCurrentScreen() != null)
            {
                return;
            }
            GetRewardParam param = new GetRewardParam {DropId = dropId};
            CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, param,
                WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private void TipsChange(bool obj)
        {
        }

        /// <summary>
        /// Stamping the idle timer here makes the first idle period count from start-up instead of
        /// from zero realtime.
        /// </summary>
        protected void Start()
        {
            OnCloseIdleGuide();
            if (ReceiveBtn != null) ReceiveBtn.onClick.AddListener(OnReceiveBtnClick);
            if (GotoBtn != null) GotoBtn.onClick.AddListener(OnGoBtnClick);
            if (GotoTaskView != null) GotoTaskView.onClick.AddListener(OnGotoTaskViewClick);
            if (StoryBtn != null) StoryBtn.onClick.AddListener(OnStoryBtnClick);
          
        }

        private void OnDestroy()
        {
            if (ReceiveBtn != null) ReceiveBtn.onClick.RemoveListener(OnReceiveBtnClick);
            if (GotoBtn != null) GotoBtn.onClick.RemoveListener(OnGoBtnClick);
            if (GotoTaskView != null) GotoTaskView.onClick.RemoveListener(OnGotoTaskViewClick);
            if (StoryBtn != null) StoryBtn.onClick.RemoveListener(OnStoryBtnClick);
        }

        private void OnGotoTaskViewClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ClickMission.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.TaskView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// A live chapter quest takes the click first; the regular task is used only when
        /// GotoChapterQuest reports no active chapter.
        /// </summary>
        private void OnGoBtnClick()
        {
            OnCloseIdleGuide();
            if (GotoChapterQuest())
            {
                return;
            }

            if (_ti == null)
            {
                return;
            }
            OnGoBtnClick(_ti);
        }

        /// <summary>
        /// Jumps to the target described by the task's config row and reports a click key built
        /// from the config id to the force guide manager.
        /// </summary>
        private void OnGoBtnClick(TaskInfo info)
        {
            TaskList taskList = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(info.TaskConfigId);
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            Singleton<JumpManager>.Instance.Jump(taskList.GoType, taskList.GoValue, taskList.GoCount, false, taskList.SceneName, taskList.PrintName, taskList.RectType);
            Singleton<ForceGuideManager>.Instance.SetClick($"TaskGoToTip|{info.TaskConfigId}");
        }

        /// <summary>
        /// Same routing as the Go button: the chapter quest first, otherwise a reward request for
        /// the regular task.
        /// </summary>
        private void OnReceiveBtnClick()
        {
            OnCloseIdleGuide();
            if (GotoChapterQuest())
            {
                return;
            }

            if (_ti == null)
            {
                return;
            }

            PlayerNetManager.GetTaskRewardAndShow(PlayerModel.PlayerData, _ti);
        }


        /// <summary>
        /// Counts stay zero until player data is ready, which hides both badges.
        /// </summary>
        private void OnTaskRedPointUpdate()
        {
            var allNum = 0;
            if (PlayerModel.IsPlayerDataReady)
            {
                allNum = TaskManager.GetUnreceivedTaskFactNum(PlayerModel.PlayerData);
            }
            TaskUnreceiveFlag.SetActive(allNum > 0);
            TaskUnreceiveText.text = allNum.ToString();
            var chapterAllNum = 0;
            if (PlayerModel.IsPlayerDataReady)
            {
                chapterAllNum = TaskManager.GetUnreceivedChapterTaskNum(PlayerModel.PlayerData);
            }
            StoryUnreceiveFlag.SetActive(chapterAllNum > 0);
            StoryUnreceiveText.text = chapterAllNum.ToString();
        }

        /// <summary>
        /// SettingForChapterQuest runs first so the story button and task-view button match the
        /// chapter state even before data is ready.
        /// </summary>
        private void TaskUpdate()
        {
            SettingForChapterQuest();
            if (!PlayerModel.IsPlayerDataReady)
            {
                SetData(null);
                return;
            }

            var ti = GenerateTask();
     
            // The panel visibility follows the generated task even when a chapter quest takes over
            // the texts, because SetData then returns before touching _ti.
            TaskObj.SetActive(ti != null);
     
            SetData(ti);
            OnTaskRedPointUpdate();
        }

        /// <summary>
        /// Priority order: a finished, unrewarded recommended task; else an unreceived main task;
        /// else the recommended task in any state, or null.
        /// </summary>
        private TaskInfo GenerateTask()
        {
            var ti1 = TaskManager.GetAnUnRewardTaskOrderByFinish(PlayerModel.PlayerData, (int)TaskType.Recommand);
            var ti2 = TaskManager.GetAnUnreceivedTask(PlayerModel.PlayerData, (int)TaskType.Main);
     
            // Example: recommended task unfinished and a main task present gives the main task;
            // recommended finished and unrewarded wins over the main task.
            if (ti1 != null && ti1.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !ti1.IsReward)
            {
                return ti1;
            }

            if (ti2 != null)
            {
                return ti2;
            }

            return ti1;
        }

        /// <summary>
        /// Fills up to two placeholders from the config: type 1 resolves a text key, type 2 uses
        /// the raw value, type 3 turns seconds into whole hours.
        /// </summary>
        public string GetTaskDesc(TaskInfo ti)
        {
            TaskList listItem = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(ti.TaskConfigId);
            if (listItem == null) return string.Empty;
            string part1 = null;
            string part2 = null;
            switch (listItem.DecsType)
            {
                case 1:
                    part1 = listItem.DescValue.GetString();
                    break;
                case 2:
                    part1 = listItem.DescValue;
                    break;
                case 3:
                    // Integer division truncates: "7200" gives "2" and "5399" gives "1".
                    part1 = (long.Parse(listItem.DescValue) / 3600).ToString();
                    break;
            }
            switch (listItem.DecsType2)
            {
                case 1:
                    part2 = listItem.DescValue2.GetString();
                    break;
                case 2:
                    part2 = listItem.DescValue2;
                    break;
                case 3:
                    part2 = (long.Parse(listItem.DescValue2) / 3600).ToString();
                    break;
            }

            string desc = string.Empty;
            // A second value without a first is ignored, since that case falls to the no-argument
            // branch.
            if (part1 != null && part2 != null)
            {
                desc = listItem.Description.GetString(part1, part2);
            }
            else if (part1 != null && part2 == null)
            {
                desc = listItem.Description.GetString(part1);
            }
            else
            {
                desc = listItem.Description.GetString();
            }
            return desc;
        }
        /// <summary>
        /// Leaves everything untouched while a chapter quest owns the display; otherwise stores the
        /// task and renders its text and status.
        /// </summary>
        public void SetData(TaskInfo ti)
        {
            if (SettingForChapterQuest())
            {
                return;
            }
            _ti = ti;
            if (ti == null)
            {
                // A null task shows a literal placeholder and clears the receive text.
                DescribeTxt.text = "No Task";
                ReceiveDescribeTxt.text = string.Empty;
                return;
            }

            string descString = GetTaskDesc(ti);
            
            DescribeTxt.text = descString;
            ReceiveDescribeTxt.text = descString;
            // The receive state is shown only for a finished task whose reward is not yet taken.
            if (_ti.IsReward || !_ti.IsFinished(TaskInfoModuleType.CommonTaskInfo))
            {
                ReceiveStatusObj.gameObject.SetActive(false);
            }
            else
            {
                ReceiveStatusObj.gameObject.SetActive(true);
            }

            // Must follow the ReceiveStatusObj change, since the animator state is read from its
            // activeSelf.
            SetTaskStateAni();
            CommonStatusObj.gameObject.SetActive(!ReceiveStatusObj.activeSelf);
            TaskList tiList = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(ti.TaskConfigId);
            if (AnimTaskType != null)
            {
                // Recommended and main tasks use the red frame and daily tasks the blue one; any
                // other type throws ArgumentOutOfRangeException.
                switch ((TaskType)tiList.TaskType)
                {
                    case TaskType.Recommand:
                        AnimTaskType.Play("TaskRect_Red");
                        break;
                    case TaskType.Main:
                        AnimTaskType.Play("TaskRect_Red");
                        break;
                    case TaskType.Daily:
                        AnimTaskType.Play("TaskRect_Blue");
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            
        }

        /// <summary>
        /// Returns true when the chapter display took over: chapter info present, state not 2 and a
        /// config row found for the chapter id. State 2 is treated like having no chapter.
        /// </summary>
        public bool SettingForChapterQuest()
        {
            if (PlayerModel.PlayerData.ChapterTaskInfo == null || PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 2)
            {
                StoryBtn.gameObject.SetActive(false);
                GotoTaskView.gameObject.SetActive(true);
                return false;
            }
            StoryBtn.gameObject.SetActive(true);
            GotoTaskView.gameObject.SetActive(false);


            ChapterQuest chapterquest =
                    GdsManager.Instance.GetGds<GdsChapterQuest>().GetItemById(PlayerModel.PlayerData.ChapterTaskInfo.ChapterId);
            if (chapterquest == null)
            {
                return false;
            }
            _chapterTi = GetChapterTaskInfo();
            // State 1 or no selectable task shows a chapter summary; otherwise the chosen chapter
            // task's own description is shown.
            if (PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 1 || _chapterTi == null)
            {
                var titleString = $"{chapterquest.Id}/{PlayerModel.PlayerData.ChapterTaskInfo.TaskInfos.Count}";
                var titleBegin = "UI_Chapter_Title_CharpterNum".GetString(titleString);
                var title = chapterquest.Name.GetString();
                var taskFinishCount = PlayerModel.PlayerData.ChapterTaskInfo.TaskInfos.Count(item =>
                    item.IsFinished(TaskInfoModuleType.CommonTaskInfo));
                // Example: 3 of 8 tasks finished gives 300 / 8 = 37.5, truncated to 37%.
                var showNum = (int) (taskFinishCount * 100d / PlayerModel.PlayerData.ChapterTaskInfo.TaskInfos.Count);
                DescribeTxt.text = $"[{titleBegin}] {title} {showNum}%";
                ReceiveDescribeTxt.text = chapterquest.Name.GetString();
                CommonStatusObj.SetActive(PlayerModel.PlayerData.ChapterTaskInfo.ChapterState != 1);
                ReceiveStatusObj.SetActive(PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 1);
                SetTaskStateAni();
            }
            else
            {
                string descString = GetTaskDesc(_chapterTi);
                DescribeTxt.text = descString;
                ReceiveDescribeTxt.text = descString;
            }
            // Final status for both branches: receive shows for state 1 or a finished, unclaimed
            // chosen task, overriding the values set in the summary branch.
            ReceiveStatusObj.SetActive(PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 1 || (_chapterTi != null && _chapterTi.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !_chapterTi.IsReward));
            CommonStatusObj.SetActive(!ReceiveStatusObj.activeSelf);
            SetTaskStateAni();
            return true;
        }
        /// <summary>
        /// Returns the last finished-but-unrewarded task in list order, else the first unfinished
        /// one, else null.
        /// </summary>
        private static TaskInfo GetChapterTaskInfo()
        {
            if (PlayerModel.PlayerData.ChapterTaskInfo == null || PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 2)
            {
                return null;
            }

            TaskInfo tiTemp = null;
            foreach (var item in PlayerModel.PlayerData.ChapterTaskInfo.TaskInfos)
            {
                // Example: [unfinished A, finished-unrewarded B, unfinished C] picks A first, then
                // B replaces it, and C is skipped because a task is already held.
                if (item.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !item.IsReward)
                {
                    tiTemp = item;
                }
                else if (!item.IsFinished(TaskInfoModuleType.CommonTaskInfo) && tiTemp == null)
                {
                    tiTemp = item;
                }
            }
            return tiTemp;
        }
        private void GotoChapterView()
        {
            if (PlayerModel.PlayerData.ChapterTaskInfo == null || PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 2)
            {
                return;
            }
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ClickMission.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.ChapterTaskGuideRewardsView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }
        /// <summary>
        /// Returns false only when no chapter is active; otherwise it handles the click itself,
        /// using _chapterTi from the last refresh.
        /// </summary>
        private bool GotoChapterQuest()
        {
            if (PlayerModel.PlayerData.ChapterTaskInfo == null || PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 2)
            {
                return false;
            }

            // State 1 or no chosen task opens the chapter rewards window instead of acting on a
            // single task.
            if (PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 1 || _chapterTi == null)
            {
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ClickMission.ToString());
                CODWindowManager.Instance.Open(UiViewEnum.ChapterTaskGuideRewardsView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
                
            }
            else if (_chapterTi.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !_chapterTi.IsReward)
            {
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ClickMission.ToString());
                PlayerNetManager.GetTaskRewardAndShow(PlayerModel.PlayerData, _chapterTi);
            }
            else
            {
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ClickMission.ToString());
                OnGoBtnClick(_chapterTi);
            }
            return true;
        }
        private void ChapterTaskUpdate()
        {
            TaskUpdate();
        }
        /// <summary>
        /// Animator state 1 marks a claimable reward, state 2 any other status.
        /// </summary>
        private void SetTaskStateAni()
        {
            if (TaskStateAni == null)
            {
                return;
            }
            if (ReceiveStatusObj.activeSelf)
            {
                TaskStateAni.SetInteger("state", 1);
            }
            else
            {
                TaskStateAni.SetInteger("state", 2);
            }
        }
        /// <summary>
        /// The story button always opens the chapter window, with no per-task action.
        /// </summary>
        private void OnStoryBtnClick()
        {
            OnCloseIdleGuide();
            GotoChapterView();
        }
    }
}
