/*
 * Defines sync events for fortress out-buildings, roads, fire, speed-ups and a few data-only
 * actions. Each event holds a protocol message, and IsEventValid checks the base timestamp rule
 * and then, for most classes, a manager's result code. Several classes also have a GetUserAction.
 * It scans the player's state for the first action that applies and stamps a new event with
 * playerData.UpdateTime. It then validates the event, applies it through PlayerState.UpdateState,
 * and returns a CmdWrapper carrying the serialized message, or null if nothing applies.
 * DirectUpdate does the actual change through a manager and usually posts a UI event afterwards.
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
using UFramework;
using UnityEngine;
using Random = System.Random;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
	#region Building
#region 资源掉落
 /// <summary>
 /// Breaks down an owned out-building to gain materials.
 /// </summary>
 public class OutBuildingBreakdownEventData: UserActionSyncEventData
{
	public NotifyOutBuildingBreakdown NotifyOutBuildingBreakdown;
	
	/// <summary>
	/// Any result code other than Success rejects the event quietly, without posting an error.
	/// </summary>
	public override bool IsEventValid(PlayerData playerData)
	{
		if (!base.IsEventValid(playerData))
		{
			return false;
		}
		var result = BuildingManager.CheckOutBuildingBreakdown(playerData, NotifyOutBuildingBreakdown);
		if (result != CmdWrapper.Types.ResultCode.Success)
		{			
			return false;
		}

		return true;
	}

	/// <summary>
	/// Returns the first owned out-building that has a config and a nonzero MaterialGain and also
	/// passes validation, with a breakdown count of one. The dictionary's enumeration order decides
	/// which building is picked, and null is returned when none qualifies.
	/// </summary>
	public override CmdWrapper GetUserAction(PlayerData playerData)
	{
		foreach (var item in playerData.OutBuildingDic)
		{
			Outbuildings config=GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(item.Value.ConfigId);
			// A missing config or a zero gain means a breakdown would yield nothing, so that
			// building is skipped.
			if(config==null||config.MaterialGain==0)
				continue;
			NotifyOutBuildingBreakdown notifyOutBuildingBreakdowm=new NotifyOutBuildingBreakdown{
				OutBuildingUid=item.Value.UId,
				Num=1
			};
			// Stamping with playerData.UpdateTime lets the event pass the base check (UpdateTime
			// >= playerData.UpdateTime) and match the exact equality that UpdateStateWithEvent
			// demands.
			var updateEvent=new OutBuildingBreakdownEventData
			{
				NotifyOutBuildingBreakdown=notifyOutBuildingBreakdowm,
				UpdateTime = playerData.UpdateTime
			};
			if (updateEvent.IsEventValid(playerData))
			{
				// The local state is updated before the command is returned, so the caller gets a
				// command that has already been applied.
				PlayerState.UpdateState(playerData, updateEvent, playerData.UpdateTime);

				var outBuildingBreakdownCMDWrapper = new CmdWrapper
				{
					CmdType = CmdWrapper.Types.CmdType.NotifyOutBuildingBreakdown,
					CmdData = notifyOutBuildingBreakdowm.ToByteString()};
				// Writes the player id and the message to the console before returning.
				Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
				Console.WriteLine(notifyOutBuildingBreakdowm);
				return outBuildingBreakdownCMDWrapper;
			}
		}	
			
		return null;
		
	}

	/// <summary>
	/// Materials are added before the breakdown is applied. The info object is captured beforehand
	/// because the breakdown may drop the uid from OutBuildingDic.
	/// </summary>
	protected override void DirectUpdate(PlayerData playerData)
	{
		BuildingManager.AddMaterialsByOutBuilding(playerData,NotifyOutBuildingBreakdown.OutBuildingUid,
		NotifyOutBuildingBreakdown.Num);
		OutBuildingInfo outBuildingInfo=playerData.GetOutBuildingInfoByUid(NotifyOutBuildingBreakdown.OutBuildingUid);
		BuildingManager.OutBuildingBreakdown(playerData,NotifyOutBuildingBreakdown.OutBuildingUid,NotifyOutBuildingBreakdown.Num);
		// If units remain, the live entry is posted. Otherwise the captured info is posted with
		// Count forced to 0, so listeners see the building as used up.
		if(playerData.OutBuildingDic.ContainsKey(NotifyOutBuildingBreakdown.OutBuildingUid))
			FunUtil.SafePostEvent(EventHelper.OutBuildingBreakdownAction,playerData.OutBuildingDic[NotifyOutBuildingBreakdown.OutBuildingUid]);
		else
		{
			outBuildingInfo.Count=0;
			FunUtil.SafePostEvent(EventHelper.OutBuildingBreakdownAction,outBuildingInfo);
		}
	}
}
#endregion

#region 替换要塞
	/// <summary>
	/// Swaps the out-building held in an occupied slot of a building for another owned
	/// out-building.
	/// </summary>
	public class OutBuildingChangeSyncEventData: UserActionSyncEventData
	{
		 public NotifyOutBuildingChange NotifyOutBuildingChange;
		 
		public override bool IsEventValid(PlayerData playerData)
		{
			if (!base.IsEventValid(playerData))
			{
				return false;
			}
			var result = BuildingManager.CheckOutBuildingChange(playerData, NotifyOutBuildingChange);
			if (result != CmdWrapper.Types.ResultCode.Success)
			{			
				return false;
			}

			return true;
		}

		/// <summary>
		/// Runs only when the player owns out-buildings. Each building's OutBuildings maps a slot
		/// index to the config id held there. For each occupied slot, it tries every owned
		/// out-building whose config differs from the slot's and that the building's config allows,
		/// and returns the first one that validates.
		/// </summary>
		public override CmdWrapper GetUserAction(PlayerData playerData)
		{
			if(playerData.OutBuildingDic.Count>0)
			{
				foreach (var building in playerData.BuildingDic.Values)
				{
					if(building.OutBuildings.Count>0)
					{
						foreach (var item in building.OutBuildings)
						{
							// The config depends only on the building, yet it is looked up again
							// for each slot.
							BuildingBasic config=GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(building.TypeId);
							if(config==null)
								continue;
							foreach (var outbuilding in playerData.OutBuildingDic)
							{
								// Replacing a slot with the same config is skipped, and only
								// configs listed in config.Outbuildings are candidates.
								if(outbuilding.Value.ConfigId!=item.Value&&config.Outbuildings.Contains(outbuilding.Value.ConfigId))
								{
									NotifyOutBuildingChange notifyOutBuildingChange=new NotifyOutBuildingChange{
										BuildingId=building.BuildingId,
										IndexId=item.Key,
										OutBuildingUid=outbuilding.Value.UId
									};
									var updateEvent=new OutBuildingChangeSyncEventData
									{
										NotifyOutBuildingChange=notifyOutBuildingChange,
										UpdateTime = playerData.UpdateTime
									};
									if (updateEvent.IsEventValid(playerData))
									{
										PlayerState.UpdateState(playerData, updateEvent, playerData.UpdateTime);

										var outBuildingChangeCMDWrapper = new CmdWrapper
										{
											CmdType = CmdWrapper.Types.CmdType.NotifyOutBuildingChange,
											CmdData = notifyOutBuildingChange.ToByteString()};
										Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
										Console.WriteLine(notifyOutBuildingChange);
										return outBuildingChangeCMDWrapper;
									}
								}
							}
						}
					}
				}	
			}
				
			return null;
			
		}

		/// <summary>
		/// GetUserAction never sets ItemUid, so events generated there pass the field's default
		/// value to ChangeOutBuilding.
		/// </summary>
		protected override void DirectUpdate(PlayerData playerData)
		{
			BuildingInfo buildingInfo=BuildingManager.ChangeOutBuilding(playerData,NotifyOutBuildingChange.BuildingId,
			NotifyOutBuildingChange.IndexId,NotifyOutBuildingChange.OutBuildingUid,
			NotifyOutBuildingChange.ItemUid);
			FunUtil.SafePostEvent(EventHelper.OutBuildingChangeAction,buildingInfo);
		}
	}
#endregion
	
#region 镶嵌建筑
	/// <summary>
	/// Places an out-building into an empty, unlocked slot of a building.
	/// </summary>
	public class OutBuildingInsetSyncEventData: UserActionSyncEventData
	{
		 public NotifyOutBuildingInset NotifyOutBuildingInset;
		 
		public override bool IsEventValid(PlayerData playerData)
		{
			if (!base.IsEventValid(playerData))
			{
				return false;
			}
			var result = BuildingManager.CheckOutBuildingInset(playerData, NotifyOutBuildingInset);
			if (result != CmdWrapper.Types.ResultCode.Success)
			{			
				return false;
			}

			return true;
		}

		/// <summary>
		/// Slot numbers are one-based: slot i+1 is unlocked once building.Level &gt;=
		/// UnlockLevel[i]. For example, with UnlockLevel [5, 10] and level 7, only slot 1 is open.
		/// If that slot is free, each allowed owned out-building is tried until one validates.
		/// </summary>
		public override CmdWrapper GetUserAction(PlayerData playerData)
		{
			if(playerData.OutBuildingDic.Count>0)
			{
				foreach (var building in playerData.BuildingDic.Values)
				{
					BuildingBasic config=GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(building.TypeId);
					if(config==null)
						continue;
					for (int i = 0; i < config.UnlockLevel.Count; i++)
					{
						if (building.Level >= config.UnlockLevel[i])
						{
							// A slot counts as free when the building has no out-buildings at all
							// or has none at index i+1.
							if(building.OutBuildings.Count<=0||!building.OutBuildings.ContainsKey(i+1))
							{
								foreach (var outbuilding in playerData.OutBuildingDic)
								{
									if(config.Outbuildings.Contains(outbuilding.Value.ConfigId))
									{
										NotifyOutBuildingInset notifyOutBuildingInset=new NotifyOutBuildingInset{
											BuildingId=building.BuildingId,
											IndexId=i+1,
											OutBuildingUid=outbuilding.Value.UId
										};
										var updateEvent=new OutBuildingInsetSyncEventData
										{
											NotifyOutBuildingInset=notifyOutBuildingInset,
											UpdateTime = playerData.UpdateTime
										};
										if (updateEvent.IsEventValid(playerData))
										{
											PlayerState.UpdateState(playerData, updateEvent, playerData.UpdateTime);

											var outBuildingInsetCMDWrapper = new CmdWrapper
											{
												CmdType = CmdWrapper.Types.CmdType.NotifyOutBuildingInset,
												CmdData = notifyOutBuildingInset.ToByteString()};
											Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
											Console.WriteLine(notifyOutBuildingInset);
											return outBuildingInsetCMDWrapper;
										}
									}
								}
							}
						}
					}
				}	
			}
				
			return null;
			
		}

		protected override void DirectUpdate(PlayerData playerData)
		{
			BuildingInfo buildingInfo=BuildingManager.InsetOutBuilding(playerData,NotifyOutBuildingInset.BuildingId,
			NotifyOutBuildingInset.IndexId,NotifyOutBuildingInset.OutBuildingUid);
			FunUtil.SafePostEvent(EventHelper.OutBuildingInsetAction,buildingInfo);
		}
	}
#endregion
	
#region 要塞制造
		/// <summary>
		/// Crafts out-buildings from the player's pooled materials.
		/// </summary>
		public class OutBuildingMixtureSyncEventData: UserActionSyncEventData
	{
		 public NotifyOutBuildingMixture NotifyOutBuildingMixture;
		 
		public override bool IsEventValid(PlayerData playerData)
		{
			if (!base.IsEventValid(playerData))
			{
				return false;
			}
			var result = BuildingManager.CheckOutBuildingMixture(playerData, NotifyOutBuildingMixture);
			if (result != CmdWrapper.Types.ResultCode.Success)
			{			
				return false;
			}

			return true;
		}

		/// <summary>
		/// For each owned out-building config with a nonzero MaterialCost, requests as many units
		/// as the player's total materials can pay for. The first request that validates is
		/// returned.
		/// </summary>
		public override CmdWrapper GetUserAction(PlayerData playerData)
		{
			foreach (var item in playerData.OutBuildingDic)
			{
				Outbuildings config=GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(item.Value.ConfigId);
				if(config==null||config.MaterialCost==0)
					continue;
				long allMaterials=playerData.GetAllResourceByResourceType(ResourceType.Material);
				if(allMaterials>=config.MaterialCost)
				{
					// Integer division rounds down. For example, 250 materials at a cost of 100
					// gives a Num of 2, with the remaining 50 left unspent.
					int num=(int)allMaterials/config.MaterialCost;
					NotifyOutBuildingMixture notifyOutBuildingMixture=new NotifyOutBuildingMixture{
						OutBuildingCfgId=item.Value.ConfigId,
						Num=num
					};
					var updateEvent=new OutBuildingMixtureSyncEventData
					{
						NotifyOutBuildingMixture=notifyOutBuildingMixture,
						UpdateTime = playerData.UpdateTime
					};
					if (updateEvent.IsEventValid(playerData))
					{
						PlayerState.UpdateState(playerData, updateEvent, playerData.UpdateTime);

						var outBuildingMixtureCMDWrapper = new CmdWrapper
						{
							CmdType = CmdWrapper.Types.CmdType.NotifyOutBuildingMixture,
							CmdData = notifyOutBuildingMixture.ToByteString()};
						Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
						Console.WriteLine(notifyOutBuildingMixture);
						return outBuildingMixtureCMDWrapper;
					}
				}
			}	
				
			return null;
			
		}

		/// <summary>
		/// The crafted units are added first and the materials are deducted afterwards. The posted
		/// info is looked up by config id, not by uid.
		/// </summary>
		protected override void DirectUpdate(PlayerData playerData)
		{
			BuildingManager.OutBuildingMixture(playerData,NotifyOutBuildingMixture.OutBuildingCfgId,
			NotifyOutBuildingMixture.Num);
			BuildingManager.SubMaterialsByOutBuilding(playerData,NotifyOutBuildingMixture.OutBuildingCfgId,
			NotifyOutBuildingMixture.Num);
			OutBuildingInfo info=playerData.GetOutBuildingInfoByCfgId(NotifyOutBuildingMixture.OutBuildingCfgId);
			FunUtil.SafePostEvent(EventHelper.OutBuildingMixtureAction,info);
		}
	}
	#endregion

#region 要塞去除
	/// <summary>
	/// Clears an occupied slot of a building.
	/// </summary>
	public class OutBuildingRemoveSyncEventData: UserActionSyncEventData
	{
		 public NotifyOutBuildingRemove NotifyOutBuildingRemove;
		 
		public override bool IsEventValid(PlayerData playerData)
		{
			if (!base.IsEventValid(playerData))
			{
				return false;
			}
			var result = BuildingManager.CheckOutBuildingRemove(playerData, NotifyOutBuildingRemove);
			if (result != CmdWrapper.Types.ResultCode.Success)
			{			
				return false;
			}

			return true;
		}

		/// <summary>
		/// Proposes removing whatever occupies each slot of each building. The first removal that
		/// passes validation is applied and returned.
		/// </summary>
		public override CmdWrapper GetUserAction(PlayerData playerData)
		{
			foreach (var building in playerData.BuildingDic.Values)
			{
				if(building.OutBuildings.Count>0)
				{
					foreach (var item in building.OutBuildings)
					{
						BuildingBasic config=GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(building.TypeId);
						if(config==null)
							continue;
						NotifyOutBuildingRemove notifyOutBuildingRemove=new NotifyOutBuildingRemove{
							BuildingId=building.BuildingId,
							IndexId=item.Key,
						};
						var updateEvent=new OutBuildingRemoveSyncEventData
						{
							NotifyOutBuildingRemove=notifyOutBuildingRemove,
							UpdateTime = playerData.UpdateTime
						};
						if (updateEvent.IsEventValid(playerData))
						{
							PlayerState.UpdateState(playerData, updateEvent, playerData.UpdateTime);

							var outBuildingRemoveCMDWrapper = new CmdWrapper
							{
								CmdType = CmdWrapper.Types.CmdType.NotifyOutBuildingRemove,
								CmdData = notifyOutBuildingRemove.ToByteString()};
							Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
							Console.WriteLine(notifyOutBuildingRemove);
							return outBuildingRemoveCMDWrapper;
						}
					}
				}
			}	
				
			return null;
			
		}

		protected override void DirectUpdate(PlayerData playerData)
		{
			// GetUserAction leaves ItemUid unset, so generated removals pass its default value.
			BuildingInfo info=BuildingManager.RemoveOutBuilding(playerData,NotifyOutBuildingRemove.BuildingId,
			NotifyOutBuildingRemove.IndexId,NotifyOutBuildingRemove.ItemUid);
			FunUtil.SafePostEvent(EventHelper.OutBuildingRemoveAction,info);
		}
	}
	#endregion
#endregion

	/// <summary>
	/// Carries battle result data only. DirectUpdate is empty, so applying this event changes no
	/// local state.
	/// </summary>
	public class PvpInfoUploadSyncEventData : UserActionSyncEventData
	{
		public  string BattleId;
		public  long WinId;
		public  long LoseId;
		public  List<ResourceMsg> Resource;

		protected override void DirectUpdate(PlayerData playerData)
		{
		}
	}

	/// <summary>
	/// Carries mail ids only, and its empty DirectUpdate leaves local state unchanged.
	/// </summary>
	public class TakeRewardSyncEventData : UserActionSyncEventData
	{
		public List<string> MailIds;

		protected override void DirectUpdate(PlayerData playerData)
		{
		}
	}

	#region RoadBuildEventData
	/// <summary>
	/// Derives straight from SyncEventData and has no GetUserAction. The validated NotifyRoadBuild
	/// and the attached RoadInfo are both handed to RoadManager.
	/// </summary>
	public class RoadBuildSyncEventData : SyncEventData
	{
		public NotifyRoadBuild NotifyRoadBuild;
		public RoadInfo RoadInfo;

		public override bool IsEventValid(PlayerData playerData)
		{
			if (!base.IsEventValid(playerData))
			{
				return false;
			}

			return RoadManager.CheckRoadBuildConditions(playerData, NotifyRoadBuild) == CmdWrapper.Types.ResultCode.Success;
		}

		protected override void DirectUpdate(PlayerData playerData)
		{
			RoadManager.UpdateBuildRoad(playerData, NotifyRoadBuild, RoadInfo);
		}
	}
	#endregion
	#region RoadDestroyEventData
	/// <summary>
	/// Validates the destroy request against RoadManager and then applies it with no UI event.
	/// </summary>
	public class RoadDestroySyncEventData : SyncEventData
	{
		public NotifyRoadDestroy NotifyRoadDestroy;

		public override bool IsEventValid(PlayerData playerData)
		{
			if (!base.IsEventValid(playerData))
			{
				return false;
			}

			return RoadManager.CheckRoadDestroyConditions(playerData, NotifyRoadDestroy) == CmdWrapper.Types.ResultCode.Success;
		}

		protected override void DirectUpdate(PlayerData playerData)
		{
			RoadManager.UpdataDestroyRoad(playerData, NotifyRoadDestroy);
		}
	}
	#endregion
	#region PutOutFire

	/// <summary>
	/// Unlike the other events, a failed check posts SyncErrorEvent with the result code's name.
	/// Validation inspects reqPutOutFire, while DirectUpdate uses only val.
	/// </summary>
	public class PutOutFireSyncEventData : UserActionSyncEventData
	{
		public ReqPutOutFire reqPutOutFire;
		public float val;

		public override bool IsEventValid(PlayerData playerData)
		{
			if (!base.IsEventValid(playerData))
			{
				return false;
			}

			var result = CityWallManager.CheckPutOutFireConditions(playerData, reqPutOutFire);
			if (result != CmdWrapper.Types.ResultCode.Success)
			{
				FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, result.ToString());
				return false;
			}

			return true;
		}

		protected override void DirectUpdate(PlayerData playerData)
		{
			CityWallManager.PutOutFire(playerData, val);
		}
	}
	#endregion
	
	#region 加速行军队列
	
	/// <summary>
	/// Speeds up timed queues, either with a speed-up item or with currency.
	/// </summary>
	public class SpeedQueueSyncEventData:UserActionSyncEventData
	{
		public NotifySpeedQueue NotifySpeedQueue;

		/// <summary>
		/// March queues are tried first and hospital queues after them. For each queue, an
		/// item-based speed-up is tried if the player owns a matching item, and if that is absent
		/// or invalid, a currency payment is tried when CODPoint covers the cost. The first valid
		/// attempt is returned. ArmsBuild queues are never generated here, though DirectUpdate
		/// handles them.
		/// </summary>
		public override CmdWrapper GetUserAction(PlayerData playerData)
		{
			//行军
			var item = playerData.GetPropSpeedItemByType(SpeedItemType.Army);
			foreach (var armyQueueInfoKeyVal in playerData.ArmyQueueDic)
			{
				var armyQueueInfo = armyQueueInfoKeyVal.Value;
				//剩余时间 以秒单位
				long time = (int)(armyQueueInfo.EndTime - playerData.UpdateTime) / 1000;
				var notiry = new NotifySpeedQueue
				{
					QueueId = armyQueueInfo.Id,
					QueueType = (int) QueueType.March
				};

				if (item != null)
				{
					 
					var propItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
					// This is a ceiling division. For example, 125 seconds with Param3 = 60 gives
					// 2 with a remainder, so 3 items are needed. If only 2 are owned, Num becomes
					// 2 and the speed-up is partial.
					int tempNeedCout = (int)time / propItem.Param3;
					if (time % propItem.Param3 != 0) tempNeedCout++; //是否需要除尽，除不尽需要n+1
					notiry.IsUseCurrency = 0;
					notiry.ItemId = item.Id;
					notiry.Num = Math.Min(item.Count, tempNeedCout);;
					var updateEvent = new SpeedQueueSyncEventData
					{
						NotifySpeedQueue = notiry,
						UpdateTime = playerData.UpdateTime
					};
					if (updateEvent.IsEventValid(playerData))
					{
						PlayerState.UpdateState(playerData, updateEvent, playerData.UpdateTime);
						var cmd = new CmdWrapper
						{
							CmdType = CmdWrapper.Types.CmdType.NotifySpeedQueue,
							CmdData = notiry.ToByteString()
						};

						Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
						Console.WriteLine(notiry);
						return cmd;
					}
				}

				// time is already in seconds here and is passed as is for conversion to gold.
				var codspeed = playerData.TimeExchangeToGold(ExchangeType.ExchangeProductTime, (int)time);
				if (playerData.CODPoint >= codspeed)
				{
					notiry.IsUseCurrency = 1;
					notiry.Num = codspeed;
					var updateEvent = new SpeedQueueSyncEventData
					{
						NotifySpeedQueue = notiry,
						UpdateTime = playerData.UpdateTime
					};
					if (updateEvent.IsEventValid(playerData))
					{
						PlayerState.UpdateState(playerData, updateEvent, playerData.UpdateTime);
						var cmd = new CmdWrapper
						{
							CmdType = CmdWrapper.Types.CmdType.NotifySpeedQueue,
							CmdData = notiry.ToByteString()
						};

						Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
						Console.WriteLine(notiry);
						return cmd;
					}
				}
			}

			// Hospital queues use the same item-then-currency scheme, with the Wounded item type
			// and the ExchangeRecoverTime rate.
			var propWoundedItem = playerData.GetPropSpeedItemByType(SpeedItemType.Wounded);
			//治疗伤员
			foreach (var hospitalInfosQueue in playerData.MapHospitalTreatQue)
			{
				long time = (int)(hospitalInfosQueue.Value.EndTime - playerData.UpdateTime) / 1000;
				var notiry = new NotifySpeedQueue()
				{
					QueueId = hospitalInfosQueue.Value.Id,
					QueueType = (int) QueueType.CureSolider
				};
				if (propWoundedItem != null)
				{

					
					var propItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(propWoundedItem.ItemId);
					int tempNeedCout = (int)time / propItem.Param3;
					if (time % propItem.Param3 != 0) tempNeedCout++; //是否需要除尽，除不尽需要n+1
					notiry.IsUseCurrency = 0;
					notiry.ItemId = propWoundedItem.Id;
					notiry.Num = Math.Min(propWoundedItem.Count, tempNeedCout);;
					var updateEvent = new SpeedQueueSyncEventData
					{
						NotifySpeedQueue = notiry,
						UpdateTime = playerData.UpdateTime
					};
					if (updateEvent.IsEventValid(playerData))
					{
						PlayerState.UpdateState(playerData, updateEvent, playerData.UpdateTime);
						var cmd = new CmdWrapper
						{
							CmdType = CmdWrapper.Types.CmdType.NotifySpeedQueue,
							CmdData = notiry.ToByteString()
						};

						Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
						Console.WriteLine(notiry);
						return cmd;
					}
				}

				var coses = playerData.TimeExchangeToGold(ExchangeType.ExchangeRecoverTime, (int)time);
				if (playerData.CODPoint >= coses)
				{
					notiry.IsUseCurrency = 1;
					notiry.Num = coses;
					var updateEvent = new SpeedQueueSyncEventData
					{
						NotifySpeedQueue = notiry,
						UpdateTime = playerData.UpdateTime
					};
					if (updateEvent.IsEventValid(playerData))
					{
						PlayerState.UpdateState(playerData, updateEvent, playerData.UpdateTime);
						var cmd = new CmdWrapper
						{
							CmdType = CmdWrapper.Types.CmdType.NotifySpeedQueue,
							CmdData = notiry.ToByteString()
						};

						Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
						Console.WriteLine(notiry);
						return cmd;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Dispatches on the queue type. Any other type reaches no manager call, but the three
		/// refresh events are still posted.
		/// </summary>
		protected override void DirectUpdate(PlayerData playerData)
		{
			switch ((QueueType) NotifySpeedQueue.QueueType)
			{
				case QueueType.March:
					MarchSyncManager.SpeedQueue(playerData,NotifySpeedQueue);
					break;                             
				case QueueType.ArmsBuild:
					ArmyManager.SpeedQueue(playerData,NotifySpeedQueue);
					break;
				case QueueType.CureSolider:
					HospitalManager.SpeedQueue(playerData,NotifySpeedQueue);
					break;
			}
			
			FunUtil.SafePostEvent(EventHelper.ItemUpdate);
			FunUtil.SafePostEvent(EventHelper.OnQueueInfoChanged);
			FunUtil.SafePostEvent(EventHelper.RefreshBuildingBaseViewProgressBar);
		}
	}
	
	#endregion
	
	/// <summary>
	/// Base for all sync events. It provides the timestamp gate and the apply-then-record step.
	/// </summary>
	public abstract class SyncEventData
	{

	
		/// <summary>
		/// Compared against playerData.UpdateTime, so it must use the same time unit.
		/// </summary>
		public long UpdateTime;

		/// <summary>
		/// Rejects events older than the player's state; equal or newer timestamps pass.
		/// </summary>
		public virtual bool IsEventValid(PlayerData playerData)
		{
			return UpdateTime >= playerData.UpdateTime;
		}

		/// <summary>
		/// Hook for rejected events; it does nothing by default.
		/// </summary>
		public virtual void ProcessInvalidEvent(PlayerData playerData)
		{ }

		/// <summary>
		/// Needs an exact timestamp match and throws InvalidOperationException otherwise.
		/// DirectUpdate runs before the event is added to SyncEventDataList, so an exception inside
		/// it leaves the event unrecorded.
		/// </summary>
		public virtual void UpdateStateWithEvent(PlayerData playerData)
		{
			if (playerData.UpdateTime != UpdateTime)
			{
				throw new InvalidOperationException();
			}

			DirectUpdate(playerData);
			playerData.SyncEventDataList.Add(this);
		}

		/// <summary>
		/// Applies the event to the player state; events that change nothing locally keep this empty body.
		/// </summary>
		protected virtual void DirectUpdate(PlayerData playerData)
		{ }
	}
}
