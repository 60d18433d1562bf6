using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView
{
    /// <summary>
    /// 装备背包
    /// </summary>
    public class EquipmentBagModelView : WindowModelViewBase
    {
    }
}
