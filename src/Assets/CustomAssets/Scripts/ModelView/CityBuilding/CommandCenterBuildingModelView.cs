/*
 * Subclass of BuildingBaseModelView that adds no members beyond a public parameterless
 * constructor.
 */
using Assets.CustomAssets.Scripts.ModelView.Building;

namespace Assets.CustomAssets.Scripts.ModelView.CityBuilding
{
    public class CommandCenterBuildingModelView : BuildingBaseModelView
    {
        public CommandCenterBuildingModelView()
        {
        }
    }
}
