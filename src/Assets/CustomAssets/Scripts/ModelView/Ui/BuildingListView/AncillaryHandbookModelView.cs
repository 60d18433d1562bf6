/*
 * Window model view with no members of its own beyond WindowModelViewBase.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.NetManager;

    public class AncillaryHandbookModelView : WindowModelViewBase
    {

    }
}
