using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView
{
    /// <summary>
    /// 特权礼包modelview
    /// </summary>
    public class EnergyChargeModelView : WindowModelViewBase
    {
    }
}
