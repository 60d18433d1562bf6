namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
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
	/// SyncEventData of BuildingMove.
	/// </summary>
	public class BuildingMoveSyncEventData : UserActionSyncEventData
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BuildingMoveSyncEventData"/> class.
		/// </summary>
		public BuildingMoveSyncEventData()
		{
		}
		
		#region Fields
		/// <summary>
		/// Request of move building.
		/// </summary>
		public NotifyBuildingMove NotifyBuildingMove;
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
				return new KeyDependency
				{
					Key = "BuildingMoveSyncEventData",
					ChildKeyDependencyList = new List<KeyDependency>
					{
						new KeyDependency
						{
							Key = "BuildingId",
							ChildKeyDependencyList = new List<KeyDependency>
							{
								new KeyDependency
								{
									Key = "Direction",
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
				};
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Determines whether the specified playerData is event valid.
		/// </summary>
		/// <param name="playerData">The playerData.</param>
		/// <returns>Indicate whether the <c>BuildingMoveSyncEventData</c> is valid.</returns>
		public override bool IsEventValid(PlayerData playerData)
		{
			if (!base.IsEventValid(playerData))
			{
				return false;
			}

			var m_TypeId = playerData.GetTypeIdByBuildingId(NotifyBuildingMove.BuildingId);
			// Validity is based on the building's type id and target tile; the building's own id
			// is passed so it does not overlap itself.
			return BuildingManager.CheckBuildingMoveVaild(m_TypeId)
				&& BuildingManager.CheckBuildingPositionVaild(playerData, m_TypeId, NotifyBuildingMove.TargetPosition.X, NotifyBuildingMove.TargetPosition.Z, NotifyBuildingMove.BuildingId);
		}
		
		/// <summary>
		/// Gets user action.
		/// </summary>
		/// <param name="playerData">Specific player data.</param>
		/// <returns>CmdWrapper.</returns>
		public override CmdWrapper GetUserAction(PlayerData playerData)
		{
			// No move action is ever generated automatically; moves only come from parameter
			// selection.
			return null;
		}

		/// <summary>
		/// Gets parameter information of current sync event data.
		/// </summary>
		/// <param name="playerData">Specific player data.</param>
		/// <param name="determinedParameters">Pair list of determined key and value.</param>
		/// <param name="index">Index of key.</param>
		/// <param name="key">Key of parameter.</param>
		/// <returns>ParameterInfo.</returns>
		public override ParameterInfo GetParameterInfo(PlayerData playerData, List<KeyValuePair<string, double>> determinedParameters, int index, string key)
		{
			var parameterInfo = new ParameterInfo
			{
				Key = key,
			};
			var notifyBuildingMove = new NotifyBuildingMove();
			// As in build, one shared request and one event are reused by every probe, so each
			// case must set every field it depends on.
			var buildingMoveSyncEventData = new BuildingMoveSyncEventData { NotifyBuildingMove = notifyBuildingMove, UpdateTime = playerData.UpdateTime };
			switch (index)
			{
				case 0: //BuildingId
					// Candidates are the player's current buildings; one is offered only if some
					// direction and tile pass IsEventValid.
					var buildingList = playerData.BuildingDic.Values.Select(buildData => buildData.BuildingId);
					foreach (var buildingId in buildingList)
					{
						notifyBuildingMove.BuildingId = buildingId;
						if (!CanBuildingIdMove(playerData, notifyBuildingMove, buildingMoveSyncEventData))
						{
							continue;
						}
						if (parameterInfo.Enums == null)
						{
							parameterInfo.Enums = new List<double>();
						}
						parameterInfo.Enums.Add(buildingId);
					}
					break;
				case 1: //Direction
					notifyBuildingMove.BuildingId = (long)determinedParameters[0].Value;
					var directionArray = (BuildingDirection[])Enum.GetValues(typeof(BuildingDirection));
					foreach (var direction in directionArray)
					{
						notifyBuildingMove.Direction = direction;
						if (!CanDirectionMove(playerData, notifyBuildingMove, buildingMoveSyncEventData))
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
				case 2: //Position.X
					notifyBuildingMove.BuildingId = (long)determinedParameters[0].Value;
					notifyBuildingMove.Direction = (BuildingDirection)((int)determinedParameters[1].Value);
					// CanYMove fixes X to i and scans Z from 0 to 39.
					for (var i = 0; i != 40; ++i)
					{
						if (!CanYMove(playerData, notifyBuildingMove, i, buildingMoveSyncEventData))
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
				case 3: //Position.Z
					notifyBuildingMove.BuildingId = (long)determinedParameters[0].Value;
					notifyBuildingMove.Direction = (BuildingDirection)((int)determinedParameters[1].Value);
					var coor = new TileCoordinate
					{
						X = (int)determinedParameters[2].Value,
					};
					// TargetPosition holds coor itself, so setting coor.Z below changes what
					// IsEventValid checks.
					notifyBuildingMove.TargetPosition = coor;
					for (var j = 0; j != 40; ++j)
					{
						coor.Z = j;
						if (!buildingMoveSyncEventData.IsEventValid(playerData))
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
			// The building is moved before the event is posted, so listeners receive the updated
			// building info.
			BuildingManager.MoveBuilding(playerData, NotifyBuildingMove.BuildingId, NotifyBuildingMove.TargetPosition.X, NotifyBuildingMove.TargetPosition.Z, NotifyBuildingMove.Direction);
			FunUtil.SafePostEvent(EventHelper.BuildingFinishMoveAction, playerData.GetBuildingInfoById(NotifyBuildingMove.BuildingId));
		}

		/// <summary>
		/// Determines whether the buildingId can move.
		/// </summary>
		/// <param name="playerData">The player data.</param>
		/// <param name="notifyBuildingMove">The notifyBuildingMove.</param>
		/// <param name="buildingMoveSyncEventData">The buildingMoveSyncEventData.</param>
		/// <returns>Indicate whether the buildingId can move.</returns>
		private static bool CanBuildingIdMove(PlayerData playerData, NotifyBuildingMove notifyBuildingMove, SyncEventData buildingMoveSyncEventData)
		{
			// The direction is set on the shared request before each probe, but IsEventValid does
			// not read it, so every direction gives the same result.
			var directionArray = (BuildingDirection[])Enum.GetValues(typeof(BuildingDirection));
			foreach (var direction in directionArray)
			{
				notifyBuildingMove.Direction = direction;
				
				if (CanDirectionMove(playerData, notifyBuildingMove, buildingMoveSyncEventData))
				{
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// Determines whether the direction can Move.
		/// </summary>
		/// <param name="playerData">The player data.</param>
		/// <param name="notifyBuildingMove">The notifyBuildingMove.</param>
		/// <param name="buildingMoveSyncEventData">The buildingMoveSyncEventData.</param>
		/// <returns>Indicate whether the direction can Move.</returns>
		private static bool CanDirectionMove(PlayerData playerData, NotifyBuildingMove notifyBuildingMove, SyncEventData buildingMoveSyncEventData)
		{
			for (var i = 0; i != 40; ++i)
			{
				if (CanYMove(playerData, notifyBuildingMove, i, buildingMoveSyncEventData))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Determines whether the X can move.
		/// </summary>
		/// <param name="playerData">The player data.</param>
		/// <param name="notifyBuildingBuild">The notifyBuildingMove.</param>
		/// <param name="i">The i index.</param>
		/// <param name="buildingMoveSyncEventData">The buildingMoveSyncEventData.</param>
		/// <returns>Indicate whether the X can move.</returns>
		private static bool CanYMove(PlayerData playerData, NotifyBuildingMove notifyBuildingBuild, int i, SyncEventData buildingMoveSyncEventData)
		{
			for (var j = 0; j != 40; ++j)
			{
				// A new coordinate object is assigned on every step, leaving the last tried tile
				// on the request after the loop.
				notifyBuildingBuild.TargetPosition = new TileCoordinate { X = i, Z = j };
				if (buildingMoveSyncEventData.IsEventValid(playerData))
				{
					return true;
				}
			}

			return false;
		}
		#endregion
	}
}
