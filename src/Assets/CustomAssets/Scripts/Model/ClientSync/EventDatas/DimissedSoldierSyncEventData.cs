/*
 * Checks and applies the dismissal of soldiers. A wounded-soldier request goes through
 * HospitalManager and an arms request through ArmyManager. IsEventValid and DirectUpdate test the
 * two requests in the same order, so if both are set only the wounded-soldier one is checked and
 * applied.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class DimissedSoldierSyncEventData : UserActionSyncEventData
    {
        public ReqWoundedSoldierDimissed ReqDimissedSoldier;
        public ReqArmsDimissed ReqDimissedArms;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
            {
                return false;
            }

            // The wounded-soldier branch returns before the arms branch is reached, so the arms
            // request is ignored whenever this one is present.
            if (null != ReqDimissedSoldier)
            {
                var result = HospitalManager.CheckDimissedSoldier(playerData, ReqDimissedSoldier);
                if (result != CmdWrapper.Types.ResultCode.Success)
                    return false;
                return true;
            }

            if (null != ReqDimissedArms)
            {
                var result = ArmyManager.CheckDimissedSoldier(playerData, ReqDimissedArms);
                if (result != CmdWrapper.Types.ResultCode.Success)
                {
                    // The failing result code is posted as text on the sync error event before the
                    // event is rejected.
                    FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, result.ToString());
                    return false;
                }

                return true;
            }

            // With neither request set there is nothing to dismiss, so the event is rejected.
            return false;
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            if (ReqDimissedSoldier != null)
            {
                HospitalManager.DimissedSoldier(playerData, ReqDimissedSoldier);
            }
            else if (ReqDimissedArms != null)
            {
                ArmyManager.DismissSoldier(playerData, ReqDimissedArms);
            }
        }
    }
}
