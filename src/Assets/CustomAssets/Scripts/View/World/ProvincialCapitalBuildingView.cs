/*
 * Building view for provincial capital points, adding nothing to BuildingView.
 */
namespace Assets.CustomAssets.Scripts.View.World {
    using UnityEngine;
    
    public class ProvincialCapitalBuildingView : BuildingView {
    }
}
