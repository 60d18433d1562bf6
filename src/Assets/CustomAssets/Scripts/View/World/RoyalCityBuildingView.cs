/*
 * A subclass of BuildingView that adds no members and inherits all its behaviour.
 */
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class RoyalCityBuildingView : BuildingView
    {


    }
}
