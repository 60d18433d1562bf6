/*
 * Window model view that declares nothing itself and relies entirely on WindowModelViewBase for
 * state and lifecycle.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    public class AllianceRecordModelView : WindowModelViewBase
    {

    }

}
