/*
 * Window model view that adds no members beyond a public parameterless constructor.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class CoordFindModelView : WindowModelViewBase
    {
        public CoordFindModelView()
        {
        }
    }
}
