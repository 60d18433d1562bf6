/*
 * Validates and applies army training requests, and can also generate one itself. IsEventValid
 * defers to ArmyManager.CheckTrainCondition and posts the failing result code as a sync error.
 * GetUserAction scans every arms config and groups the trainable ones by host building. It tries
 * them from the highest unlock level down, and for the first request that validates it applies the
 * event to the local player state and returns the serialized ReqTrainArms command. Null means
 * nothing was trained. DirectUpdate hands the stored request to ArmyManager.TrainArmy.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class TrainArmySyncEventData : UserActionSyncEventData {
		public ReqTrainArms ReqTrainArms;

		public TrainArmySyncEventData() {
		}

		public override bool IsEventValid(PlayerData playerData) {
			if (!base.IsEventValid(playerData))
				return false;
			
			var res = ArmyManager.CheckTrainCondition(playerData, ReqTrainArms);
			if (res != CmdWrapper.Types.ResultCode.Success) {
				FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, res.ToString());
				return false;
			}
			return true;
		}
		
		public override CmdWrapper GetUserAction(PlayerData playerData){
			// Maps a host building type id to the arms configs that may be trained there; only
			// buildings whose queue check passed get an entry.
			MapField<int, List<ArmsData>> mapBuilding2CountedAvailableArms = new MapField<int, List<ArmsData>>();
			// Caches, per host building type, whether the building exists and
			// ArmyManager.CheckTrainArmyQueue passed, so each building is looked up once however
			// many arms share it.
			MapField<int, bool> mapBuilding2IsBuildingTrainQueueEmpty = new MapField<int, bool>();
			Dictionary<int, ArmsData>.KeyCollection keyCol = GdsManager.Instance.GetGds<GdsArmsData>().GetAllItem().Keys;
			foreach (int key in keyCol)
			{
				ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(key);
				// Arms with no unlock condition never reach either map.
				if (armsData == null || string.IsNullOrEmpty(armsData.UnlockValue)) continue;
				//可以解锁的兵种没有建筑可训练情况，则跳过
				if (!mapBuilding2IsBuildingTrainQueueEmpty.ContainsKey(armsData.HostBuilding)){
					BuildingInfo building = playerData.GetBuildingInfoByTypeId(armsData.HostBuilding);
					if (building==null||!ArmyManager.CheckTrainArmyQueue(playerData, building.BuildingId)){
						mapBuilding2IsBuildingTrainQueueEmpty.Add(armsData.HostBuilding, false);
					}else {
						mapBuilding2IsBuildingTrainQueueEmpty.Add(armsData.HostBuilding, true);
					}
				}

				// Skips arms whose building is missing or whose queue check failed.
				if (!mapBuilding2IsBuildingTrainQueueEmpty[armsData.HostBuilding]) continue;
				
				if (!mapBuilding2CountedAvailableArms.ContainsKey(armsData.HostBuilding))
				{
					mapBuilding2CountedAvailableArms.Add(armsData.HostBuilding, new List<ArmsData>());
				}
				
				mapBuilding2CountedAvailableArms[armsData.HostBuilding].Add(armsData);
			}

			foreach (var item in mapBuilding2CountedAvailableArms)
			{
				List<ArmsData> armsDatas = item.Value;
				
				//安解锁等级降序排序
				armsDatas.Sort(SortArmsDataByUnLockLevelDesc);

				foreach (ArmsData armsData in armsDatas)
				{
					// The first unlocked arm in sorted order returns either a command or null,
					// unless both of its requests fail validation; only then does the loop move on
					// to the next arm.
					if (!ArmyManager.CheckUnlock(playerData, armsData.Id)) continue;
					
					BuildingInfo building = playerData.GetBuildingInfoByTypeId(armsData.HostBuilding);
					// num starts at the queue capacity for this building level and arms type, and
					// the costs below can only lower it.
					int num = ArmyManager.GetArmyQueueCapcityFromBuildingTypeId(playerData, building.TypeId, building.Level, armsData.Type);
					
					//有免费的训练时间训练
					if (playerData.GetCurTrainQueueCountFromBuildingUid(building.BuildingId) > 0){
						ReqTrainArms req = new ReqTrainArms { ArmyInfo = new ArmyInfo(){ ArmyId = armsData.Id, Count = num }, IsInstant = false, HostBuildingUid = building.BuildingId, SimulateId = 0L };
						TrainArmySyncEventData trainArmySyncEventData = new TrainArmySyncEventData { ReqTrainArms = req, UpdateTime = playerData.UpdateTime };
						if (trainArmySyncEventData.IsEventValid(playerData)) {
							PlayerState.UpdateState(playerData, trainArmySyncEventData, playerData.UpdateTime);
							var res = new CmdWrapper { CmdType = CmdWrapper.Types.CmdType.ReqTrainArms, CmdData = req.ToByteString() };
							Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
							Console.WriteLine(req);
							return res;
						}
					}
					
					
					
					//获取最多可训练数量
					
					//最少兵数
					List<List<int>> itemCost = FunUtil.GetIntListFromString(armsData.ItemCost);
					// Each cost entry's first integer is an item config id and its second is the
					// amount per soldier, and num becomes the smaller of itself and owned divided
					// by per-soldier cost. For example, capacity 100 with 230 owned at 5 each
					// gives 46.
					foreach (var costItem in itemCost)
					{
						int itemCostConfigId = costItem[0];
						int itemCostNum = costItem[1];
						int costNum = playerData.GetItemNumByCgfId(itemCostConfigId) ; 
						num = Math.Min(num, costNum/itemCostNum);
					}

					// Returning null here ends the whole search, so no other arm or building is
					// tried.
					if (num < 1) {
						return null;
					}
					
					//最少资源
					List<List<int>> resourcesCost = FunUtil.GetIntListFromString(armsData.ResourcesCost);
					foreach (var costItem in resourcesCost)
					{
						ResourceType resourceType = (ResourceType) costItem[0];
						int resourcesNum = costItem[1];
						long currentResourcesNum = playerData.GetAllResourceByResourceType(resourceType);
						// Resources limit num the same way: 20000 owned at 1000 per soldier cuts
						// 46 down to 20. The int cast applies to the owned amount before the
						// division.
						num = Math.Min(num, (int) currentResourcesNum/resourcesNum);
					}
					
					// As with items, a shortfall here returns null for the whole call.
					if (num < 1) {
						return null;
					}
					
					ReqTrainArms req2 = new ReqTrainArms { ArmyInfo = new ArmyInfo(){ ArmyId = armsData.Id, Count = num }, IsInstant = false, HostBuildingUid = building.BuildingId, SimulateId = 0L };
					TrainArmySyncEventData event2 = new TrainArmySyncEventData { ReqTrainArms = req2, UpdateTime = playerData.UpdateTime };
					if (event2.IsEventValid(playerData)) {
						// The event is applied to playerData before the command is returned, so
						// the returned command's effect is already reflected in the local state.
						PlayerState.UpdateState(playerData, event2, playerData.UpdateTime);
						var res2 = new CmdWrapper { CmdType = CmdWrapper.Types.CmdType.ReqTrainArms, CmdData = req2.ToByteString() };
						Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
						Console.WriteLine(req2);
						return res2;
					}
				}
			}
			
			return null;
		}

		/// <summary>
		/// Comparison for List.Sort that puts higher unlock levels first. For the first pair of
		/// unlock entries that name the same host building with different levels, a lower level in
		/// a returns 1, so a goes after b. For example, a at level 3 and b at level 5 gives 1 and b
		/// comes first. With no shared building or only equal levels the result is 0.
		/// </summary>
		private int SortArmsDataByUnLockLevelDesc(ArmsData a, ArmsData b)
		{
			List<List<int>> intListFromStringA = FunUtil.GetIntListFromString(a.UnlockValue);
			List<List<int>> intListFromStringB = FunUtil.GetIntListFromString(b.UnlockValue);

			foreach (var listA in intListFromStringA)
			{
				int hostBuildingA = listA[0];
				int unlockLevelA = listA[1];
				foreach (var listB in intListFromStringB)
				{
					int hostBuildingB = listB[0];
					int unlockLevelB = listB[1];
					if (hostBuildingB == hostBuildingA)
					{
						if (unlockLevelA < unlockLevelB)
						{
							return 1;
						}
						else if (unlockLevelA > unlockLevelB)
						{
							return -1;
						}
					}
				}
				

			}

			return 0;
		}


		protected override void DirectUpdate(PlayerData playerData) {
			ArmyManager.TrainArmy(playerData, ReqTrainArms);
		}

	}
}
