/*
 * Shows the task list window. Init runs base setup first, then creates one copy of the TaskItem
 * prefab for each entry in ModelView.TaskItemList under TaskItemParent and keeps their components
 * in _taskItemList. Refresh is empty, so the list reflects the data present at Init. Closing sets
 * Time.timeScale back to 1 before the window closes.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    /// <summary>
    /// 任务栏
    /// </summary>
    public class TaskScreenView : Window<TaskScreenModelView>
    {
        [SerializeField]
        protected GameObject    TaskItem;
        [SerializeField]
        protected Transform     TaskItemParent;
        [SerializeField]
        protected Button        CloseButton;

        /// <summary>
        /// Components of the created rows, one for each task entry, in the order of
        /// ModelView.TaskItemList.
        /// </summary>
        private List<TaskItemModelView> _taskItemList = new List<TaskItemModelView>();

        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        protected override void Init()
        {
            base.Init();
            InitTaskItem();
        }

        protected void OnEnable()
        {
            CloseButton.onClick.AddListener(OnCloseButton);
        }

        protected void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseButton);
        }

        private void InitTaskItem()
        {
            foreach (var taskItem in ModelView.TaskItemList)
            {
                var task_go = GameObject.Instantiate(TaskItem);
                task_go.transform.SetParent(TaskItemParent);
                // SetParent keeps the world transform by default, which can change the local scale
                // under a scaled parent, so the scale is reset to one.
                task_go.transform.localScale = Vector3.one;

                var taskItemModelView = task_go.GetComponent<TaskItemModelView>();
                taskItemModelView.SetData(taskItem);
                _taskItemList.Add(taskItemModelView);
            }
        }

        private void OnCloseButton()
        {
            // Restores normal game speed before closing, so game time runs at normal speed after
            // the window closes.
            Time.timeScale = 1;
            Close(WindowAni.CloseAniNone);
        }
    }
}
