/*
 * Building view for NPC points; its Start and Update have empty bodies.
 */
namespace Assets.CustomAssets.Scripts.View.World {
    using UnityEngine;

    public class NPCBuildingView : BuildingView {
        private void Start() {

        }

        private void Update() {

        }
    }
    
}
