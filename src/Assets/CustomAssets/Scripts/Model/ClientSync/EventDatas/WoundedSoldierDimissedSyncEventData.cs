/*
 * Carries a wounded army's ArmyInfo as a user-action event that uses the base validation; applying
 * it locally leaves the player data as it was, since DirectUpdate has no body.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class WoundedSoldierDimissedSyncEventData : UserActionSyncEventData {
        public ArmyInfo ArmsInfo;

		public WoundedSoldierDimissedSyncEventData() {
		}

		protected override void DirectUpdate(PlayerData playerData) {
		}
	}
}
