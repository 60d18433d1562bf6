/*
 * Applies a change to one collected map tile coordinate: a request without a coordinate is
 * rejected, and a valid one goes to the player data's collection update before the collection
 * refresh event is posted.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class TileCoordCollectChangeSyncEventData : SyncEventData {
		public ReqTileCoordDel ReqMsg;

		public TileCoordCollectChangeSyncEventData() {
		}

		public override bool IsEventValid(PlayerData playerData) {
			if (!base.IsEventValid(playerData))
				return false;
			if (ReqMsg.Coord == null)
				return false;
			
			return true;
		}

		protected override void DirectUpdate(PlayerData playerData) {
			playerData.ChangeOneCollectionData(ReqMsg.Coord);
			FunUtil.SafePostEvent(EventHelper.OnCollectCellRefreshClick);
		}
	}
}
