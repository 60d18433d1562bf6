/*
 * Window model view adding nothing to WindowModelViewBase.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;

    public class AllianceRenameTitleModelView : WindowModelViewBase
    {
    }
}
