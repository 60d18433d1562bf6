/*
 * Holds world map session state through a singleton: the selected tile, the current PvE and PvP
 * battle requests, the current mail, map bounds, and the city-move and move-to-point flags. Map
 * width and height start at 1500, and Init replaces them with the side length from setting 1. The
 * world boss model list is built lazily from config.
 */
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.StateMachine;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
using System.Linq;

namespace Assets.CustomAssets.Scripts.Model.World
{
    public class WorldMapData : NoObjSingleton<WorldMapData>
    {
        public bool IsShowWorldPointDev;
        public TileCoordinate SelectedCoord = new TileCoordinate();

        public ReqPveBattle CurrentPveData;
        public ReqPvpBattle CurrentPvpData;
        public ProtoMailInfo CurrentMailData;

		public bool IsShowResult = false;

        public int WorldMapMaxWidth = 1500;
        public int WorldMapMaxHeight = 1500;

        public int WorldMapMinX = 0;
        public int WorldMapMinY = 0;

        public TileCoordinate MapCenterPoint = new TileCoordinate();

        public bool IsMoveCity = false;
        public int MoveCityAllianceId = 0;
        public MoveCityType MoveCityState = MoveCityType.None;
        public static Action LoadSceneCompleteEventCommon;

        public bool IsMoveToPoint = false;
        public TileCoordinate MoveToPoint = new TileCoordinate();

        List<string> _WorldBossModelList = new List<string>();
        
        /// <summary>
        /// Only the PvE request counts, so a pending PvP request on its own reports false.
        /// </summary>
        public bool IsInBattle()
        {
            return (CurrentPveData != null);
        }

        public List<string> GetWorldBossModelList()
        {
            // Built once from config and then cached. If config has no bosses, the list stays
            // empty and the scan repeats on every call. The set removes duplicate model names, so
            // several bosses that share a model give one entry, in no defined order.
            if(_WorldBossModelList.Count <= 0)
            {
                Dictionary<int, WorldBoss> worldBossDic = GdsManager.Instance.GetGds<GdsWorldBoss>().GetAllItem();
                HashSet<string> worldBossSet = new HashSet<string>();
                foreach (WorldBoss w in worldBossDic.Values)
                {
                    if(!worldBossSet.Contains(w.Model))
                    {
                        worldBossSet.Add(w.Model);
                    }
                }
                _WorldBossModelList.AddRange(worldBossSet);
            }

            return _WorldBossModelList;
        }

        protected override void Init()
        {
            // Both dimensions take the same setting, so the map is square.
            WorldMapMaxWidth = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).WorldmapSideLength;
            WorldMapMaxHeight = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).WorldmapSideLength;
        }

    }
}
