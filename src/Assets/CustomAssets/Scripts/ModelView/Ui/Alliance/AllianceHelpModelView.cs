namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    /// <summary>
    /// 联盟求助
    /// </summary>
    public class AllianceHelpModelView : WindowModelViewBase
    {
    }
}
