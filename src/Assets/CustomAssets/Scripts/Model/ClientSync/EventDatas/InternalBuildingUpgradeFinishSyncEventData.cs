/*
 * Completes a building upgrade locally. It clears the upgrade flag, raises the level by one,
 * checks unlock tips, stores the building info and posts a finish event.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class InternalBuildingUpgradeFinishSyncEventData : InternalSyncEventData
    {
        public BuildingInfo BuildingInfo;

        protected override void DirectUpdate(PlayerData playerData)
        {
            BuildingInfo.IsUpgrade = false;
            BuildingInfo.Level++;
            // Unlock tips are checked against the new level, before the info is stored.
            playerData.CheckUnlockTips(BuildingInfo);
            playerData.UpdateBuildingInfo(BuildingInfo);
            // A level of 1 after the increment means the building has just been built from level
            // 0, so the build-finished action is posted instead of the upgrade-finished one.
            FunUtil.SafePostEvent(BuildingInfo.Level == 1 ? EventHelper.BuildingFinishBuildAction : EventHelper.BuildingFinishUpgradeAction, BuildingInfo);
        }
    }
}
