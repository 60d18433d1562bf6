/*
 * Shows one army unit's total count, level text and small icon for the id given to SetData.
 * Refresh adds the troops held by heroes to the player's own army entry for that id. Nothing here
 * listens for data changes, so callers must call SetData or Refresh again to update the display.
 */
using System;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.Home
{
    public class ResourceArmyLevelUi : MonoBehaviour
    {
        [SerializeField] protected Text NumTxt;
        [SerializeField] protected Text LevelTxt;
        [SerializeField] protected Image Icon;
        private int _armyId;

        public void SetData(int id)
        {
            _armyId = id;
            Refresh();
        }

        public void Refresh()
        {
            var myArmyInfo = PlayerModel.PlayerData.GetArmyInfoByArmsId(_armyId);
            var armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_armyId);
            var heroArmyNum = PlayerModel.PlayerData.GetArmyCountInHeroById(_armyId);
            var finalNum = heroArmyNum;
            // With no own army entry, the count is the hero troops alone: 5 with heroes and none
            // stored shows 5.
            if (myArmyInfo != null)
            {
                finalNum += myArmyInfo.Count;
            }

            // Without game data for the id, the level text and icon keep their previous values
            // while the count still updates.
            if (armsData != null)
            {
                LevelTxt.text = armsData.TypeId.ToString();
                var strIcon = ArmyManager.GetArmySmallIconByType(armsData.Type);
                Icon.sprite = CODUtil.GetSpriteByName(strIcon, CODUtil.DefaultItemIcon);
            }
            
            NumTxt.text = finalNum.ToString();
        }
    }
}
