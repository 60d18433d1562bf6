/*
 * Stores the Item given to the material compound window and posts a change. base SetData is not
 * called.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView
{
    /// <summary>
    /// 材料合成
    /// </summary>
    public class MaterialCompoundModelView : WindowModelViewBase
    {
        public Item CurrentData;
        
        public override void SetData(object param)
        {
            CurrentData = (Item) param;
            SafePostDataChangeEvent();
        }
    }
}
