/*
 * Raycasts a click on the configured responser down onto the "terrain" layer and logs whether a
 * building fits on the grid cell it hits. The component subscribes to PointerResponser's static
 * click event only while enabled. A click from any other responser is ignored. The hit point is
 * rounded to whole x and z cells and passed to CityMap.CanPlace with the current player data, and
 * the result is only written to the log.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.View.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.Ui.Campaign;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui.guide;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity {
    public class TestMove : MonoBehaviour {
    
        /// <summary>
        /// The click event is static and fires for every responser, so only clicks whose sender is
        /// this reference are handled.
        /// </summary>
        [SerializeField] protected PointerResponser LockPointResponser;
        [SerializeField] protected Camera CityCamera;
    
        // Use this for initialization
        void Start () {
    
        }
    
        // Update is called once per frame
        void Update () {
    
        }
    
        protected void OnEnable() {
            // Subscribing here and unsubscribing in OnDisable keeps a disabled or destroyed
            // component off the shared static event.
            PointerResponser.PointerClickEvent += OnPointClick;
        }
    
        protected void OnDisable() {
            PointerResponser.PointerClickEvent -= OnPointClick;
        }
    
        private void OnPointClick(PointerResponser arg1, PointerEventData arg2) {
            if (arg1 == LockPointResponser) {
                // NameToLayer returns -1 for an unknown name, and C# masks the shift count to 5
                // bits, so 1 << -1 selects layer 31 rather than failing.
                int layerMask = 1 << LayerMask.NameToLayer("terrain");
                Ray ray = Singleton<WinEventManager>.Instance.GetMainCamera().ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                // The ray reaches at most 1000 units; a miss ends the handler with nothing logged.
                if (!Physics.Raycast(ray, out hit, 1000, layerMask)) return;
    
                // Mathf.RoundToInt rounds halves to even, so 12.5 becomes 12 and 13.5 becomes 14.
                int x = Mathf.RoundToInt(hit.point.x);
                int z = Mathf.RoundToInt(hit.point.z);
                
                BuildingInfo buildingInfos = new BuildingInfo();
                buildingInfos.BuildingId = 30501;
                buildingInfos.BuildingId = 305;
                bool canMove = CityMap.CanPlace(PlayerModel.PlayerData, x, z, 305, buildingInfos.BuildingId);
                
                EDebug.Log(string.Format("--OnPointClick  hit.point={0},{1}  canmove={2}", x, z,canMove));
            }
        }
    }
}
