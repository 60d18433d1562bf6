/*
 * Shows the player's current chapter quest: title, art, description, completion percentage, one
 * row per sub-task and a reward box. All of it is read from PlayerModel.PlayerData.ChapterTaskInfo
 * and the GdsChapterQuest table. Refresh fills the view and records the shown chapter id in
 * currentChapterId, which the box button and ChapterUpdate read later. OnEnable subscribes to the
 * chapter-update and reward events and OnDisable undoes them. On each chapter update the window
 * either refreshes in place or opens a ChapterTaskView window and closes itself, and claiming only
 * sends a request to the server.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.Campaign;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class ChapterTaskUiView : Window<ChapterTaskUiModelView>
    {
        #region UI Components

        [SerializeField] protected CodOriginalButton CloseBtn;
        [SerializeField] protected Text Title;
        [SerializeField] protected Text SectionName;
        [SerializeField] protected Text SectionDes;
        [SerializeField] protected Text SectionProgress;
        [SerializeField] protected ItemRect ItemPrefab;
        [SerializeField] protected Button ClaimBtn;
        [SerializeField] protected Button BoxBtn;
        [SerializeField] protected Text ClaimTxt;
        [SerializeField] protected Transform TaskRoot;
        [SerializeField] protected Transform RewardsRoot;
        [SerializeField] protected TaskItemRect TaskPrefab;
        [SerializeField] protected Image ChapterImg;
        [SerializeField] protected Image UnRewardBoxImg;
        [SerializeField] protected Image RewardBoxImg;
        [SerializeField] protected RewardInfoTipView RewardInfoTip;

        #endregion

        #region Data

        /// <summary>
        /// Pools of instantiated reward and task rows, reused by index so repeated refreshes fill
        /// existing children instead of creating new ones each time.
        /// </summary>
        private List<ItemRect> _rewards = new List<ItemRect>();
        private List<TaskItemRect> _tasks = new List<TaskItemRect>();
        public int LastChapterId = 2;
        public int CurChapterId = 3;
        /// <summary>
        /// Chapter id shown by the last Refresh, and 0 until Refresh finds chapter data.
        /// ChapterUpdate reads it before refreshing, so at that moment it still holds the previous
        /// chapter.
        /// </summary>
        private int currentChapterId = 0;
        private ChapterQuest _lastChapterGds;

        #endregion

        #region Unity

        /// <summary>
        /// Each subscription made here is undone in OnDisable, so enabling the window again does
        /// not register the handlers twice.
        /// </summary>
        private void OnEnable()
        {
            CloseBtn.onValueChanged += OnClickClose;
            ClaimBtn.onClick.AddListener(OnClaimClick);
            BoxBtn.onClick.AddListener(OnBoxClick);
            EventHelper.ChapterTaskUpdate += ChapterUpdate;
            EventHelper.GetRewardParamIdAction += GetRewardParamIdAction;
        }

        private void OnDisable()
        {
            CloseBtn.onValueChanged -= OnClickClose;
            ClaimBtn.onClick.RemoveAllListeners();
            BoxBtn.onClick.RemoveListener(OnBoxClick);
            EventHelper.ChapterTaskUpdate -= ChapterUpdate;
            EventHelper.GetRewardParamIdAction -= GetRewardParamIdAction;
        }

        /// <summary>
        /// Opens the rewards popup for a drop id raised through EventHelper while this window is
        /// enabled.
        /// </summary>
        private void GetRewardParamIdAction(int dropId)
        {
            var param = new GetRewardParam
            {
                DropId = dropId,
            };
            CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, param, WindowLayer.Popup, WindowAni.DefaultOpen);
        }
        #endregion

        #region Logic

        private void OnClickClose()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Looks up the chapter currently shown and previews its RewardShow drop in the common
        /// reward popup. The method does nothing if currentChapterId has no table entry.
        /// </summary>
        private void OnBoxClick()
        {
            var chapterGds = GdsManager.Instance.GetGds<GdsChapterQuest>().GetItemById(currentChapterId);
            if (chapterGds == null)
            {
                return;
            }
            RewardParamInfo param = new RewardParamInfo
            {
                ConfirnAction = () => { },
                ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                DropId = chapterGds.RewardShow
            };
            CODWindowManager.Instance.Open(UiViewEnum.CommonRewardView, param, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Sends the claim request only when the chapter state is 1, and any other state makes the
        /// click do nothing. The response callback only logs and leaves the view as it is.
        /// </summary>
        private void OnClaimClick()
        {
            if (PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 1)
            {
                ReqReceiveChapterReward reqReceiveChapterReward = new ReqReceiveChapterReward
                {
                    ChapterId = PlayerModel.PlayerData.ChapterTaskInfo.ChapterId,
                };

                NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqReceiveChapterReward, reqReceiveChapterReward,
                    bytes =>
                    {
                        EDebug.Log("Claim All Rewards Success!");
                    });
            }
        }
        
        /// <summary>
        /// Builds the params before Refresh runs, so LastChapterId is the chapter shown before this
        /// update. For example, shown chapter 3 and new data for chapter 4 gives Cur 4 and Last 3,
        /// which opens ChapterTaskView with both ids and closes this window. State 2 also opens
        /// that view, and missing chapter data just closes the window.
        /// </summary>
        private void ChapterUpdate()
        {
            EDebug.Log("ChapterId: " + PlayerModel.PlayerData.ChapterTaskInfo?.ChapterId);
            if (PlayerModel.PlayerData.ChapterTaskInfo != null)
            {
                var param = new ChapterTaskAniModelView.Params
                {
                    CurChapterId = PlayerModel.PlayerData.ChapterTaskInfo.ChapterId,
                    LastChapterId = currentChapterId
                };
                // State 2 closes the window without refreshing; any other state refreshes in place
                // before the chapter-change check below.
                if (PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 2)
                {
                    Close(WindowAni.CloseAniNone);
                }
                else
                {
                    Refresh();
                }

                if (PlayerModel.PlayerData.ChapterTaskInfo.ChapterState == 2 || param.CurChapterId != param.LastChapterId)
                {
                    CODWindowManager.Instance.Open(UiViewEnum.ChapterTaskView, param, WindowLayer.Window, WindowAni.DefaultOpen);
                    Close(WindowAni.CloseAniNone);
                }
            }
            else
            {
                Close(WindowAni.CloseAniNone);
            }
        }

        #endregion

        #region Data Refresh

        /// <summary>
        /// Reads the chapter data and fills every text, image and task row, returning early with no
        /// changes when there is no chapter data. currentChapterId is set even when the chapter has
        /// no table entry, and in that case only the claim button and box images are updated.
        /// </summary>
        protected override void Refresh(object dataChangedInfos=null)
        {
            var data = PlayerModel.PlayerData.ChapterTaskInfo;
            if (data == null)
            {
                return;
            }

            currentChapterId = data.ChapterId;
            var gdsChapter = GdsManager.Instance.GetGds<GdsChapterQuest>().GetItemById(data.ChapterId);
            // Holds when the table entry is missing; when the entry exists it is overwritten below
            // from the task list.
            ClaimBtn.interactable = data.ChapterState == 1;
            if (gdsChapter != null)
            {
                Title.text = LangUtil.GetString("UI_Chapter_Title_CharpterNum", gdsChapter.Id.ToString());
                ChapterImg.sprite = CODUtil.GetSpriteByName(gdsChapter.BG);
                SectionDes.text = LangUtil.GetString(gdsChapter.Intro);
                SectionName.text = LangUtil.GetString(gdsChapter.Name);
                // Whole percent of finished tasks, truncated by the int cast: 3 of 8 finished
                // gives 3 * 100 / 8 = 37.5, shown as 37%.
                var completedCount = (int)(data.TaskInfos.Count(item => item.IsFinished(TaskInfoModuleType.CommonTaskInfo)) * 100d /
                                           PlayerModel.PlayerData.ChapterTaskInfo.TaskInfos.Count);
                SectionProgress.text = string.Format(LangUtil.GetString("UI_Chapter_Text_Charpter_Progress"),string.Format("{0}%",completedCount));
                // Claiming is enabled only when no task is unfinished, replacing the state-based
                // value set above.
                ClaimBtn.interactable = data.TaskInfos.Count(item => !item.IsFinished(TaskInfoModuleType.CommonTaskInfo)) == 0;
                ClaimTxt.text = LangUtil.GetString("UI_Button_Collectall");
                InitSubTaskRects(gdsChapter);
            }
            // The open and closed box images are exclusive and follow the final interactable state
            // of the claim button.
            RewardBoxImg.gameObject.SetActive(ClaimBtn.interactable);
            UnRewardBoxImg.gameObject.SetActive(!ClaimBtn.interactable);
        }
             
        /// <summary>
        /// Fills the reward slot at index with a reward of the given type, id and amount. It reuses
        /// the pooled ItemRect when one exists and otherwise instantiates ItemPrefab under
        /// RewardsRoot. Each slot is sized to 118 by 118 after its data and pointer handling are
        /// set.
        /// </summary>
        private ItemRect AddItem(RewardType rt, int id, int num, int index)
        {
            var reward = new RewardInfo
            {
                RewardType = rt,
                Id = id,
                Value = num,
            };
            ItemRect itemRect;
            if (index < _rewards.Count)
            {
                itemRect = _rewards[index];
            }
            else
            {
                itemRect = Foundation.Common.Utility.AddChildAsLastSibling<ItemRect>(ItemPrefab, RewardsRoot);
                _rewards.Add(itemRect);
            }
            itemRect.SetNew(false);
            itemRect.SetData(reward);
            itemRect.gameObject.AddComponent<PointerResponser>();
            itemRect.SetPointerResponser();
            ((RectTransform)itemRect.transform).SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 118);
            ((RectTransform)itemRect.transform).SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 118);
            return itemRect;
        }

        /// <summary>
        /// Binds each task in the chapter data to a row, reusing pooled rows by position and
        /// creating new ones under TaskRoot when the pool is shorter than the task list.
        /// </summary>
        private void InitSubTaskRects(ChapterQuest gdsChapter)
        {
            var tasks = PlayerModel.PlayerData.ChapterTaskInfo.TaskInfos;
            if (tasks == null)
            {
                return;
            }
            for (int i = 0;i<tasks.Count;i++)
            {
                var gdsTask = tasks[i].TaskConfigId;
                // A negative config id skips binding for that position.
                if (gdsTask < 0)
                {
                    continue;
                }

                TaskItemRect taskRect;
                if (i < _tasks.Count)
                {
                    taskRect = _tasks[i];
                }
                else
                {
                    taskRect = Foundation.Common.Utility.AddChildAsLastSibling<TaskItemRect>(TaskPrefab, TaskRoot);
                    _tasks.Add(taskRect);
                }
                taskRect.SetData(gdsTask);
            }
        }

        #endregion
       
    }
}
