namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.Player;

    public class BattleSettingModelView : WindowModelViewBase
    {

    }
}
