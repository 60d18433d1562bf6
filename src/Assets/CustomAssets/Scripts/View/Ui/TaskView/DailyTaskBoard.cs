/*
 * Shows one list of tasks from the player's data in a recycling table view, and refreshes it each
 * time the task-update event fires. FillData rebuilds TaskList by fetching the tasks, ordering
 * them by config Id and then grouping them by claim state. It then passes the count to the table,
 * which calls back into tableCellAtIndex for each visible row.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.Ui.Campaign;
using UFramework;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class DailyTaskBoard : MonoBehaviour, TableViewDataSource
    {
        [SerializeField]
        protected GameObject CellObj;

        [SerializeField]
        protected TableView TableView;

        [SerializeField]
        protected RectTransform Tmp;

        private List<TaskInfo> TaskList = new List<TaskInfo>();

        /// <summary>
        /// Every row reports the same fixed size. The width actually set on each cell in
        /// tableCellAtIndex comes from Tmp instead, and only the height of 180 matches.
        /// </summary>
        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            Vector2 s = new Vector2(1852, 180);
            return s;
        }


        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            TableViewItem item = table.FreeCell(idx);
            // The cast throws if the cell is not a TaskRect. idx indexes TaskList, so the count
            // passed to UpdateTable must match the current list.
            var rect = (TaskRect)item;
            rect.SetData(TaskList[idx]);
            // Row width follows the Tmp rect minus 32; for example, a Tmp 1900 wide gives rows
            // 1868 wide.
            rect.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(Tmp.rect.width - 32, 180);
            return item;
        }

        private void OnEnable()
        {
            // This is paired with the removal in OnDisable, so repeated enabling never stacks
            // handlers and a disabled board stops refreshing.
            EventHelper.TaskUpdate += FillData;
            FillData();
        }

        private void OnDisable()
        {
            EventHelper.TaskUpdate -= FillData;
        }

        private void Start()
        {
            // Unity runs OnEnable before Start, so the table is filled twice on the first
            // activation.
            FillData();
        }

        void GenerateData()
        {
            TaskList.Clear();
            TaskList = TaskManager.GetTaskListByType(PlayerModel.PlayerData, 3);

            // List.Sort is not stable, so tasks with equal config Ids may come out in any order.
            // SortList then regroups the tasks without disturbing the order within each group.
            TaskList.Sort(SortSequenceList);
            SortList(TaskList);
        }

        void FillData()
        {
            GenerateData();

            TableView.UpdateTable(this, CellObj, TaskList.Count);
        }

        #region SortTastRect

        private int SortSequenceList(TaskInfo a, TaskInfo b)
        {
            var taskConfig1 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(a.TaskConfigId);

            var taskConfig2 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(b.TaskConfigId);

            if (taskConfig1.Id > taskConfig2.Id) return 1;

            if (taskConfig1.Id < taskConfig2.Id) return -1;

            return 0;
        }

        /// <summary>
        /// A bubble sort on three ranks: finished but unclaimed first, then everything else, then
        /// finished and claimed last. It swaps only when the right item outranks the left, so items
        /// of equal rank keep their order. Example with C claimed, B other and A claimable: [C,B,A]
        /// becomes [B,A,C] after the first pass and [A,B,C] after the second.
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
