/*
 * Empty model-view component that adds no members to ModelViewBase.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.World
{
    public class HexGridModelView : ModelViewBase
    {

    }
}
