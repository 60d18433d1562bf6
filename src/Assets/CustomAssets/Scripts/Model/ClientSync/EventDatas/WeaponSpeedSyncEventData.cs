/*
 * Validates and applies a speed-up of weapon creation.
 * EquipSyncManager.CheckWeaponBuildSpeedupConditions gates it, and a non-success result code is
 * posted as a sync error. A valid request is passed to EquipSyncManager.CreateWeaponSpeed.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class WeaponSpeedSyncEventData : UserActionSyncEventData {
		public ReqWeaponCreateSpeed ReqWeaponCreateSpeed;

		public WeaponSpeedSyncEventData() {
		}

		public override bool IsEventValid(PlayerData playerData) {
			if (!base.IsEventValid(playerData))
				return false;
			var res = EquipSyncManager.CheckWeaponBuildSpeedupConditions(playerData, ReqWeaponCreateSpeed);
			if (res != CmdWrapper.Types.ResultCode.Success)
			{
				FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, res.ToString());
				
				return false;
			}
			
			return true;
		}

		protected override void DirectUpdate(PlayerData playerData) {
			EquipSyncManager.CreateWeaponSpeed(playerData, ReqWeaponCreateSpeed);
		}
	}
}
