/*
 * Passes a plan id to the plan edit window. SetData runs the base handling, stores the parameter
 * and then posts a change.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView
{
    public class EquipmentPlanEditParam
    {
        public int planId;
    }

    /// <summary>
    /// 装备方案编辑
    /// </summary>
    public class EquipmentPlanEditModelView : WindowModelViewBase
    {
        public EquipmentPlanEditParam CurrentData;
        public override void SetData(object param)
        {
            base.SetData(param);
            // A null param clears CurrentData.
            CurrentData = (EquipmentPlanEditParam) param;
            SafePostDataChangeEvent();
        }
    }
}
