/*
 * Applies a trap queue speed-up notification through TrapManager.SpeedQueue and then posts the
 * item update event; validation is inherited from the base class unchanged.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class TrapQueueSpeedUpSyncEventData : UserActionSyncEventData {
		public NotifyTrapQueueSpeedUp NotifyTrapQueueSpeedUp;

		public TrapQueueSpeedUpSyncEventData() {
		}

		protected override void DirectUpdate(PlayerData playerData) {
			TrapManager.SpeedQueue(playerData, NotifyTrapQueueSpeedUp);
			FunUtil.SafePostEvent(EventHelper.ItemUpdate);
		}
	}
}
