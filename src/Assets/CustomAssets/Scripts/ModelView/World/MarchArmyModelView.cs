/*
 * Model-view component that only holds a settable MarchInfo value.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.World
{
    public class MarchArmyModelView : ModelViewBase
    {
        public MarchInfo MarchInfo { get; set; }
    }
}
