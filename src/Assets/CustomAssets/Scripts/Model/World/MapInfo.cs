/*
 * Describes a map's grid layout type and its size in tiles. The sizes have private setters, so
 * only the three-argument constructor sets them. The one-argument constructor leaves both at 0.
 */
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Player;

namespace Assets.CustomAssets.Scripts.Model.World
{
    public class MapInfo
    {
        /// <summary>
        /// Layout choices stored in MapType; nothing here interprets them.
        /// </summary>
        public enum Type
        {
            Orth,
            Iso,
            Hex
        }

        public MapInfo.Type MapType;

        public MapInfo(MapInfo.Type mapType)
        {
            MapType = mapType;
        }

        public MapInfo(int mapSizeX, int mapSizeY, MapInfo.Type mapType)
        {
            MapSizeX = mapSizeX;
            MapSizeY = mapSizeY;
            MapType = mapType;
        }

        public int MapSizeX
        {
            get;
            private set;
        }

        public int MapSizeY
        {
            get;
            private set;
        }
    }
}
