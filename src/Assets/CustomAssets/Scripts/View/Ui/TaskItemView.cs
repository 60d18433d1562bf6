/*
 * Shows one task row by copying the model view's task text and finished flag into the label and
 * the toggle each time it refreshes.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    /// <summary>
    /// 任务item
    /// </summary>
    public class TaskItemView : Window<TaskItemModelView>
    {
        [SerializeField]
        protected Text    TaskText;

        [SerializeField]
        protected Toggle IsTaskFinishToggle;

        protected override void Refresh(object dataChangedInfos = null)
        {
            TaskText.text = ModelView.TaskInfo;
            IsTaskFinishToggle.isOn = ModelView.IsFinish;
        }
    }
}
