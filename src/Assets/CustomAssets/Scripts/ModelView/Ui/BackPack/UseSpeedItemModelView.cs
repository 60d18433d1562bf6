/*
 * Prepares the speed item window. SetData takes a SpeedUpItem and looks up the matching queue in
 * PlayerModel.PlayerData by SpeedType and Id. It copies that queue's start, end and total times
 * into the item, then posts a change. Building, soldier, trap, hospital, technology and common
 * queues each use their own lookup.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.BackPack
{
    using Assets.CustomAssets.Scripts.Model.Player;
    using Com.Albetro.Cod.Protocol;

    public class SpeedUpItem
    {   
        /// <summary>
        /// 加速类型
        /// </summary>
        public SpeedUpSender SpeedType;

        /// <summary>
        /// ItemId and Id are separate fields: only Id is used here, as the key for the queue
        /// lookup.
        /// </summary>
        public long ItemId;
        public long Id;
        public long StartTime;
        public long EndTime;
        public long TotalTime;
    }

    public class UseSpeedItemModelView : WindowModelViewBase
    {
        public SpeedUpItem CurrentData;
        public override void SetData(object param)
        {
            // CurrentData is the caller's object, not a copy, so the times written below also
            // appear in the instance the caller passed. param must be a non-null SpeedUpItem,
            // since SpeedType is read at once.
            CurrentData = (SpeedUpItem)param;
            switch (CurrentData.SpeedType)
            {
                case SpeedUpSender.Building:
                    // Assumes the lookup finds an entry for this Id, because its fields are read
                    // without a check. For SpeedType Building and Id 12, the three times come from
                    // GetBuildingInfoById(12).
                    BuildingInfo bid = PlayerModel.PlayerData.GetBuildingInfoById(CurrentData.Id);
                    CurrentData.StartTime = bid.StartTime;
                    CurrentData.EndTime = bid.EndTime;
                    CurrentData.TotalTime = bid.TotalTime;
                    break;
                case SpeedUpSender.SoldierProduction:
                    ArmyQueueInfo sp = PlayerModel.PlayerData.GetArmyQueueByQueueId(CurrentData.Id);
                    CurrentData.StartTime = sp.StartTime;
                    CurrentData.EndTime = sp.EndTime;
                    CurrentData.TotalTime = sp.TotalTime;
                    break;
                case SpeedUpSender.TrapProduction:
                    TrapQueueInfo tp = PlayerModel.PlayerData.GetTrapQueueFromQueueId(CurrentData.Id);
                    CurrentData.StartTime = tp.StartTime;
                    CurrentData.EndTime = tp.EndTime;
                    CurrentData.TotalTime = tp.TotalTime;
                    break;
                case SpeedUpSender.WoundedSoldier:
                    HospitalQueueInfo wsp = PlayerModel.PlayerData.GetTreatQueueFromQueueId(CurrentData.Id);
                    CurrentData.StartTime = wsp.StartTime;
                    CurrentData.EndTime = wsp.EndTime;
                    CurrentData.TotalTime = wsp.TotalTime;
                    break;
                case SpeedUpSender.Science:
                    TechnologyQueueInfo tqi = PlayerModel.PlayerData.GetTechQueueById(CurrentData.Id);
                    CurrentData.StartTime = tqi.StartTime;
                    CurrentData.EndTime = tqi.EndTime;
                    CurrentData.TotalTime = tqi.TotalTime;
                    break;
                case SpeedUpSender.CommonQueue:
                    CommonQueueInfo cqi = PlayerModel.PlayerData.GetCommonQueueById(CurrentData.Id);
                    CurrentData.StartTime = cqi.StartTime;
                    CurrentData.EndTime = cqi.EndTime;
                    CurrentData.TotalTime = cqi.TotalTime;
                    break;
                // Commision and any unlisted type keep whatever times the caller set.
                case SpeedUpSender.Commision: 
                    break;
                default:
                    break;
            }
            SafePostDataChangeEvent();
        }
    }
}
