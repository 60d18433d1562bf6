/*
 * Stores the CommissionTaskInfo passed to SetData in CurrentData after the base handling, then
 * posts a data-change event so bound views redraw with that task.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Task
{
    public class CommisionTaskHeroSelectModelView : WindowModelViewBase
    {
        public CommissionTaskInfo CurrentData;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentData = (CommissionTaskInfo)param;

            SafePostDataChangeEvent();
        }

    }
}
