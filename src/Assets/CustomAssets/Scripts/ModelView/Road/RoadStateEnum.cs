/*
 * Two road states: NoBuilding at 0 and Normal at 1.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Road
{
    public enum RoadStateEnum
    {
        NoBuilding = 0,
        Normal
    }
}
