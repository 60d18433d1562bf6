/*
 * Builds the drill-ground summary shown in the soldier list window: troop, marching queue,
 * hospital, trap and ration figures. SetData takes an initial DrillGroundInfo.
 * RefreshDrillGroundInfo rebuilds it from the player data and from the army, march and trap
 * managers. While enabled, the model view refreshes on army and trap data updates, and once on
 * enable.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    /// <summary>
    /// Plain snapshot of counts; each refresh creates a new instance rather than changing one in
    /// place.
    /// </summary>
    public class DrillGroundInfo
    {
        public long TroopNum;
        public int MarchingQueueNum;
        public int CurrentMaxMarchingQueueNum;
        public long InjuryNum;
        public long MaxInjuryNum;
        public int TrapNum;
        public long MaxTrapNum;
        public long RationConsumeNum;
    }
    
    public class SoldierListModelView : WindowModelViewBase
    {
        public DrillGroundInfo drillGroundInfo;

        public override void SetData(object param)
        {
            // Reset first so a null parameter leaves no earlier data behind; base.SetData is
            // skipped in that case.
            drillGroundInfo = null;
            if (param != null)
            {
                base.SetData(param);
                drillGroundInfo = (DrillGroundInfo)param;
            }
            SafePostDataChangeEvent();
        }
        
        public void RefreshDrillGroundInfo()
        {
            // Refreshing happens only after SetData has supplied data, so a window opened with
            // null never gets figures.
            if (drillGroundInfo == null)
            {
                return;
            }
            
            // Looked up by building type id 211; when the player has none, MaxTrapNum becomes 0.
            Com.Albetro.Cod.Protocol.BuildingInfo trapBuildingInfo = Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.GetBuildingInfoByTypeId(211);

            // RationConsumeNum is the manager's total divided by 100 with integer division, so a
            // total of 12345 gives 123.
            drillGroundInfo = new DrillGroundInfo
            {
                TroopNum = Assets.CustomAssets.Scripts.Model.ClientSync.Manager.ArmyManager.GetTotalFreeCount(Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData),
                MarchingQueueNum = Assets.CustomAssets.Scripts.Model.ClientSync.Manager.MarchSyncManager.GetMyMarchCount(Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData),
                CurrentMaxMarchingQueueNum = Assets.CustomAssets.Scripts.Model.ClientSync.Manager.MarchSyncManager.GetMaxQueueNumber(Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData),
                InjuryNum = Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.HospitalSoldierNum,
                MaxInjuryNum = Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.GetHospitalCapacity(),
                MaxTrapNum = trapBuildingInfo == null ? 0 : Assets.CustomAssets.Scripts.Model.ClientSync.Manager.TrapManager.GetCanCreateTrapMaxNumBuilding(Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData,trapBuildingInfo.BuildingId),
                TrapNum = Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.GetCurrTrapCount(0),
                RationConsumeNum = Assets.CustomAssets.Scripts.Model.ClientSync.Manager.ArmyManager.GetTotalRationConsume(Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData) / 100,
            };
            SafePostDataChangeEvent();
        }

        public void OnEnable()
        {
            // Both events call the same refresh; the subscriptions are removed in OnDisable, so a
            // hidden window stops rebuilding.
            Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.ArmyDataUpdateAction += RefreshDrillGroundInfo;
            Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.TrapDataUpdateAction += RefreshDrillGroundInfo;

            // Refreshes immediately so the numbers are current when shown, rather than waiting for
            // the next update event.
            RefreshDrillGroundInfo();
        }

        public void OnDisable()
        {
            Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.ArmyDataUpdateAction -= RefreshDrillGroundInfo;
            Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.TrapDataUpdateAction -= RefreshDrillGroundInfo;
        }
    }
}
