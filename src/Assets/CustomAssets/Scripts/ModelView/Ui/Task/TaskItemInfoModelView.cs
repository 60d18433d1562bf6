/*
 * Keeps the ItemAgent passed to SetData in CurrentData after the base handling; a non-null
 * parameter of another type makes the cast throw.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.BackPack;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Task
{
    public class TaskItemInfoModelView : WindowModelViewBase
    {
        public ItemAgent CurrentData;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentData = (ItemAgent)param;
        }
    }
}
