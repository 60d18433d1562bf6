/*
 * Sends building actions to the server as one-way notifications and binds the pushes that carry
 * building state back to PlayerData. Each action builds a sync event stamped with server time and
 * returns early if IsEventValid rejects it. Otherwise it applies the event to PlayerData through
 * PlayerState.UpdateState and then notifies the server. No reply handler is involved, so the
 * server's view reaches the client through the pushes bound in RegistBuildingMsg. Plain building
 * and replacement both go through CheckEventValid, so they validate the same build event.
 */
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using static Assets.CustomAssets.Scripts.Model.Player.PlayerModel;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    public partial class PlayerNetManager
    {
        /// <summary>
        /// Each building push is routed directly to a PlayerData handler, and nothing is parsed
        /// here.
        /// </summary>
        static void RegistBuildingMsg()
        {
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushBuildingInfo, PlayerData.OnBuildingInfoUpdate);

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushBuildingList, PlayerData.OnBuildingListUpdate);

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushOutBuildingInfo, PlayerData.OnOutBuildingInfoUpdate);

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushBuildingBuffs, PlayerData.SetBuildingBuffInfo);

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushBuildingBuffsDel, PlayerData.DeleteBuildingBuffInfo);

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushRechargeSecondBuildQueue, PlayerData.OnPushRechargeSecondBuildQueue);
        }

        /// <summary>
        /// 请求建造建筑
        /// </summary>
        public static void NotifyBuildingBuild(int buildingTypeId, int x, int y, BuildingDirection direction, bool isInstantFinish)
        {
            // This reading stamps the local update. The event's own UpdateTime is read separately
            // inside CheckEventValid.
            long curServerTime = Utility.GetServerTime();
            BuildingBuildSyncEventData eventData = CheckEventValid(buildingTypeId, x, y, direction, isInstantFinish);
            // A null result means validation failed, so nothing is applied or sent.
            if (eventData == null)
            {
                return;
            }

            PlayerState.UpdateState(PlayerData, eventData, curServerTime);

            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyBuildingBuild, eventData.NotifyBuildingBuild);
        }

        /// <summary>
        /// Returns a built and validated build event, or null when PlayerData rejects it. Callers
        /// use the null to skip both the local update and the notify.
        /// </summary>
        static BuildingBuildSyncEventData CheckEventValid(int buildingTypeId, int x, int y, BuildingDirection direction, bool isInstantFinish)
        {
            long curServerTime = Utility.GetServerTime();
            // The y argument goes into the Z field of the tile, for example x=3, y=7 gives X=3,
            // Z=7.
            TileCoordinate pos = new TileCoordinate { X = x, Z = y };
            BuildingBuildSyncEventData eventData = new BuildingBuildSyncEventData
            {
                NotifyBuildingBuild = new NotifyBuildingBuild
                {
                    TypeId = buildingTypeId,
                    Direction = direction,
                    IsInstantFinish = isInstantFinish,
                    Position = pos,
                },
                UpdateTime = curServerTime
            };

            if (!eventData.IsEventValid(PlayerData))
            {
                return null;
            }
            return eventData;
        }

        /// <summary>
        /// 请求更换建筑 和建造建筑
        /// </summary>
        public static void NotifyExchangeBuilding(int buildingTypeId, int x, int y, BuildingDirection direction, bool isInstantFinish, long buildingId = 0, long srcBuildingId = 0)
        {
            long curServerTime = Utility.GetServerTime();
            TileCoordinate pos = new TileCoordinate
            {
                X = x,
                Z = y
            };

            // The branches are tried in order, so a positive buildingId wins over srcBuildingId.
            // With buildingId 0 and srcBuildingId 12, building 12 is replaced by the new type.
            // With both 0, a new building is built.
            if (buildingId > 0)// 直接交换
            {
                // Swapping two existing buildings skips validation and the local update, so
                // nothing changes on the client here until building pushes arrive.
                var pkg = new NotifyTowerBuildingReplace
                {
                    SrcBuildingId = srcBuildingId,
                    DesBuildingId = buildingId,

                    Position = pos,
                };
                PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyTowerBuildingReplace, pkg);
            }
            else if (srcBuildingId > 0)// 替换
            {
                // A replacement is validated as an ordinary build of the new type at the same
                // position and direction.
                BuildingBuildSyncEventData eventData = CheckEventValid(buildingTypeId, x, y, direction, isInstantFinish);
                if (eventData == null)
                {
                    return;
                }
                // BuildingQueueType is read from the validated event. CheckEventValid never
                // assigns it, so the message carries whatever value the event holds after
                // IsEventValid.
                var pkg = new NotifyTowerBuildingReplace
                {
                    SrcBuildingId = srcBuildingId,
                    DesTypeId = buildingTypeId,

                    BuildingQueueType = eventData.NotifyBuildingBuild.BuildingQueueType,
                    Direction = direction,
                    IsInstantFinish = isInstantFinish,

                    Position = pos,
                };
                // The local state is updated with the build event, while the server receives a
                // replace message for the source building.
                PlayerState.UpdateState(PlayerData, eventData, curServerTime);
                PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyTowerBuildingReplace, pkg);
            }
            else// 建造
            {
                // With neither id positive, this branch behaves the same as NotifyBuildingBuild.
                BuildingBuildSyncEventData eventData = CheckEventValid(buildingTypeId, x, y, direction, isInstantFinish);
                if (eventData == null)
                {
                    return;
                }
                PlayerState.UpdateState(PlayerData, eventData, curServerTime);
                PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyBuildingBuild, eventData.NotifyBuildingBuild);
            }

        }

        /// <summary>
        /// 请求升级建筑
        /// </summary>
        public static bool NotifyBuildingUpgrade(long buildingId, bool isInstantFinish)
        {
            long curServerTime = Utility.GetServerTime();
            BuildingUpgradeSyncEventData eventData = new BuildingUpgradeSyncEventData
            {
                NotifyBuildingUpgrade = new NotifyBuildingUpgrade
                {
                    BuildingId = buildingId,
                    IsInstantFinish = isInstantFinish,
                },
                UpdateTime = curServerTime
            };

            // Returns false on rejection so callers can react. A true result means the change was
            // applied locally and sent, not that the server accepted it.
            if (!eventData.IsEventValid(PlayerData))
            {
                return false;
            }
            // Because a notify has no reply, the local upgrade stands until a building push
            // overwrites it.
            PlayerState.UpdateState(PlayerData, eventData, curServerTime);

            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyBuildingUpgrade, eventData.NotifyBuildingUpgrade);
            return true;
        }

        /// <summary>
        /// 请求移动
        /// </summary>
        public static void NotifyBuildingMove(long buildingId, int x, int y, BuildingDirection direction)
        {
            long curServerTime = Utility.GetServerTime();
            // As with building, y is stored as the tile's Z coordinate.
            TileCoordinate pos = new TileCoordinate { X = x, Z = y };
            BuildingMoveSyncEventData eventData = new BuildingMoveSyncEventData
            {
                NotifyBuildingMove = new NotifyBuildingMove
                {
                    BuildingId = buildingId,
                    Direction = direction,
                    TargetPosition = pos
                },
                UpdateTime = curServerTime
            };

            if (!eventData.IsEventValid(PlayerData))
            {
                return;
            }
            // The building is moved locally first, and the server learns of it only through the
            // notify that follows.
            PlayerState.UpdateState(PlayerData, eventData, curServerTime);

            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyBuildingMove, eventData.NotifyBuildingMove);
        }

        /// <summary>
        /// 请求放置 装饰建筑
        /// </summary>
        public static void NotifyDecorationBuildingPlace(long buildingId, int x, int y, BuildingDirection direction)
        {
            long curServerTime = Utility.GetServerTime();
            // Placement uses the same tile mapping, with y in Z.
            TileCoordinate pos = new TileCoordinate
            {
                X = x,
                Z = y
            };
            BuildingPlaceSyncEventData eventData = new BuildingPlaceSyncEventData
            {
                NotifyPlaceDecorationBuilding = new NotifyPlaceDecorationBuilding
                {
                    BuildingId = buildingId,
                    Direction = direction,
                    TargetPosition = pos
                },
                UpdateTime = curServerTime
            };

            if (!eventData.IsEventValid(PlayerData))
            {
                return;
            }
            // The decoration is placed in local state before the server is told.
            PlayerState.UpdateState(PlayerData, eventData, curServerTime);

            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyPlaceDecorationBuilding, eventData.NotifyPlaceDecorationBuilding);
        }


        /// <summary>
        /// 请求收起 装饰建筑
        /// </summary>
        public static void NotifyDecorationBuildingPickup(long buildingId)
        {
            long curServerTime = Utility.GetServerTime();
            BuildingPickupSyncEventData eventData = new BuildingPickupSyncEventData
            {
                NotifyPickUpDecorationBuilding = new NotifyPickUpDecorationBuilding
                {
                    BuildingId = buildingId
                },
                UpdateTime = curServerTime
            };

            if (!eventData.IsEventValid(PlayerData))
            {
                return;
            }
            // Pickup needs only the building id. The same validate, apply and notify order holds.
            PlayerState.UpdateState(PlayerData, eventData, curServerTime);

            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyPickUpDecorationBuilding, eventData.NotifyPickUpDecorationBuilding);
        }

        /// <summary>
        /// 请求加速建筑
        /// </summary>
        /// <param name="speedUpCostType"> 加速使用的道具类型  （钻石 加速道具 救援道具）</param>
        /// <param name="itemId">使用加速道具类型时的道具ID</param>
        /// <param name="num">使用加速道具类型时的次数</param>
        public static void NotifyBuildingSpeedUp(long buildingId, NotifyBuildingSpeedup.Types.SpeedupCostType speedUpCostType, long itemId, int num)
        {
            long curServerTime = Utility.GetServerTime();
            // The item id and count are sent with every cost type.
            BuildingSpeedupSyncEventData eventData = new BuildingSpeedupSyncEventData
            {
                NotifyBuildingSpeedup = new NotifyBuildingSpeedup
                {
                    BuildingId = buildingId,
                    CostType = speedUpCostType,
                    ItemId = itemId,
                    Num = num
                },
                UpdateTime = curServerTime
            };

            if (!eventData.IsEventValid(PlayerData))
            {
                return;
            }
            // The speed-up is simulated locally before the notify, so any cost it implies is
            // reflected on the client at once.
            PlayerState.UpdateState(PlayerData, eventData, curServerTime);

            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyBuildingSpeedup, eventData.NotifyBuildingSpeedup);
        }

        /// <summary>
        /// 请求 放置/替换 外建筑
        /// </summary>
        public static void NotifyOutBuildingInset(long buildingUid, int indexId, long outBuildingUid)
        {
            long curServerTime = Utility.GetServerTime();
            // The inset event names the host building, the slot index and the out-building to put
            // there.
            OutBuildingInsetSyncEventData eventData = new OutBuildingInsetSyncEventData
            {
                NotifyOutBuildingInset = new NotifyOutBuildingInset
                {
                    BuildingId = buildingUid,
                    IndexId = indexId,
                    OutBuildingUid = outBuildingUid,
                },
                UpdateTime = curServerTime
            };

            if (!eventData.IsEventValid(PlayerData))
            {
                return;
            }
            // Same order as the other actions, with the local inset applied before the server is
            // notified.
            PlayerState.UpdateState(PlayerData, eventData, curServerTime);

            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyOutBuildingInset, eventData.NotifyOutBuildingInset);
        }
    }
}
