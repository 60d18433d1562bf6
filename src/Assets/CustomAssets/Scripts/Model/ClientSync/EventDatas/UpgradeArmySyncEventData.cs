/*
 * Validates and applies an arms upgrade request. ArmyManager.CheckUpgradeCondition decides
 * validity, and any non-success result code is posted as a sync error before the event is
 * rejected. DirectUpdate then performs the upgrade through ArmyManager.UpgradeArmy.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class UpgradeArmySyncEventData : UserActionSyncEventData {
		public ReqUpgradeArms ReqUpgradeArms;

		public UpgradeArmySyncEventData() {
		}

		public override bool IsEventValid(PlayerData playerData) {
			if (!base.IsEventValid(playerData))
				return false;
			var res = ArmyManager.CheckUpgradeCondition(playerData, ReqUpgradeArms);
			if (res != CmdWrapper.Types.ResultCode.Success) {
				FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, res.ToString());
				return false;
			}
			return true;
		}

		protected override void DirectUpdate(PlayerData playerData) {
			ArmyManager.UpgradeArmy(playerData, ReqUpgradeArms);
		}
	}
}
