/*
 * Maps between world positions and hex tile coordinates laid out in staggered rows, and works on
 * those tiles. GetPositionByCoord places a tile centre relative to OriginTransform.
 * GetCoordByPosition inverts that by testing two candidate tiles against the same placement, and
 * the screen helpers apply it to camera raycast hits. Line and range work converts offset
 * coordinates to cube coordinates with the two From overloads, runs the cube routines, and
 * converts back. BlackList is shared static state: InitBlackTile fills it, and
 * CheckBlackContainPoint and GetBlackCutPoint read it, so they see an empty set until
 * InitBlackTile runs with HaveBlackFlag set.
 */
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
namespace  Assets.CustomAssets.Scripts.Model.World
{
    public static class WorldMapHelper
    {
        /// <summary>
        /// Anchor of the tile grid in world space. GetCoordByPosition reads its position without a
        /// null check, so it must be assigned first; GetPositionByCoord falls back to the world
        /// origin when it is null.
        /// </summary>
        public static Transform OriginTransform;

        /// <summary>
        /// Holds offset coordinates; InitBlackTile rebuilds it, and CheckBlackContainPoint scans it
        /// from start to end.
        /// </summary>
        public static List<TileCoordinate> BlackList = new List<TileCoordinate>();
        //黑色瓦片圆心
        public static TileCoordinate WorldCenterCoord = new TileCoordinate(750,750);
        //黑色瓦片半径
        public static int BlackTileR = 30;
        /// <summary>
        /// While this is false, InitBlackTile returns at once and leaves BlackList unchanged.
        /// </summary>
        public static bool HaveBlackFlag = false;
        //黑色瓦片扩展速度
        public static int BlackSpeed = 10;

        /// <summary>
        /// Both upper limits are inclusive, so a value equal to WorldMapMaxWidth or
        /// WorldMapMaxHeight is still inside. X and Z are checked against separate bounds.
        /// </summary>
        public static bool IsCrossBorder(TileCoordinate coord)
        {
            if (coord.X > WorldMapData.Instance.WorldMapMaxWidth || coord.X < WorldMapData.Instance.WorldMapMinX)
            {
                return true;
            }

            if (coord.Z > WorldMapData.Instance.WorldMapMaxHeight || coord.Z < WorldMapData.Instance.WorldMapMinY)
            {
                return true;
            }
            return false;
        }

        //原始数据是否在黑区
        public static bool IsInBlackZone(int x, int y)
        {
            // The zone is a square of side BlackZoneWidth, centred on the map width and used for
            // both axes; the start is inclusive and the end exclusive. If the width were 1500,
            // beginRange would be 700 and endRange 800, so x and y must each lie in 700..799.
            var width = WorldMapData.Instance.WorldMapMaxWidth;
            var bzWidth = WorldMapOrgData.BlackZoneWidth;
            var beginRange = (width - bzWidth)/2;
            var endRange = bzWidth + beginRange;
            if (x >= beginRange && x < endRange && y >= beginRange && y < endRange)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same start as IsInBlackZone. Callers subtract it to turn a map coordinate into an index
        /// inside the black zone data.
        /// </summary>
        public static int GetBlackZoneStartRange()
        {
            var width = WorldMapData.Instance.WorldMapMaxWidth;
            var bzWidth = WorldMapOrgData.BlackZoneWidth;
            var beginRange = (width - bzWidth) / 2;
            return beginRange;
        }

        public static TileCoordinate GetCoordByPosition(Vector3 worldPosition)
        {
            Vector2 localCoord;
            localCoord.x = worldPosition.x - OriginTransform.position.x;
            // The z axis is flipped so rows grow as world z decreases, matching
            // GetPositionByCoord.
            localCoord.y = -(worldPosition.z - OriginTransform.position.z);

            float zDivisor = 1.5f;
            int x;
            // Rows overlap, so the true tile is in this row or the row above it; one candidate is
            // built for each.
            int z = Mathf.FloorToInt(localCoord.y / zDivisor);

            TileCoordinate co1 = new TileCoordinate();
            TileCoordinate co2 = new TileCoordinate();
            // Columns are 1.7320508 apart. In GetPositionByCoord, rows where IsOdd holds sit
            // 0.8660254 to the left of the others, so each candidate subtracts that half step only
            // for the row type that needs it.
            if (IsOdd(z))
            {
                x = Mathf.FloorToInt(localCoord.x / 1.7320508f);
                co1.X = x;
                co1.Z = z;

                z--;
                x = Mathf.FloorToInt((localCoord.x - 0.8660254f) / 1.7320508f);
                co2.X = x;
                co2.Z = z;
            }
            else
            {
                x = Mathf.FloorToInt((localCoord.x - 0.8660254f) / 1.7320508f);
                co1.X = x;
                co1.Z = z;

                z--;
                x = Mathf.FloorToInt(localCoord.x / 1.7320508f);
                co2.X = x;
                co2.Z = z;

            }


            // Keeps the candidate whose centre is nearer. On an exact tie, co2 (the row above)
            // wins.
            Vector3 pos1 = GetPositionByCoord(co1);
            Vector3 pos2 = GetPositionByCoord(co2);
            float dist1Sqr = (worldPosition - pos1).sqrMagnitude;
            float dist2Sqr = (worldPosition - pos2).sqrMagnitude;

            return dist1Sqr < dist2Sqr ? co1 : co2;
        }


        /// <summary>
        /// Returns the tile centre in world space at y = 0. For (3,2), IsOdd(2) holds, so x = 7 ×
        /// 0.8660254 ≈ 6.062; z = 2 × 1.5 + 1 = 4, placed 4 units below the origin's z.
        /// </summary>
        public static Vector3 GetPositionByCoord(TileCoordinate coord)
        {
            Vector3 pos;
            pos = new Vector3();
            if (IsOdd(coord.Z))
            {
                pos.x = (2 * coord.X + 1) * 0.8660254f;
            }
            else
            {
                // (X + 1) × 2 equals 2X + 2, half a step to the right of the other row type.
                pos.x = (coord.X + 1) * 0.8660254f * 2;
            }

            pos.z = (coord.Z * 1.5f + 1) * 1;

            if (OriginTransform == null)
            {
                pos.x = 0 + pos.x;
                pos.z = -0 - pos.z;
            }
            else
            {
                pos.x = OriginTransform.position.x + pos.x;
                pos.z = OriginTransform.position.z - pos.z;
            }

            pos.y = 0;

            return pos;
        }

        /// <summary>
        /// Returns the six adjacent tiles: two in the same row, and two each in the rows above and
        /// below. In those rows the columns are X−1 and X when IsOdd(Z) holds, and X and X+1
        /// otherwise, which follows the half-step shift in GetPositionByCoord. No bounds check is
        /// made.
        /// </summary>
        public static List<TileCoordinate> GetNeighbours(TileCoordinate coord)
        {
            List<TileCoordinate> coords;
            coords = new List<TileCoordinate>();

            if (IsOdd(coord.Z))
            {
                coords.Add(new TileCoordinate(coord.X + 1, coord.Z));
                coords.Add(new TileCoordinate(coord.X - 1, coord.Z));
                coords.Add(new TileCoordinate(coord.X - 1, coord.Z - 1));
                coords.Add(new TileCoordinate(coord.X, coord.Z - 1));
                coords.Add(new TileCoordinate(coord.X - 1, coord.Z + 1));
                coords.Add(new TileCoordinate(coord.X, coord.Z + 1));
            }
            else
            {
                coords.Add(new TileCoordinate(coord.X + 1, coord.Z));
                coords.Add(new TileCoordinate(coord.X - 1, coord.Z));
                coords.Add(new TileCoordinate(coord.X, coord.Z - 1));
                coords.Add(new TileCoordinate(coord.X + 1, coord.Z - 1));
                coords.Add(new TileCoordinate(coord.X, coord.Z + 1));
                coords.Add(new TileCoordinate(coord.X + 1, coord.Z + 1));
            }

            return coords;
        }

        /// <summary>
        /// Casts rays through the screen points (0,height), (width,height) and (0,0); if any ray
        /// misses, the list is empty. Otherwise it returns every coordinate from the first hit's X
        /// to the second hit's X, and from the first hit's Z to the third hit's Z, both inclusive.
        /// A reversed range adds nothing.
        /// </summary>
        public static List<TileCoordinate> GetScreenCoord(Camera cam, int delta = 0)
        {
            var screenWidth = Screen.width ;
            var screenHeight = Screen.height ;
            var rayLeftForward = cam.ScreenPointToRay(new Vector2(0, screenHeight));
            RaycastHit leftForwardHit;
            var rayRightTop = cam.ScreenPointToRay(new Vector2(screenWidth, screenHeight));
            RaycastHit rightTopHit;
            var rayRightBottom = cam.ScreenPointToRay(new Vector2(0, 0));
            RaycastHit rightBottomGround;
            var pairs = new List<TileCoordinate>();
            if (Physics.Raycast(rayLeftForward, out leftForwardHit)
                && Physics.Raycast(rayRightTop, out rightTopHit)
                && Physics.Raycast(rayRightBottom, out rightBottomGround))
            {
                TileCoordinate leftForward = GetCoordByPosition(leftForwardHit.point);
                TileCoordinate rightForward = GetCoordByPosition(rightTopHit.point);

                TileCoordinate rightBottom = GetCoordByPosition(rightBottomGround.point);
                int minX = leftForward.X;
                int maxX = rightForward.X;

                int minZ = leftForward.Z;
                int maxZ = rightBottom.Z;
                for (int i = minX; i <= maxX; i++)
                {
                    for (int j = minZ; j <= maxZ; j++)
                    {
                        pairs.Add(new TileCoordinate(i, j));
                    }
                }
            }
            return pairs;
        }

        /// <summary>
        /// Returns true when v is even. Row placement and neighbour offsets in this class all
        /// follow this result.
        /// </summary>
        private static bool IsOdd(int v)
        {
            return v % 2 == 0;
        }


        public static bool IsSelf(WorldPoint wp)
        {
            // An empty point (PointtypeNone) never counts, even when the host id matches.
            return wp.HostUUID == Player.PlayerModel.PlayerData.Id && wp.Type != WorldPointType.PointtypeNone;
        }

        public static bool IsInAlliance(WorldPoint wp)
        {
            // The point's player message and the local alliance info must both exist. Alliance id
            // 0 never matches, so two players without an alliance are not treated as allies.
            return wp.PlayerMsg != null && Player.PlayerModel.PlayerData.GetAllianceInfo() != null && wp.PlayerMsg.AllianceId != 0 && wp.PlayerMsg.AllianceId == Player.PlayerModel.PlayerData.GetAllianceInfo().AllianceId && wp.Type != WorldPointType.PointtypeNone;
        }

        /// <summary>
        /// Builds a placeholder point of type PointtypeNone, which both IsSelf and IsInAlliance
        /// reject.
        /// </summary>
        public static WorldPoint CreateDefaultWp(TileCoordinate coord)
        {
            WorldPoint wp = new WorldPoint
            {
                Coord = coord,
                Type = WorldPointType.PointtypeNone
            };

            return wp;
        }

        /// <summary>
        /// Raycasts the screen points (0,height) and (width,0), then widens the tile box by the
        /// deltas. Key is (first X − deltaLeft, first Z − deltaTop) and Value is (second X +
        /// deltaRight, second Z + deltaBottom). If either ray misses, the fixed box (0,0)–(1,1) is
        /// returned.
        /// </summary>
        public static KeyValuePair<TileCoordinate, TileCoordinate> GetLeftBottomAndRightToPair(Camera cam, int deltaLeft, int deltaRight, int deltaTop,
            int deltaBottom)
        {
            var screenWidth = Screen.width;
            var screenHeight = Screen.height;
            var rayLeftForward = cam.ScreenPointToRay(new Vector2(0, screenHeight));
            RaycastHit rightGroundHit;
            var rayLeftTop = cam.ScreenPointToRay(new Vector2(screenWidth, 0));
            RaycastHit leftGround;
            if (Physics.Raycast(rayLeftForward, out rightGroundHit)
                && Physics.Raycast(rayLeftTop, out leftGround))
            {
                var leftBottomCoord = GetCoordByPosition(rightGroundHit.point);
                var rightTopCoord = GetCoordByPosition(leftGround.point);
                var left = leftBottomCoord.X - deltaLeft;
                var right = rightTopCoord.X + deltaRight;
                var top = leftBottomCoord.Z - deltaTop;
                var bottom = rightTopCoord.Z + deltaBottom;
                var pair = new KeyValuePair<TileCoordinate, TileCoordinate>(new TileCoordinate(left, top), new TileCoordinate(right, bottom));
                return pair;
            }

            return new KeyValuePair<TileCoordinate, TileCoordinate>(new TileCoordinate(0, 0), new TileCoordinate(1, 1));
        }

        public static void InitBlackTile()
        {
            if(!HaveBlackFlag) return;
            BlackList.Clear();
            // Builds a hexagon around WorldCenterCoord in cube coordinates. With BlackTileR at 30
            // that is 3 × 30 × 31 + 1 = 2791 tiles, each converted back to offset form.
            var range = CubeRange(From(WorldCenterCoord), BlackTileR);
            var count = range.Count;
            for (var i = 0; i < count ; i++)
            {
                var item = range[i];
                BlackList.Add( From(item));
            }
        }

        /// <summary>
        /// Walks the tile line from one coordinate to the other. At each step where black
        /// membership changes, it records the tile on the black side. For a line that goes out, in,
        /// in, out, the result is the second and third tiles.
        /// </summary>
        public static List<TileCoordinate> GetBlackCutPoint(TileCoordinate from, TileCoordinate to)
        {
            var result = new List<TileCoordinate>();
            var res = OffsetLinedraw(from, to);
            var resCount = res.Count;
            for (var i = 0; i < resCount -1; i++)
            {
                if (CheckBlackContainPoint(res[i]) && !CheckBlackContainPoint(res[i+1]))
                {
                    result.Add(res[i]);
                }
                if (!CheckBlackContainPoint(res[i]) && CheckBlackContainPoint(res[i+1]))
                {
                    result.Add(res[i+1]);
                }
            }

            return result;
        }
        
        public static bool  CheckBlackContainPoint(TileCoordinate tilePoint)
        {
            var result = false;
            var listCount = BlackList.Count;
            for (var i = 0; i < listCount ; i++)
            {
                var item = BlackList[i];
                if (item.X == tilePoint.X && item.Z == tilePoint.Z)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }


        /// <summary>
        /// Both endpoints are included, so the line has CubDistance + 1 tiles.
        /// </summary>
        public static List<TileCoordinate> OffsetLinedraw(  TileCoordinate a,   TileCoordinate b)
        {
            var from = From(a);
            var to =  From(b);
            var lineDraw = CubeLinedraw(from, to);
            var lineDrawCount = lineDraw.Count;
            var result = new List<TileCoordinate>();
            for (var i = 0; i < lineDrawCount; i++)
            {
                result.Add(From(lineDraw[i]));
            }
            return result;
        }
        
        public static Vector3Int From(TileCoordinate offset)
        {
            // Converts offset to cube coordinates. Subtracting Z & 1 before dividing makes the
            // division exact, so negative rows also convert correctly. For example, (5,3) becomes
            // x = 5 − 1 = 4, z = 3, y = −7, and x + y + z is always 0.
            int x = offset.X - (offset.Z - (offset.Z & 1)) / 2;
            int z = offset.Z;
            int y = -x - z;
            return new Vector3Int(x, y, z);
        }

        public static TileCoordinate From(Vector3Int cube)
        {
            // Inverse of the other From: (4,−7,3) gives col = 4 + 1 = 5 and row 3.
            int col = cube.x + (cube.z - (cube.z & 1)) / 2;
            int row = cube.z;
            return new TileCoordinate(col, row);
        }
        

        /// <summary>
        /// Rounds each component, then rebuilds the one with the largest rounding error from the
        /// other two so that x + y + z stays 0. For (1.4, −0.6, −0.8) the rounded values are 1, −1,
        /// −1. The x and y errors tie at 0.4, so the y branch runs and y becomes 0, giving (1, 0,
        /// −1).
        /// </summary>
        public static Vector3Int CubeRound(double x, double y, double z)
        {
            var rx = Math.Round(x, MidpointRounding.AwayFromZero);
            var ry = Math.Round(y, MidpointRounding.AwayFromZero);
            var rz = Math.Round(z, MidpointRounding.AwayFromZero);

            var x_diff = Math.Abs(rx - x);
            var y_diff = Math.Abs(ry - y);
            var z_diff = Math.Abs(rz - z);

            if (x_diff > y_diff && x_diff > z_diff)
                rx = -ry - rz;
            else if (y_diff > z_diff)
                ry = -rx - rz;
            else
                rz = -rx - ry;


            return new Vector3Int((int) rx, (int) ry, (int) rz);
        }

        /// <summary>
        /// Samples points at t = i / n for i from 0 to n, where n is the cube distance, and rounds
        /// each to a tile. Both endpoints land exactly on a and b.
        /// </summary>
        public static List<Vector3Int> CubeLinedraw(Vector3Int a, Vector3Int b)
        {
            var result = new List<Vector3Int>();
            var n = CubDistance(a, b);
            var dx = b.x - a.x;
            var dy = b.y - a.y;
            var dz = b.z - a.z;
            double g = 1f / n;
            for (var i = 0; i <= n; i++)
            {
                var j = g * i;
                result.Add(CubeRound(a.x + dx * j, a.y + dy * j, a.z + dz * j));
            }

            return result;
        }

        /// <summary>
        /// Hex distance in cube coordinates is the largest component difference. From (0,0,0) to
        /// (2,−3,1) it is 3.
        /// </summary>
        public static int CubDistance(Vector3Int a, Vector3Int b)
        {
            return Math.Max(Math.Abs(a.x - b.x), Math.Max(Math.Abs(a.y - b.y), Math.Abs(a.z - b.z)));
        }

        /// <summary>
        /// For each b, c is bounded so that a = −b − c also stays within the radius. The loop
        /// bounds are taken from BlackTileR, and (b, c, a) is added to the centre's (x, y, z).
        /// </summary>
        public static List<Vector3Int> CubeRange(Vector3Int center, int r)
        {
            var result = new List<Vector3Int>();
            //六边形范围，其他范围需要修改b的取值
            for (var b = -BlackTileR; b <= BlackTileR; b++)
            {
                for (var c = Math.Max(-BlackTileR, -b - BlackTileR); c <= Math.Min(BlackTileR, -b + BlackTileR); c++)
                {
                    var a = -b - c;
                    var vector = center + new Vector3Int(b, c, a);
                    result.Add(vector);
                }
            }
            return result;
        }
    }
}
