/*
 * TaskItemParam carries a task's text and finished flag, and TaskItemModelView copies both into
 * read-only properties through its own SetData overload before posting a data-change event.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class TaskItemParam
    {
        public string TaskInfo;
        public bool IsFinish;
    }

    public class TaskItemModelView:WindowModelViewBase
    {
        private string _taskInfo;
        private bool _isFinish;


        public string TaskInfo
        {
            get { return _taskInfo; }
        }

        public bool IsFinish
        {
            get { return _isFinish; }
        }

        /// <summary>
        /// Overload taking TaskItemParam rather than the base object version; a null argument
        /// throws before either field changes.
        /// </summary>
        public void SetData(TaskItemParam taskItemParam)
        {

            _taskInfo = taskItemParam.TaskInfo;
            _isFinish = taskItemParam.IsFinish;

            SafePostDataChangeEvent();
        }

    }
}
