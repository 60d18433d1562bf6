/*
 * Exposes one task item list that starts empty. SetData runs the base handling and posts a
 * data-change event without touching the list, which callers reach and change through TaskItemList
 * as the same instance.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class TaskScreenModelView : WindowModelViewBase
    {
        private List<TaskItemParam> _taskItemList = new List<TaskItemParam>();
        public List<TaskItemParam> TaskItemList
        {
            get
            {
                return _taskItemList;
            }
        }

        public override void SetData(object param)
        {
            base.SetData(param);

            
            SafePostDataChangeEvent();
        }
    }
}
