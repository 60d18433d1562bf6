/*
 * Shows one number for a building. SetData stores the building id and icon name, and Refresh looks
 * the building up in the player data and writes its IncidenceEffect value under key 81, formatted
 * with thousands separators.
 */
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class BuildingIncidentUi : MonoBehaviour
    {
        [SerializeField]
        protected Text Num_txt;
        [SerializeField]
        protected Image Icon;

        private long _builidngId;
        private string _icon;

        private void OnEnable()
        {
        }

        private void OnDisable()
        {
        }

        private void Refresh()
        {
            var building_1 = PlayerModel.PlayerData.GetBuildingInfoById(_builidngId);
            // If the building or the key is missing, the text keeps its previous value.
            if (building_1 != null && building_1.IncidenceEffect.ContainsKey(81))
            {
                Num_txt.text = building_1.IncidenceEffect[81].ToString("n0");
            }
        }

        public void SetData(long buildingId, string icon)
        {
            _builidngId = buildingId;
            _icon = icon;
            Refresh();
        }
    }
}
