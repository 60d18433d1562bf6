/*
 * Opens the soldier production window for an army type at a given building and works out how many
 * soldiers the building's queue can hold. SetData stores the SoldierOpenData, computes CanTrainNum
 * through ArmyManager, then posts a data-change event.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class SoldierOpenData
    {
        public Com.Albetro.Cod.Protocol.ArmyType CurrentArmsType;
        public Assets.CustomAssets.Scripts.ModelView.Building.BuildingBaseModelView BuildingBaseModelView;
    }
    
    public class SoldierProductionModelView : WindowModelViewBase
    {
        public SoldierOpenData CurrentOpenData;
        public int CanTrainNum;
        public override void SetData(object param)
        {
            base.SetData(param);
            // A direct cast: any other parameter type throws InvalidCastException.
            CurrentOpenData = (SoldierOpenData) param;
            // Capacity is computed once when the window opens, from the building type, its level
            // and the army type. BuildingBaseModelView must not be null.
            CanTrainNum = ArmyManager.GetArmyQueueCapcityFromBuildingTypeId(PlayerModel.PlayerData,CurrentOpenData.BuildingBaseModelView.BuildingTypeId,CurrentOpenData.BuildingBaseModelView.Level,(int)CurrentOpenData.CurrentArmsType);
            SafePostDataChangeEvent();
        }
    }
}
