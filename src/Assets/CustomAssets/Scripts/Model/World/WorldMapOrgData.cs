/*
 * Holds the terrain grid: a Width × Height tile pattern that repeats across the map, plus a
 * separate BlackZoneWidth × BlackZoneHeight block for the central black zone. OnEnable unpacks
 * both TextAssets at one byte per tile. GetTileType then answers queries from the black block when
 * WorldMapHelper.IsInBlackZone says so, and from the wrapped pattern otherwise. The Is* checks
 * each compare its result with one tile type.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.World
{
    
    
    public class WorldMapOrgData : Singleton<WorldMapOrgData>
    {
        public static int Width = 50;
        public static int Height = 50;
        
        public static int BlackZoneWidth = 100;
        public static int BlackZoneHeight = 100;
        
        [SerializeField] protected TextAsset OrgData;
        [SerializeField] protected TextAsset BlackZoneData; //黑洞区数据，尺寸必须是(Width * 2) * (Height * 2),位于地图正中间

        private byte[,] _data = new byte[Width, Height]; //原始地图数据
        private byte[,] _blackZonedata = new byte[BlackZoneWidth, BlackZoneHeight];

        /// <summary>
        /// Byte i goes to (i % width, i / width), so the files are stored row by row with x varying
        /// fastest. A file with more bytes than its array holds throws. Both TextAsset references
        /// are cleared once they have been read.
        /// </summary>
        protected void OnEnable()
        {
            var totalData = OrgData.bytes;
            for (var i = 0; i < totalData.Length; i++)
            {
                var pos = IndexToPos(i, Width);
                _data[pos.Key, pos.Value] = totalData[i];
            }

            OrgData =null;
            
            var black = BlackZoneData.bytes;
            for (var i = 0; i < black.Length; i++)
            {
                var pos = IndexToPos(i, BlackZoneWidth);
                _blackZonedata[pos.Key, pos.Value] = black[i];
            }
            
            BlackZoneData = null;
            EDebug.Log("WorldMapOrgData data is Ok");
        }
        
        private KeyValuePair<int, int> IndexToPos(int index, int range)
        {
            return new KeyValuePair<int, int>(index % range, index / range);
        }

        //原始数据是否能走
        public bool IsPlain(int x, int y)
        {
            var type = GetTileType(x, y);
            return type == WorldMapOrgTileType.Plan;
        }
        
        //地图原始数据阻挡
        public bool IsObstacle(int x, int y)
        {
            var type = GetTileType(x, y);
            return type == WorldMapOrgTileType.Barrier;
        }

        public bool IsMud(int x, int y)
        {
            var type = GetTileType(x, y);
            return type == WorldMapOrgTileType.Mud;
        }

        public bool IsForbidden(int x, int y)
        {
            var type = GetTileType(x, y);
            return type == WorldMapOrgTileType.Forbidden;
        }

        public WorldMapOrgTileType GetTileType(int x, int y)
        {
            // Black zone tiles come from their own block, indexed relative to the zone's start.
            if (WorldMapHelper.IsInBlackZone(x, y))
            {
                var startIndex = WorldMapHelper.GetBlackZoneStartRange();
                var ix = x - startIndex;
                var iy = y - startIndex;
                return (WorldMapOrgTileType) _blackZonedata[ix, iy];
            }

            // Outside the black zone the 50 × 50 pattern repeats. C# % keeps the sign, so −3
            // yields −3 and is shifted to 47, while 123 yields 23.
            var xIndex = x % Width;
            var yIndex = y % Height;

            if (xIndex < 0)
            {
                xIndex += Width;
            }
            
            if (yIndex < 0)
            {
                yIndex += Height;
            }
            
            return (WorldMapOrgTileType)_data[xIndex, yIndex];
        }
    }
}
