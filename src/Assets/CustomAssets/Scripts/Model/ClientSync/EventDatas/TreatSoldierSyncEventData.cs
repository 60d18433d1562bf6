/*
 * Validates and applies the healing of wounded soldiers. IsEventValid asks
 * HospitalManager.CheckTreatCondition with the request and NumGoldConsume and keeps the result
 * code in Condition, so a caller can read why validation failed. DirectUpdate passes the same
 * request, the gold amount and MapResWillUse, which is set by the event's creator, to
 * HospitalManager.TreatSoldier.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class TreatSoldierSyncEventData : UserActionSyncEventData {
		public ReqCureSoldierApply ReqTreatSoldier;
		public long NumGoldConsume;
		public Dictionary<ResourceType, long> MapResWillUse;
		public CmdWrapper.Types.ResultCode Condition;
		
		public TreatSoldierSyncEventData() {
		}

		public override bool IsEventValid(PlayerData playerData) {
			if (!base.IsEventValid(playerData))
				return false;

			Condition = HospitalManager.CheckTreatCondition(playerData, ReqTreatSoldier, NumGoldConsume);
			if (Condition != CmdWrapper.Types.ResultCode.Success) {
				return false;
			}

			return true;
		}

		protected override void DirectUpdate(PlayerData playerData) {
			//检测会有时延，数据要另外保存下来
			HospitalManager.TreatSoldier (playerData,ReqTreatSoldier, NumGoldConsume, MapResWillUse);
			

		}
	}
}
