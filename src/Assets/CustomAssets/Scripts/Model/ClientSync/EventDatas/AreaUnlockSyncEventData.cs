/*
 * Turns an unlock of a map area into a sync event. GetUserAction scans every configured area and
 * builds a NotifyUnlockArea for the first one the player can unlock. It applies that event to the
 * player data and returns it wrapped as a command. IsEventValid adds the area manager's
 * unlock-condition check on top of the base check, and DirectUpdate charges the cost and marks the
 * area unlocked.
 */
namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
	using System;
	using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
	using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
	using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
	using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
	using Assets.CustomAssets.Scripts.Model.Gds;
	using Com.Albetro.Cod.Protocol;
	using Google.Protobuf;
	using UFramework;
	using UnityEngine;
	
	/// <summary>
	/// SyncEventData of AreaUnlock.
	/// </summary>
	public class AreaUnlockSyncEventData : UserActionSyncEventData
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AreaUnlockSyncEventData"/> class.
		/// </summary>
		public AreaUnlockSyncEventData()
		{
		}
		
		#region Fields
		/// <summary>
		/// Request of unlock area.
		/// </summary>
		public NotifyUnlockArea NotifyUnlockArea;
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Gets user action.
		/// </summary>
		/// <param name="playerData">Specific player data.</param>
		/// <returns>CmdWrapper.</returns>
		public override CmdWrapper GetUserAction(PlayerData playerData)
		{
			// The keys of the area-unlock table are the candidate area ids, and the first id in
			// the dictionary's enumeration order that yields a valid event wins.
			var areaUnlockDic = GdsManager.Instance.GetGds<GdsAreaUnlcok>().GetAllItem();
			foreach (var areaId in areaUnlockDic.Keys)
			{
				// Areas already unlocked or still unlocking are never offered again.
				if (AreaManager.IsAreaUnlocked(playerData, areaId) || AreaManager.IsAreaUnlocking(playerData, areaId))
				{
					continue;
				}
				
				var notifyUnlockArea = new NotifyUnlockArea
				{
					AreaId = areaId,
					IsInstantUnlock = false,
				};
				// The timed unlock (IsInstantUnlock false) is tried first, and the same message is
				// switched to instant unlock only when the timed attempt fails either check.
				if (AreaManager.CheckUnlockAreaConditions(playerData, notifyUnlockArea) == CmdWrapper.Types.ResultCode.Success)
				{
					var areaUnlockSyncEventData = new AreaUnlockSyncEventData { NotifyUnlockArea = notifyUnlockArea, UpdateTime = playerData.UpdateTime };
					if (areaUnlockSyncEventData.IsEventValid(playerData))
					{
						// The event is applied to playerData here, so the returned command
						// describes a change that has already been recorded.
						PlayerState.UpdateState(playerData, areaUnlockSyncEventData, playerData.UpdateTime);
						var cmdWrapper = new CmdWrapper
						{
							CmdType = CmdWrapper.Types.CmdType.NotifyUnlockArea,
							CmdData = notifyUnlockArea.ToByteString(),
						};
				Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
				
				Console.WriteLine(notifyUnlockArea);
						return cmdWrapper;
					}
				}
				
				// The same message object is reused; this is reached when the timed attempt failed
				// the condition check or the event's own validity check.
				notifyUnlockArea.IsInstantUnlock = true;
				if (AreaManager.CheckUnlockAreaConditions(playerData, notifyUnlockArea) == CmdWrapper.Types.ResultCode.Success)
				{
					var areaUnlockSyncEventData = new AreaUnlockSyncEventData { NotifyUnlockArea = notifyUnlockArea, UpdateTime = playerData.UpdateTime };
					if (areaUnlockSyncEventData.IsEventValid(playerData))
					{
						PlayerState.UpdateState(playerData, areaUnlockSyncEventData, playerData.UpdateTime);
						var cmdWrapper = new CmdWrapper
						{
							CmdType = CmdWrapper.Types.CmdType.NotifyUnlockArea,
							CmdData = notifyUnlockArea.ToByteString(),
						};
				Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
				
				Console.WriteLine(notifyUnlockArea);
						return cmdWrapper;
					}
				}
			}
			
			// Null means no area could be unlocked in either mode.
			return null;
		}
		
		/// <summary>
		/// Determines whether the specified playerData is event valid.
		/// </summary>
		/// <param name="playerData">The playerData.</param>
		/// <returns>Indicate whether the <c>AreaUnlockSyncEventData</c> is valid.</returns>
		public override bool IsEventValid(PlayerData playerData)
		{
			if (!base.IsEventValid(playerData))
			{
				return false;
			}
			
			// The same condition check GetUserAction runs is repeated here, so an event built
			// anywhere else is held to the same unlock rules after the base check passes.
			if (AreaManager.CheckUnlockAreaConditions(playerData, NotifyUnlockArea) != CmdWrapper.Types.ResultCode.Success)
			{
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Directly update proto data.
		/// </summary>
		/// <param name="playerData">The player data.</param>
		protected override void DirectUpdate(PlayerData playerData)
		{
			// Costs for the chosen mode are taken before the area is unlocked, and the instant
			// flag is passed to both calls.
			AreaManager.SubAllCost(playerData, NotifyUnlockArea.IsInstantUnlock);
			AreaManager.UnlockArea(playerData, NotifyUnlockArea.AreaId, NotifyUnlockArea.IsInstantUnlock);
		}
		#endregion
	}
}
