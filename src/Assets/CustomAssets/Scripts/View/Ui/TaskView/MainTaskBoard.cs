/*
 * Fills a main panel with a single unclaimed task and a scrolling list below it with other
 * unclaimed tasks, rebuilding both whenever the task-update event fires while the component is
 * enabled. FillData picks the single task and hides its panel when there is none. It then sorts
 * the rest by group and claim state, destroys the previous rows, and clones the Rect template
 * under the scroll content once per task.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui;
using Assets.CustomAssets.Scripts.View.Ui.Campaign;
using UFramework;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.Foundation.Sound;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class MainTaskBoard : MonoBehaviour
    {
        [SerializeField] protected TaskRect MainRect;

        [SerializeField] protected TaskRect Rect;

        [SerializeField] protected ScrollRect RectBox;

        /// <summary>
        /// Holds the rows created by the last FillData, so the next call can destroy them before
        /// building new ones.
        /// </summary>
        readonly List<TaskRect> _list = new List<TaskRect>();

        private void OnEnable()
        {
            // This is paired with the removal in OnDisable, so re-enabling never adds a second
            // handler.
            EventHelper.TaskUpdate += FillData;
            FillData();
        }

        private void OnDisable()
        {
            EventHelper.TaskUpdate -= FillData;
        }

        void FillData()
        {
            List<TaskInfo> tiShangGroupList = new List<TaskInfo>();
            TaskInfo tiMain = TaskManager.GetAnUnRewardTaskOrderByFinish(PlayerModel.PlayerData, 1);

            if (tiMain != null)
            {
                MainRect.gameObject.SetActive(true);
                MainRect.SetData(tiMain);
            }
            else
            {
                MainRect.gameObject.SetActive(false);
            }

            tiShangGroupList = TaskManager.GetUnRewardTask(PlayerModel.PlayerData, 2);

            // Sorts by higher TaskGroup first. Sort is unstable. SortList then moves claimable
            // tasks to the front and claimed ones to the end, keeping this group order inside each
            // band.
            tiShangGroupList.Sort(SortListByGroup);
            SortList(tiShangGroupList);

            foreach (var rect in _list)
            {
                // Destroy is deferred to the end of the frame, but _list is cleared at once. The
                // old rows therefore still sit beside the new ones for the rest of this frame.
                Destroy(rect.gameObject);
            }

            _list.Clear();

            foreach (var ti in tiShangGroupList)
            {
                TaskRect nt = Rect.AddChildAsLastSibling<TaskRect>(RectBox.content);
                nt.SetData(ti);
                _list.Add(nt);
            }

            // Content height grows by a fixed 228.6 per row; for example, 5 rows give 1143. A
            // sizeDelta width of 0 leaves the width to the anchors.
            RectBox.content.sizeDelta = new Vector2(0, _list.Count * 228.6f);
        }

        /// <summary>
        /// A descending comparison on the TaskGroup of each task's config entry. Equal groups
        /// compare as 0.
        /// </summary>
        private int SortListByGroup(TaskInfo a, TaskInfo b)
        {
            var taskConfig1 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(a.TaskConfigId);

            var taskConfig2 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(b.TaskConfigId);

            if (taskConfig1.TaskGroup > taskConfig2.TaskGroup) return -1;

            if (taskConfig1.TaskGroup < taskConfig2.TaskGroup) return 1;

            return 0;
        }

        #region SortTastRect

        /// <summary>
        /// A comparison that puts a finished, unclaimed task first and a claimed task last,
        /// checking a before b. Otherwise it orders by the config's TaskSequence, highest first.
        /// </summary>
        int SortSequenceList(TaskInfo a, TaskInfo b)
        {
            if ((a.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !a.IsReward)) return -1;

            if ((b.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !b.IsReward)) return 1;

            if (a.IsReward) return 1;
            if (b.IsReward) return -1;

            var taskConfig1 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(a.TaskConfigId);

            var taskConfig2 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(b.TaskConfigId);

            if (taskConfig1.TaskSequence > taskConfig2.TaskSequence) return -1;

            if (taskConfig1.TaskSequence < taskConfig2.TaskSequence) return 1;

            return 0;
        }

        /// <summary>
        /// The same three-rank bubble sort as the daily board: claimable tasks move forward and
        /// finished, claimed ones move back. A swap needs the right item to outrank the left, so
        /// the group order from SortListByGroup survives within each rank.
        /// </summary>
        void SortList(List<TaskInfo> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                for (int j = 0; j < list.Count - i - 1; j++)
                {
                    var condition = (list[j + 1].IsFinished(TaskInfoModuleType.CommonTaskInfo)) && !list[j + 1].IsReward &&
                                    !(list[j].IsFinished(TaskInfoModuleType.CommonTaskInfo) && !list[j].IsReward);

                    var condition2 = (list[j].IsReward && list[j].IsFinished(TaskInfoModuleType.CommonTaskInfo)) &&
                                     !(list[j + 1].IsReward && list[j + 1].IsFinished(TaskInfoModuleType.CommonTaskInfo));

                    if (condition || condition2)
                    {
                        TaskInfo temp = list[j];
                        list[j] = list[j + 1];
                        list[j + 1] = temp;
                    }
                }
            }
        }

        #endregion
    }
}
