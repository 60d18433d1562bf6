/*
 * Turns placing a new level-1 building into a sync event and produces one in three ways.
 * GetUserAction picks and applies the first valid build, GetAllUsableList lists candidate commands
 * without applying them, and GetParameterInfo reports which values remain possible for one
 * parameter once the earlier ones are fixed. KeyDependency sets the parameter order TypeId,
 * Direction, IsInstantFinish, X, Y, which matches indexes 0 to 4 in GetParameterInfo. The private
 * Can* helpers search a 40 by 40 tile grid by changing a NotifyBuildingBuild that the event object
 * also holds, so each IsEventValid call sees the latest trial values.
 */
namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
	using System;
	using System.Collections.Generic;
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
	/// SyncEventData of BuildingBuild.
	/// </summary>
	public class BuildingBuildSyncEventData : UserActionSyncEventData
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BuildingBuildSyncEventData"/> class.
		/// </summary>
		public BuildingBuildSyncEventData()
		{
		}
		
		#region Fields
		/// <summary>
		/// Request of build building.
		/// </summary>
		public NotifyBuildingBuild NotifyBuildingBuild;
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets the description of key dependency.
		/// </summary>
		/// <value>KeyDependency.</value>
		protected override KeyDependency KeyDependency
		{
			get
			{
				// A new tree is built on every read, and each key has one child, so the chain runs
				// TypeId, Direction, IsInstantFinish, X, Y.
				return new KeyDependency
				{
					Key = "BuildingBuildSyncEventData",
					ChildKeyDependencyList = new List<KeyDependency>
					{
						new KeyDependency
						{
							Key = "TypeId",
							ChildKeyDependencyList = new List<KeyDependency>
							{
								new KeyDependency
								{
									Key = "Direction",
									ChildKeyDependencyList = new List<KeyDependency>
									{
										new KeyDependency
										{
											Key = "IsInstantFinish",
										ChildKeyDependencyList = new List<KeyDependency>
										{
										
								new KeyDependency
								{
									Key = "X",
									ChildKeyDependencyList = new List<KeyDependency>
									{
										new KeyDependency
										{
											Key = "Y",
										},
									},
								},
						
										},
										},
									},
								},
							},
						},
					},
				};
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Determines whether the specified playerData is event valid.
		/// </summary>
		/// <param name="playerData">The playerData.</param>
		/// <returns>Indicate whether the <c>BuildingBuildSyncEventData</c> is valid.</returns>
		public override bool IsEventValid(PlayerData playerData)
		{
			if (!base.IsEventValid(playerData))
			{
				return false;
			}
			
			// Validity covers the whole message (type, instant flag, position and direction) as
			// judged by CheckBuildingBuildConditions.
			return BuildingManager.CheckBuildingBuildConditions(playerData, NotifyBuildingBuild) == CmdWrapper.Types.ResultCode.Success;
		}

		/// <summary>
		/// Gets user action.
		/// </summary>
		/// <param name="playerData">Specific player data.</param>
		/// <returns>CmdWrapper.</returns>
		public override CmdWrapper GetUserAction(PlayerData playerData)
		{
			// When the build queue check fails, no command is produced and no table is read.
			if (!BuildingManager.CheckBuildingQueueCountVaild(playerData))
			{
				return null;
			}
			
			// Candidate types come from each region's BuildingID list, so a type listed in two
			// regions is tried twice.
			var buildingDic = GdsManager.Instance.GetGds<GdsRegion>().GetAllItem().Values;
			foreach (var region in buildingDic)
			{
				foreach (var buildTypeId in region.BuildingID)
				{
					if (BuildingManager.CheckBuildingTypeIdValid(playerData, buildTypeId))
					{
						var isInstantFinish = false;
						// This is the type's level-1 row. Instant finish is preferred when the
						// build time for that level is within the player's free build time; for
						// example, a build time of 240 against a free time of 300 starts as
						// instant.
						var buildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(buildTypeId, 1);
						if (buildingLevel != null && BuildingManager.GetBuildTime(playerData, buildingLevel.BuildTime, buildingLevel.Level) <= playerData.BuildBaseFreeTime)
						{
							isInstantFinish = true;
						}
						// If the preferred mode is not allowed, the other mode is tried, and the
						// type is skipped only when neither mode is allowed.
						if (!BuildingManager.CheckBuildingInstantFinishValid(playerData, buildTypeId, isInstantFinish))
						{
							isInstantFinish = !isInstantFinish;
							if (!BuildingManager.CheckBuildingInstantFinishValid(playerData, buildTypeId, isInstantFinish))
							{
								continue;
							}
						}
						// Tiles are scanned row by row from (0,0) to (39,39), and each tile that
						// passes the position check is tried in every direction before the scan
						// moves on.
						for (var i = 0; i != 40; ++i)
						{
							for (var j = 0; j != 40; ++j)
							{
								if (BuildingManager.CheckBuildingPositionVaild(playerData, buildTypeId, i, j, -1))
								{
									var directionArray = (BuildingDirection[])Enum.GetValues(typeof(BuildingDirection));
									foreach (var m_Direction in directionArray)
									{
										var notifyBuildingBuild = new NotifyBuildingBuild
										{
											TypeId = buildTypeId,
											IsInstantFinish = isInstantFinish,
											Position = new TileCoordinate { X = i, Z = j },
											Direction = m_Direction,
										};
										var buildingBuildSyncEventData = new BuildingBuildSyncEventData { NotifyBuildingBuild = notifyBuildingBuild, UpdateTime = playerData.UpdateTime };
										// Full validity is checked for each direction, because the
										// position check takes no direction.
										if (buildingBuildSyncEventData.IsEventValid(playerData))
										{
											// The build is applied to playerData here, so the
											// returned command describes a change that has already
											// been made.
											PlayerState.UpdateState(playerData, buildingBuildSyncEventData, playerData.UpdateTime);
											var cmdWrapper = new CmdWrapper
											{
												CmdType = CmdWrapper.Types.CmdType.NotifyBuildingBuild,
												CmdData = notifyBuildingBuild.ToByteString(),
											};
				Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
				
				Console.WriteLine(notifyBuildingBuild);
											return cmdWrapper;
										}
									}
								}
							}
						}
					}
				}
			}
			
			// Null when no combination of type, mode, tile and direction passes.
			return null;
		}

		/// <summary>
		/// Gets all usable game command list.
		/// </summary>
		/// <param name="playerData">Specific player data.</param>
		/// <returns>List of CmdWrapper.</returns>
		public override List<CmdWrapper> GetAllUsableList(PlayerData playerData)
		{
			// Unlike GetUserAction, this reads every type in the basic building table and never
			// calls IsEventValid or changes playerData; a tile only has to pass the position
			// check.
			var result = new List<CmdWrapper>();
			var buildingDic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetAllItem().Keys;
			foreach (var buildTypeId in buildingDic)
			{
				if (BuildingManager.CheckBuildingTypeIdValid(playerData, buildTypeId))
				{
					var isInstantFinish = false;
					// Non-instant is the primary mode; a type falls back to instant only, or is
					// skipped when neither mode is allowed.
					if (!BuildingManager.CheckBuildingInstantFinishValid(playerData, buildTypeId, false))
					{
						isInstantFinish = true;
						if (!BuildingManager.CheckBuildingInstantFinishValid(playerData, buildTypeId, true))
						{
							continue;
						}
					}
					for (var i = 0; i != 40; ++i)
					{
						for (var j = 0; j != 40; ++j)
						{
							if (BuildingManager.CheckBuildingPositionVaild(playerData, buildTypeId, i, j, -1))
							{
								var directionArray = (BuildingDirection[])Enum.GetValues(typeof(BuildingDirection));
								// Each passing tile yields one command per direction, plus an
								// instant copy when both modes are allowed, so with n directions a
								// tile can add 2n commands.
								foreach (var m_Direction in directionArray)
								{
									var notifyBuildingBuild = new NotifyBuildingBuild
									{
										TypeId = buildTypeId,
										IsInstantFinish = isInstantFinish,
										Position = new TileCoordinate { X = i, Z = j },
										Direction = m_Direction,
									};
									var cmdWrapper = new CmdWrapper
									{
										CmdType = CmdWrapper.Types.CmdType.NotifyBuildingBuild,
										CmdData = notifyBuildingBuild.ToByteString(),
									};
									result.Add(cmdWrapper);
									if (result.Count == 1)
									{
				Console.WriteLine(notifyBuildingBuild);
									}
									
									// When the primary mode is already instant, no second copy is
									// added.
									if (isInstantFinish)
									{
										continue;
									}
									if (BuildingManager.CheckBuildingInstantFinishValid(playerData, buildTypeId, true))
									{
										var notifyBuildingBuild2 = new NotifyBuildingBuild
										{
											TypeId = buildTypeId,
											IsInstantFinish = true,
											Position = new TileCoordinate { X = i, Z = j },
											Direction = m_Direction,
										};
										var cmdWrapper2 = new CmdWrapper
										{
											CmdType = CmdWrapper.Types.CmdType.NotifyBuildingBuild,
											CmdData = notifyBuildingBuild2.ToByteString(),
										};
										result.Add(cmdWrapper2);
										if (result.Count == 1)
										{
				Console.WriteLine(notifyBuildingBuild2);
										}
									}
									notifyBuildingBuild.IsInstantFinish = false;
								}
							}
						}
					}
				}
			}

			// An empty list means no type had both an allowed mode and a free tile.
			return result;
		}

		/// <summary>
		/// Gets parameter information of current sync event data.
		/// </summary>
		/// <param name="playerData">Specific player data.</param>
		/// <param name="determinedParameters">Pair list of determined key and value.</param>
		/// <param name="index">Index of parameter.</param>
		/// <param name="key">Key of parameter.</param>
		/// <returns>ParameterInfo.</returns>
		public override ParameterInfo GetParameterInfo(PlayerData playerData, List<KeyValuePair<string, double>> determinedParameters, int index, string key)
		{
			// Enums stays null for indexes 0, 1, 3 and 4 when no value fits, while index 2 always
			// gets a list.
			var parameterInfo = new ParameterInfo
			{
				Key = key,
			};
			// One message and one event object are shared by every trial below; the helpers
			// overwrite the message's fields, so the event validates whatever was set last.
			var notifyBuildingBuild = new NotifyBuildingBuild
			{
				IsInstantFinish = false,
			};
			var buildingBuildSyncEventData = new BuildingBuildSyncEventData { NotifyBuildingBuild = notifyBuildingBuild, UpdateTime = playerData.UpdateTime };
			switch (index)
			{
				case 0: //TypeId
					var buildingDic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetAllItem().Keys;
					foreach (var buildTypeId in buildingDic)
					{
						notifyBuildingBuild.TypeId = buildTypeId;
						// A type is offered only if, with non-instant finish, some direction and
						// tile make the event valid.
						if (!CanTypeIdBuild(playerData, notifyBuildingBuild, buildingBuildSyncEventData))
						{
							continue;
						}
						if (parameterInfo.Enums == null)
						{
							parameterInfo.Enums = new List<double>();
						}
						parameterInfo.Enums.Add(buildTypeId);
					}
					break;
				case 1: //Direction
					// determinedParameters is read by position, so it must hold the earlier
					// parameters in KeyDependency order; the values arrive as doubles and are cast
					// back.
					notifyBuildingBuild.TypeId = (int)determinedParameters[0].Value;
					var directionArray = (BuildingDirection[])Enum.GetValues(typeof(BuildingDirection));
					foreach (var direction in directionArray)
					{
						notifyBuildingBuild.Direction = direction;
						if (!CanDirectionBuild(playerData, notifyBuildingBuild, buildingBuildSyncEventData))
						{
							continue;
						}
						if (parameterInfo.Enums == null)
						{
							parameterInfo.Enums = new List<double>();
						}
						parameterInfo.Enums.Add((int)direction);
					}
					break;
				case 2: //IsInstantBuild
					notifyBuildingBuild.TypeId = (int)determinedParameters[0].Value;
					notifyBuildingBuild.Direction = (BuildingDirection)((int)determinedParameters[1].Value);
					// 0 (non-instant) is always offered without any check, and 1 is added only
					// when instant finish works for this type and direction at some tile.
					parameterInfo.Enums = new List<double> { 0 };
					notifyBuildingBuild.IsInstantFinish = true;
					if (CanDirectionBuild(playerData, notifyBuildingBuild, buildingBuildSyncEventData))
					{
						parameterInfo.Enums.Add(1);
					}
					break;
				case 3: //Position.X
					notifyBuildingBuild.TypeId = (int)determinedParameters[0].Value;
					notifyBuildingBuild.Direction = (BuildingDirection)((int)determinedParameters[1].Value);
					// The flag arrives as a double, so a value within 0.0001 of 1 means instant,
					// and anything else, such as 0 or 0.5, means not instant.
					notifyBuildingBuild.IsInstantFinish = Math.Abs(determinedParameters[2].Value - 1) < 0.0001;
					for (var i = 0; i != 40; ++i)
					{
						// CanYBuild takes i as the X index and succeeds if any Z from 0 to 39
						// makes the event valid.
						if (!CanYBuild(playerData, notifyBuildingBuild, i, buildingBuildSyncEventData))
						{
							continue;
						}
						if (parameterInfo.Enums == null)
						{
							parameterInfo.Enums = new List<double>();
						}
						parameterInfo.Enums.Add(i);
					}
					break;
				case 4: //Position.Z
					notifyBuildingBuild.TypeId = (int)determinedParameters[0].Value;
					notifyBuildingBuild.Direction = (BuildingDirection)((int)determinedParameters[1].Value);
					notifyBuildingBuild.IsInstantFinish = Math.Abs(determinedParameters[2].Value - 1) < 0.0001;
					var coor = new TileCoordinate
					{
						X = (int)determinedParameters[3].Value,
					};
					// coor is the object placed in Position, so setting coor.Z below changes the
					// position that IsEventValid reads.
					notifyBuildingBuild.Position = coor;
					for (var j = 0; j != 40; ++j)
					{
						coor.Z = j;
						if (!buildingBuildSyncEventData.IsEventValid(playerData))
						{
							continue;
						}
						if (parameterInfo.Enums == null)
						{
							parameterInfo.Enums = new List<double>();
						}
						parameterInfo.Enums.Add(j);
					}
					break;
				default:
					// Indexes outside 0 to 4 have no parameter and return null.
					return null;
			}
			return parameterInfo;
		}
		
		/// <summary>
		/// Directly update proto data.
		/// </summary>
		/// <param name="playerData">The player data.</param>
		protected override void DirectUpdate(PlayerData playerData)
		{
			// Costs for level 1 in the chosen mode are taken before the building is created, and
			// the new building is then posted to listeners of the begin-build event.
			BuildingManager.SubAllCost(playerData, NotifyBuildingBuild.TypeId, 1, NotifyBuildingBuild.IsInstantFinish);
			var newBuildingInfo = BuildingManager.CreateBuilding(playerData, NotifyBuildingBuild.TypeId, 1, NotifyBuildingBuild.Position.X, NotifyBuildingBuild.Position.Z, NotifyBuildingBuild.Direction, NotifyBuildingBuild.IsInstantFinish);
			FunUtil.SafePostEvent(EventHelper.BuildingBeginBuildAction, newBuildingInfo);
		}

		/// <summary>
		/// Determines whether the typeId can build.
		/// </summary>
		/// <param name="playerData">The player data.</param>
		/// <param name="notifyBuildingBuild">The notifyBuildingBuild.</param>
		/// <param name="buildingBuildSyncEventData">The buildingBuildSyncEventData.</param>
		/// <returns>Indicate whether the typeId can build.</returns>
		private static bool CanTypeIdBuild(PlayerData playerData, NotifyBuildingBuild notifyBuildingBuild, SyncEventData buildingBuildSyncEventData)
		{
			// The type and mode must both pass before any direction is searched. The loop leaves
			// Direction set on the shared message, either to the first working direction or to the
			// last one tried.
			if (BuildingManager.CheckBuildingTypeIdValid(playerData, notifyBuildingBuild.TypeId)
				&& BuildingManager.CheckBuildingInstantFinishValid(playerData, notifyBuildingBuild.TypeId, notifyBuildingBuild.IsInstantFinish))
			{
				var directionArray = (BuildingDirection[])Enum.GetValues(typeof(BuildingDirection));
				foreach (var direction in directionArray)
				{
					notifyBuildingBuild.Direction = direction;
					
					if (CanDirectionBuild(playerData, notifyBuildingBuild, buildingBuildSyncEventData))
					{
						return true;
					}
				}
			}
			
			return false;
		}

		/// <summary>
		/// Determines whether the direction can build.
		/// </summary>
		/// <param name="playerData">The player data.</param>
		/// <param name="notifyBuildingBuild">The notifyBuildingBuild.</param>
		/// <param name="buildingBuildSyncEventData">The buildingBuildSyncEventData.</param>
		/// <returns>Indicate whether the direction can build.</returns>
		private static bool CanDirectionBuild(PlayerData playerData, NotifyBuildingBuild notifyBuildingBuild, SyncEventData buildingBuildSyncEventData)
		{
			// Tries each X from 0 to 39 with the current type, mode and direction, and stops at
			// the first X that has a valid Z.
			for (var i = 0; i != 40; ++i)
			{
				if (CanYBuild(playerData, notifyBuildingBuild, i, buildingBuildSyncEventData))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Determines whether the X can build.
		/// </summary>
		/// <param name="playerData">The player data.</param>
		/// <param name="notifyBuildingBuild">The notifyBuildingBuild.</param>
		/// <param name="i">The i index.</param>
		/// <param name="buildingBuildSyncEventData">The buildingBuildSyncEventData.</param>
		/// <returns>Indicate whether the X can build.</returns>
		private static bool CanYBuild(PlayerData playerData, NotifyBuildingBuild notifyBuildingBuild, int i, SyncEventData buildingBuildSyncEventData)
		{
			for (var j = 0; j != 40; ++j)
			{
				// A new position replaces the shared message's Position on every step, so after a
				// failed search it is left at (i, 39).
				notifyBuildingBuild.Position = new TileCoordinate { X = i, Z = j };
				if (buildingBuildSyncEventData.IsEventValid(playerData))
				{
					return true;
				}
			}

			return false;
		}
		#endregion
	}
}
