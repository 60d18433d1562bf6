/*
 * Validates and applies road build and destroy notifications against a player's city data, and
 * turns tile coordinates into integer keys. The check methods return a result code to the caller.
 * The update methods pass the notified coordinate list to PlayerData; for building they also
 * supply a factory that produces one RoadInfo per tile from a template.
 */
using Google.Protobuf.Collections;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    /// <summary>
    /// 道路管理（单元）
    /// </summary>
    public static class RoadManager
    {
        /// <summary>
        /// 检查建造道路的建造条件
        /// </summary>
        /// <param name="player"></param>
        /// <param name="notifyRoadBuild"></param>
        /// <returns></returns>
        public static CmdWrapper.Types.ResultCode CheckRoadBuildConditions(PlayerData player, NotifyRoadBuild notifyRoadBuild)
        {
            //检查道路是否已修建
            if (!CheckRoadValid(player, notifyRoadBuild.RoadBuildCoord))
            {
                // A single blocked tile rejects the whole batch with one code.
                return CmdWrapper.Types.ResultCode.RoadOccupied;
            }

            // An empty coordinate list also ends here, since CheckRoadValid finds nothing to
            // reject.
            return CmdWrapper.Types.ResultCode.Success;
        }
        

        /// <summary>
        /// 检查拆除道路
        /// </summary>
        /// <param name="player"></param>
        /// <param name="notifyRoadDestroy"></param>
        /// <returns></returns>
        public static CmdWrapper.Types.ResultCode CheckRoadDestroyConditions(PlayerData player, NotifyRoadDestroy notifyRoadDestroy)
        {
            // Destruction is accepted without any check on the player or the coordinates.
            return CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// 修建道路
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="notifyRoadBuild"></param>
        /// <param name="roadInfo"></param>
        public static void UpdateBuildRoad(PlayerData playerData,NotifyRoadBuild notifyRoadBuild, RoadInfo roadInfo)
        {
            // The factory copies roadInfo for each new coordinate and sets the copy's Position.
            playerData.AddRoadByCoord(notifyRoadBuild.RoadBuildCoord, (coordinate) => 
            {
                var roadCoord = new TileCoordinate(coordinate);
                var tileRoadInfo = roadInfo.Clone();
                tileRoadInfo.ClientCreate = roadInfo.ClientCreate;
                tileRoadInfo.Position = roadCoord;
                return tileRoadInfo;
            });
        }
        /// <summary>
        /// 删除道路
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="notifyRoadDestroy"></param>
        public static void UpdataDestroyRoad(PlayerData playerData, NotifyRoadDestroy notifyRoadDestroy)
        {
            // The destroy coordinates are passed as they are; this method reads no result code, so
            // callers run CheckRoadDestroyConditions first if they need one.
            playerData.RemoveRoadByCoord(notifyRoadDestroy.RoadDestroyCoord);
        }

        public static int GetRoadIndex(RoadInfo roadInfo)
        {
            // Packs a tile into one int as X * 1000 + Z; for example X 12 and Z 34 give 12034.
            // Keys stay distinct only while Z lies in 0 to 999.
            return roadInfo.Position.X * 1000 + roadInfo.Position.Z;
        }

        public static int GetRoadIndex(TileCoordinate tileCoordinate)
        {
            return tileCoordinate.X * 1000 + tileCoordinate.Z;
        }

        /// <summary>
        /// Same packing with the second axis named y, so it matches the TileCoordinate overloads
        /// only when y carries the Z value.
        /// </summary>
        public static int GetRoadIndex(int x, int y)
        {
            return x * 1000 + y;
        }

        /// <summary>
        /// 检测道路坐标集合是否都合法（没占位事物）
        /// </summary>
        /// <param name="playerdata"></param>
        /// <param name="tileCoordinates"></param>
        /// <returns></returns>
        static bool CheckRoadValid(PlayerData playerdata, RepeatedField<TileCoordinate> tileCoordinates)
        {
            // Stops at the first tile CityMap.CanPlaceRoad refuses; an empty list returns true.
            foreach (var tempCoord in tileCoordinates)
            {
                if (!CityMap.CanPlaceRoad(playerdata, tempCoord.X, tempCoord.Z))
                {
                    return false;
                }   
            }

            return true;
        }
    }
}
