/*
 * Validates and applies weapon creation. EquipSyncManager.CheckWeaponBuildConditions decides
 * validity, and a failing result code is posted as a sync error before the event is rejected.
 * DirectUpdate then builds the weapon through EquipSyncManager.CreateWeapon.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class WeaponBuildSyncEventData : UserActionSyncEventData {
		public ReqWeaponCreate ReqWeaponCreate;

		public WeaponBuildSyncEventData() {
		}

		public override bool IsEventValid(PlayerData playerData) {
			if (!base.IsEventValid(playerData))
				return false;
			var res = EquipSyncManager.CheckWeaponBuildConditions(playerData, ReqWeaponCreate);
		
			if (res != CmdWrapper.Types.ResultCode.Success) {
				FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, res.ToString());

				
				return false;
			}

			return true;
		}

		protected override void DirectUpdate(PlayerData playerData) {
			EquipSyncManager.CreateWeapon(playerData, ReqWeaponCreate);
		}
	}
}
