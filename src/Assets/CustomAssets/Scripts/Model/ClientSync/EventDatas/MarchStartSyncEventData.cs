/*
 * Validates the start of a march. After the base check, a world boss march is rejected while one
 * already exists, and then MarchSyncManager.CheckMarchEngouch must return Success. DirectUpdate
 * changes nothing locally.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class MarchStartSyncEventData : UserActionSyncEventData
    {
        public MarchInfo March;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            // Only world boss marches face the existing-march check; other actions go straight to
            // CheckMarchEngouch.
            if (March.MarchAction == MarchAction.WorldBoss && MarchSyncManager.CheckHaveWorldBossMarch(playerData))
                return false;

            var result = MarchSyncManager.CheckMarchEngouch(playerData);

      

            return result == CmdWrapper.Types.ResultCode.Success;
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
        }
    }
}
