/*
 * Passes an equipment config id and uid to the compound window. SetData stores the parameter and
 * posts a change.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView
{
    public class EquipCompoundParam
    {
        public int CurrentConfigId;
        public long Uid;
    }

    /// <summary>
    /// 装备合成
    /// </summary>
    public class EquipCompoundModelView : WindowModelViewBase
    {
        public EquipCompoundParam CurrentData;
        
        public override void SetData(object param)
        {
            // base.SetData is not called here, unlike in EquipDetailModelView.
            CurrentData = (EquipCompoundParam) param;
            SafePostDataChangeEvent();
        }
    }
}
