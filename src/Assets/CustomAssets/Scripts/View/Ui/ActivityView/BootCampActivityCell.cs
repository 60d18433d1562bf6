/*
 * Renders one task row of a boot camp activity: name, description, progress text and bar, a claim
 * or go-to button, and a row of reward icons. SetData looks up the task config, picks the button
 * from the task's finished and rewarded flags, and rebuilds the rewards through AddItem. AddItem
 * reuses cached ItemRect children, and any left over are hidden. The cell listens for
 * RefreshBootCampActivityView and reruns SetData with a freshly fetched task when the event names
 * its own task. Claiming sends the activity and task ids; going closes every window before the
 * jump.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.TaskView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.Components;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class BootCampActivityCell : MonoBehaviour
    {
        [SerializeField]
        protected Text TaskNameText;
        [SerializeField]
        protected Text TaskDesText;
        [SerializeField]
        protected Text TaskProgressText;
        [SerializeField]
        protected Slider ProgressSlider;
        [SerializeField]
        protected Transform ItemContent;
        [SerializeField]
        protected ItemRect ItemRectPrefab;
        [SerializeField]
        protected Button AwardButton;
        [SerializeField]
        protected Text AwardButtonText;
        [SerializeField]
        protected Button GotoButton;
        [SerializeField]
        protected Text GotoButtonText;

        /// <summary>
        /// Count of reward icons placed in the current SetData pass. AddItem uses it as a one-based
        /// position in the cache.
        /// </summary>
        private int _index;
        /// <summary>
        /// ItemRect children created so far, reused across SetData calls instead of being
        /// recreated.
        /// </summary>
        private List<ItemRect> _cacheCellList = new List<ItemRect>();
        private long _activityConfigId;
        private TaskInfo _taskInfo;

        /// <summary>
        /// Returns -1 until SetData has supplied a task.
        /// </summary>
        public long GetTaskId()
        {
            if (_taskInfo != null)
            {
                return _taskInfo.EntityId;
            }
            return -1;
        }

        void Start()
        {
            EventHelper.RefreshBootCampActivityView += UpdateView;
            AwardButton.onClick.AddListener(OnAwardButtonClick);
            GotoButton.onClick.AddListener(OnGotoButtonClick);
            GotoButtonText.text=LangUtil.GetString("UI_Activity_BootCamp_GotoBtn");
        }

        void OnDestroy()
        {
            EventHelper.RefreshBootCampActivityView -= UpdateView;
            AwardButton.onClick.RemoveListener(OnAwardButtonClick);
            GotoButton.onClick.RemoveListener(OnGotoButtonClick);
        }

        /// <summary>
        /// Ignores events for other tasks. The cell keeps its old display if the manager no longer
        /// returns the task.
        /// </summary>
        private void UpdateView(long taskId)
        {
            if (_taskInfo != null && taskId == _taskInfo.EntityId)
            {
                var taskInfo = NoObjSingleton<ActivityManager>.Instance.GetBootCampActivityTaskById(_activityConfigId, taskId);
                if (taskInfo != null)
                {
                    SetData(_activityConfigId, taskInfo);
                }
            }
        }

        public void SetData(long activityConfigId, TaskInfo taskInfo)
        {
            _activityConfigId = activityConfigId;
            _taskInfo = taskInfo;
            var taskCfg = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(_taskInfo.TaskConfigId);
            TaskNameText.text = LangUtil.GetString(taskCfg.Name);
            TaskDesText.text = TaskRect.TaskDesStr(taskCfg);

            // Exactly one button is active: go-to while the task is unfinished, claim once it is
            // finished.
            var isAchieved = _taskInfo.IsFinished(TaskInfoModuleType.BootCampTaskInfo);
            GotoButton.gameObject.SetActive(!isAchieved);
            AwardButton.gameObject.SetActive(isAchieved);
            if (AwardButton.gameObject.activeSelf)
            {
                AwardButton.interactable = !_taskInfo.IsReward;
                // A finished task that was already rewarded keeps the claim button visible but
                // disabled, with the claimed label.
                AwardButtonText.text = LangUtil.GetString(_taskInfo.IsReward ? "UI_Activity_BootCamp_AwardedBtn" : "UI_Activity_BootCamp_AwardBtn");
            }
            if (GotoButton.gameObject.activeSelf)
            {
                var dic = PlayerModel.PlayerData.GetActivityDataById<BootCampActivityInfo>(_activityConfigId);
                // The go-to button is disabled while the activity's RewardFlag equals 2.
                GotoButton.interactable = dic.RewardFlag != 2;
            }

            var currentProgress = taskInfo.CurrentProgress;
            var aimCount = taskCfg.AimCount;
            // For AimCountType 3 and 4, progress and target are divided by 3600 and 60 for the
            // text only. Example: 7200 of 10800 under type 3 displays as 2/3.
            if (taskCfg.AimCountType == 3)
            {
                currentProgress = taskInfo.CurrentProgress / 3600;
                aimCount /= 3600;
            }
            else if (taskCfg.AimCountType == 4)
            {
                currentProgress = taskInfo.CurrentProgress / 60;
                aimCount /= 60;
            }
            else if (taskCfg.AimCountType == 5)
            {
                currentProgress = taskInfo.CurrentProgress;
            }
            TaskProgressText.text = string.Format("{0}/{1}", currentProgress, aimCount);
            // The bar uses the undivided values, and the multiplication by 1.0f forces float
            // division. Example: 5400 of 10800 gives 0.5.
            ProgressSlider.value = taskInfo.CurrentProgress * 1.0f / taskCfg.AimCount;

            var dropShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(taskCfg.DropShowId);

            // With an empty cache, any children already under ItemContent are cleared before the
            // first icons are created.
            if (_cacheCellList.Count == 0)
            {
                Model.CODUtil.ClearAllChild(ItemContent.gameObject);
            }
            _index = 0;

            // Fixed rewards come first in a set order. Each one is added with a count of 1, and
            // then its drop amount is passed to SetCountForExp.
            if (dropShow.PlayerExp > 0)
            {
                var ir = AddItem(RewardType.Item, 1001, 1);
                ir.SetCountForExp(dropShow.PlayerExp);
            }
            if (dropShow.Gold > 0)
            {
                var ir = AddItem(RewardType.Item, 18, 1);
                ir.SetCountForExp(dropShow.Gold);
            }
            if (dropShow.Can > 0)
            {
                var ir = AddItem(RewardType.Resource, 1, 1);
                ir.SetCountForExp(dropShow.Can);
            }
            if (dropShow.Steel > 0)
            {
                var ir = AddItem(RewardType.Resource, 2, 1);
                ir.SetCountForExp(dropShow.Steel);
            }
            if (dropShow.Oil > 0)
            {
                var ir = AddItem(RewardType.Resource, 3, 1);
                ir.SetCountForExp(dropShow.Oil);
            }
            if (dropShow.Powder > 0)
            {
                var ir = AddItem(RewardType.Resource, 4, 1);
                ir.SetCountForExp(dropShow.Powder);
            }
            // ItemType, ItemId and Count are read as parallel lists indexed together, with
            // ItemId's length bounding the loop.
            for (var i = 0; i < dropShow.ItemId.Count; i++)
            {
                AddItem((RewardType)dropShow.ItemType[i], dropShow.ItemId[i], dropShow.Count[i]);
            }
            // Cached cells beyond this pass's count are hidden. The truth test skips entries whose
            // objects were destroyed.
            var cacheNum = _cacheCellList.Count;
            if (_index < cacheNum)
            {
                for (var i = _index; i < cacheNum; i++)
                {
                    if (_cacheCellList[i])
                    {
                        _cacheCellList[i].gameObject.SetActive(false);
                    }
                }
            }
        }

        /// <summary>
        /// Increments _index first, so the cell for reward n sits at cache slot n - 1. Example:
        /// with three cached cells and five rewards, slots 0 to 2 are reused and two new cells are
        /// created.
        /// </summary>
        private ItemRect AddItem(RewardType rt, int id, int num)
        {
            _index++;
            var ri = new RewardInfo
            {
                RewardType = rt,
                Id = id,
                Value = num
            };

            ItemRect ir = null;
            if (_index > _cacheCellList.Count)
            {
                ir = Utility.AddChildAsLastSibling(ItemRectPrefab, ItemContent);
                // New cells are drawn at half scale and get a PointerResponser before
                // SetPointerResponser is called.
                ir.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
                ir.gameObject.AddComponent<Foundation.UI.PointerResponser>();
                ir.SetPointerResponser();
                _cacheCellList.Add(ir);
            }
            else
            {
                ir = _cacheCellList[_index - 1];
                if (!ir.gameObject.activeSelf)
                {
                    ir.gameObject.SetActive(true);
                }
            }
            ir.SetData(ri);
            return ir;
        }

        private void OnAwardButtonClick()
        {
            // The displayed state changes only when a later RefreshBootCampActivityView event for
            // this task triggers SetData.
            Model.NetManager.PlayerNetManager.ReqAwardBootCampActivity(_activityConfigId, _taskInfo.EntityId);
        }

        private void OnGotoButtonClick()
        {
            // Every window and popup is closed before the jump to the task's configured target.
            CODWindowManager.Instance.CloseAllWindowAndPopup();
            var taskInfo = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(_taskInfo.TaskConfigId);
            Singleton<JumpManager>.Instance.Jump(taskInfo.GoType, taskInfo.GoValue, taskInfo.GoCount, false, taskInfo.SceneName, taskInfo.PrintName, taskInfo.RectType);
        }

    }
}
