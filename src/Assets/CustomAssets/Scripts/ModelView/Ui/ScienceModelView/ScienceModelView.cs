/*
 * Window model view for the science window, adding nothing to WindowModelViewBase.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ScienceModelView
{
    public class ScienceModelView : WindowModelViewBase
    {
    }
}
