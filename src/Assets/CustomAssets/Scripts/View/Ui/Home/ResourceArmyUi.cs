/*
 * Shows the player's unit count for one army type, set in the inspector. The count refreshes when
 * the object is enabled and on each army data update event while it stays enabled.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Home
{
    public class ResourceArmyUi : MonoBehaviour
    {
        [SerializeField] protected Text NumTxt;
        public int _armyType;

        protected void OnEnable()
        {
            Refresh();

            EventHelper.ArmyDataUpdateAction += ArmyDataUpdate;
        }

        protected void OnDisable()
        {
            // This pairs with the subscription in OnEnable, so a disabled object receives no more
            // update calls.
            EventHelper.ArmyDataUpdateAction -= ArmyDataUpdate;
        }

        private void ArmyDataUpdate()
        {
            Refresh();
        }

        public void Refresh()
        {
            var num = ArmyManager.GetCountByArmyType(PlayerModel.PlayerData, _armyType);
            NumTxt.text = num.ToString();
        }
    }
}
