/*
 * Validates and applies the return of the march identified by MarchId.
 * MarchSyncManager.CheckReturnMarch decides validity, and a valid return calls
 * MarchSyncManager.ReturnMarch with 0L as its third argument.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class WorldMarchReturnSyncEventData : SyncEventData {
		public long MarchId;

		public WorldMarchReturnSyncEventData() {
		}

		public override bool IsEventValid(PlayerData playerData) {
			if (!base.IsEventValid(playerData))
				return false;
		
			return MarchSyncManager.CheckReturnMarch(playerData,MarchId);
		}

		protected override void DirectUpdate(PlayerData playerData) {
			
			MarchSyncManager.ReturnMarch(playerData, MarchId, 0L);
			
		}
	}
}
