/*
 * Holds the parsed city tile map and answers placement questions for buildings and roads on a
 * 40×40 grid. InitTileMap must run first, because every query reads CityTileMapData, which stays
 * null until then. A query combines the cell's base type from the map's Ground layer, the
 * footprints of the player's placed buildings, the still-locked cells in the map's lock-area grid,
 * and, for building placement, the player's roads and chests. CanPlace and IsNotValid check every
 * cell of a footprint and reject it if any one cell is blocked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets._3rd.TiledSharp;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.City
{
    public static class CityMap
    {
        public static CityTileMap CityTileMapData { get; private set; }

        /// <summary>
        /// Parses the TMX bytes into a new CityTileMap and replaces whatever map was loaded before.
        /// </summary>
        public static void InitTileMap(byte[] titleData)
        {
            CityTileMapData = new CityTileMap(new MemoryStream(titleData));
        }

        /// <summary>
        /// Chests count as conflicts here. The building whose uid is buildingUid is skipped in the
        /// occupancy test, so a building being moved is not blocked by its own old footprint.
        /// </summary>
        public static bool CanPlace(PlayerData playerData, int x, int y, int buildingConfigId, long buildingUid)
        {
            return CanBuildOrPlace(playerData, x, y, buildingConfigId, buildingUid, true);
        }

        /// <summary>
        /// 得到当前位置的类型.
        /// </summary>
        public static CityMapDataEnum GetTileType(int x, int y)
        {
            // The Ground tile's Gid is cast straight to the enum, so the enum's values must equal
            // the tileset gids.
            return (CityMapDataEnum) CityTileMapData.GetTileType(x, y).Gid;
        }

        /// <summary>
        /// Splits the area's "Require" property on ';' and returns true as soon as any listed area
        /// is already unlocked. For example, "3;5" with area 5 unlocked gives true. An area with no
        /// Require property can never be unlocked. An unknown lockAreaId throws from the dictionary
        /// lookup, and a non-numeric entry throws from int.Parse.
        /// </summary>
        public static bool CanUnLockArea(PlayerData playerData, int lockAreaId)
        {
            PropertyDict tilePropertyDict = CityTileMapData.LockAreaProperties[lockAreaId];
            if (!tilePropertyDict.ContainsKey("Require")) return false;
            string areaStr = tilePropertyDict["Require"];
            string[] areaArr = areaStr.Split(new char[] {';'});

            return areaArr.Select(int.Parse).Any(areaId => playerData.UnlockAreaHashSet.Contains(areaId));
        }

        /// <summary>
        /// A lighter check than CanPlace: each footprint cell must be on the grid, not covered by
        /// another building and not Disable. Lock areas, roads and chests are ignored. For example,
        /// a 2-wide building at x=39 fails once i=1 reaches x=40.
        /// </summary>
        public static bool CanPlaceValidPos(PlayerData playerData, int x, int y, int buildingConfigId,
            long buildingUid)
        {
            BuildingBasic dataItem = GetGdsBuildingBasicItem(buildingConfigId);
            int sizeX = dataItem.ModelAreaX;
            int sizeY = dataItem.ModelAreaY;
            for (int i = 0; i < sizeX; i++)
            {
                for (int j = 0; j < sizeY; j++)
                {
                    if (x + i < 0 || y + j < 0 || x + i >= 40 || y + j >= 40) return false;
                    CityMapDataEnum type = GetCityMapDataEnum(playerData, x + i, y + j, buildingUid);
                    if (type == CityMapDataEnum.Occupied) return false;
                    if (type == CityMapDataEnum.Disable) return false;
                }
            }
            return true;
        }

        private static BuildingBasic GetGdsBuildingBasicItem(int buildingConfigId)
        {
            return GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingConfigId);
        }

        /// <summary>
        /// 玩家对应的格子情况，主体建筑不能在已被占用的格子、非解锁才能解锁的地方.
        /// </summary>
        private static CityMapDataEnum GetCityMapDataEnum(PlayerData playerData, int x, int y, long buildingUid)
        {
            // A cell counts as Occupied only if some other building that is not picked up covers
            // it. Otherwise the raw Ground tile type is returned.
            if (playerData.BuildingDic.Any(pair => buildingUid != pair.Value.BuildingId && !pair.Value.IsPickup && IsOccupiedOnBuildingInfo(playerData, x, y, pair)))
            {
                return CityMapDataEnum.Occupied;
            }
            return (CityMapDataEnum) CityTileMapData.GetTileType(x, y).Gid;
        }

        /// <summary>
        /// True when the lock grid holds a non-zero gid at the cell, meaning the area has not been
        /// released by UpdateLockTileData. Negative coordinates or coordinates past the grid count
        /// as not locked.
        /// </summary>
        private static bool IsInLockArea(int x, int y)
        {
            if (x < 0 || y < 0) return false;
            bool res = false;
            var coord = CityTileMapData.GetTileTmxCoordFromGameCoord(x, y);
            if (CityTileMapData.AllLockTileData.GetLength(0) <= x ||
                CityTileMapData.AllLockTileData.GetLength(1) <= y) return false;
            if (CityTileMapData.AllLockTileData[coord.Key, coord.Value] != 0)
            {
                res = true;
            }
            return res;
        }

        /// <summary>
        /// Position.Z is used as the map's y coordinate. A uid missing from BuildingDic throws
        /// instead of returning a default.
        /// </summary>
        private static KeyValuePair<int, int> GetCoordFromUid(PlayerData playerData, long buildingId)
        {
            Dictionary<long, BuildingInfo> buildingInfoDict = playerData.BuildingDic;
            if (buildingInfoDict.ContainsKey(buildingId))
            {
                return new KeyValuePair<int, int>(buildingInfoDict[buildingId].Position.X, buildingInfoDict[buildingId].Position.Z);
            }
            throw new Exception("cann't find building buildingId=" + buildingId);
        }

        /// <summary>
        /// 玩家已经升级的建筑的坐标有没有被占用.
        /// </summary>
        private static bool IsOccupiedOnBuildingInfo(PlayerData playerData, int x, int y, KeyValuePair<long, BuildingInfo> pair)
        {
            // Buildings with an unknown config, or with Outside == 1, never occupy grid cells. For
            // example, left=10, bottom=5, width=3, height=2 covers x 10..12 and y 5..6.
            BuildingInfo buildingInfo = pair.Value;
            BuildingBasic buildingBasicItem = GetGdsBuildingBasicItem(buildingInfo.TypeId);
            if (buildingBasicItem == null) return false;
            if (buildingBasicItem.Outside == 1) return false;
            int width = buildingBasicItem.ModelAreaX;
            int height = buildingBasicItem.ModelAreaY;
            KeyValuePair<int, int> xz = GetCoordFromUid(playerData, buildingInfo.BuildingId);
            int left = xz.Key;
            int bottom = xz.Value;
            return x >= left && x <= left + width - 1 && y >= bottom && y <= bottom + height - 1;
        }

        /// <summary>
        /// Returns true when the cell is blocked. The checks run in this order: locked area,
        /// another building or Disable tile, a road keyed as x*1000+y (so (12,7) becomes 12007),
        /// then a chest at the same cell if conflictWithChest is set.
        /// </summary>
        public static bool IsNotValid(PlayerData playerData, int x, int y, long buildingUid, bool conflictWithChest)
        {
            #region 解锁区域判断
            if (IsInLockArea(x, y)) return true;
            #endregion
            CityMapDataEnum type = GetCityMapDataEnum(playerData, x, y, buildingUid);
            if (type == CityMapDataEnum.Occupied) return true;
            if (type == CityMapDataEnum.Disable) return true;
            if (playerData.RoadInfoDic.ContainsKey(x * 1000 + y)) return true;
            if (conflictWithChest)
            {
                PlayerChestInfo chestInfo =
                    playerData.ChestInfos.Values.FirstOrDefault(item => (item.Position.X == x && item.Position.Z == y));
                if (chestInfo != null) return true;
            }
            return false;
        }

        private static bool CanBuildOrPlace(PlayerData playerData, int x, int y,
            int buildingConfigId, long buildingUid, bool conflictWithChest)
        {
            BuildingBasic buildingBasicItem = GetGdsBuildingBasicItem(buildingConfigId);
            // Outside buildings are valid only at a position where both coordinates are negative,
            // so they never take grid cells.
            if (buildingBasicItem.Outside == 1 ) return x < 0 && y < 0;
            int sizeX = buildingBasicItem.ModelAreaX;
            int sizeY = buildingBasicItem.ModelAreaY;
            // The whole footprint must fit inside 0..39. For example, a size-3 building fits at
            // x=37 (last cell 39) but not at x=38.
            if (x < 0 || y < 0 || x + sizeX - 1 >= 40 || y + sizeY - 1 >= 40) return false;
            for (int i = 0; i < sizeX; i++)
            {
                for (int j = 0; j < sizeY; j++)
                {
                    if (IsNotValid(playerData, x + i, y + j, buildingUid, conflictWithChest))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks a single cell. No building is skipped, picked-up ones included. Roads and chests
        /// are not checked.
        /// </summary>
        public static bool CanPlaceRoad(PlayerData playerData, int x, int y)
        {
            if (IsInLockArea(x, y)) return false;
            CityMapDataEnum type = GetCityMapDataEnum(playerData, x, y);
            if (type == CityMapDataEnum.Occupied) return false;
            if (type == CityMapDataEnum.Disable) return false;
            return true;
        }

        /// <summary>
        /// Same as the uid overload, except every building counts, including picked-up ones.
        /// </summary>
        private static CityMapDataEnum GetCityMapDataEnum(PlayerData playerData, int x, int y)
        {
            if (playerData.BuildingDic.Any(
                pair =>
                {
                    return IsOccupiedOnBuildingInfo(playerData, x, y, pair);
                }))
            {
                return CityMapDataEnum.Occupied;
            }
            return (CityMapDataEnum) CityTileMapData.GetTileType(x, y).Gid;
        }
    }
}
