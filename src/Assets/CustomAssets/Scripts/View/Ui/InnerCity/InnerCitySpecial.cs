/*
 * Shows a building's worker count and refreshes it whenever UpdateWorkerAction fires while the
 * object is enabled. When the building is no longer found or has no workers, the object destroys
 * itself.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity {
    public class InnerCitySpecial : MonoBehaviour {
        [SerializeField] protected Text Num_txt;
        [SerializeField] protected Image Icon;

        private long _builidngId;
        private string _icon;

        private void OnEnable() {
            EventHelper.UpdateWorkerAction += Refresh;
        }

        private void OnDisable() {
            EventHelper.UpdateWorkerAction -= Refresh;
        }

        private void Refresh() {
            var buildInfo = PlayerModel.PlayerData.GetBuildingInfoById(_builidngId);
            if (buildInfo != null && buildInfo.WorkerNum > 0) {
                // The "n0" format adds group separators and no decimals, e.g. 12345 becomes
                // "12,345" under a culture that groups with commas.
                Num_txt.text = buildInfo.WorkerNum.ToString("n0");
            } else {
                Destroy(gameObject);
            }
        }

        public void SetData(long buildingId , string icon) {
            _builidngId = buildingId;
            _icon = icon;
            // Refreshes at once, since the event only reports later changes; a count of zero
            // destroys the object right away.
            Refresh();
        }
    }
}
