/*
 * Model view for roads that adds nothing to ModelViewBase except a public parameterless
 * constructor.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;

namespace Assets.CustomAssets.Scripts.ModelView.Building
{
    public class RoadBaseModelView : ModelViewBase
    {
        public RoadBaseModelView()
        {
        }
    }
}
