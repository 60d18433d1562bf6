/*
 * Holds the commission task shown by a refresh window: SetData runs the base handling, then casts
 * its parameter to CommissionTaskInfo into CurrentTaskInfo, posting no data-change event.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Task
{
    public class CommanderTaskRefreshModelView : WindowModelViewBase
    {
        public CommissionTaskInfo CurrentTaskInfo;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentTaskInfo = (CommissionTaskInfo)param;
        }
    }
}
