namespace Assets.CustomAssets.Scripts.ModelView.Ui.BlackMarketModelView
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Com.Albetro.Cod.Protocol;
    using Assets.CustomAssets.Scripts.Model.ClientSync;


    /// <summary>
    /// 黑市界面
    /// </summary>
    public class BlackMarketModelView : WindowModelViewBase
    {

    }
}
