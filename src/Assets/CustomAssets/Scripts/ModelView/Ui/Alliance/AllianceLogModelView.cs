/*
 * Window model view with no members of its own; its state and lifecycle all come from
 * WindowModelViewBase.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    public class AllianceLogModelView : WindowModelViewBase
    {

    }
}
