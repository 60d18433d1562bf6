/*
 * Window model view with no members of its own beyond those inherited from WindowModelViewBase.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    public class AllianceModelView : WindowModelViewBase
    {
        
    }
}
