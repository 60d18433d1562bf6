/*
 * Shows a building's missing-power icon and, on click, either opens the city power window or
 * selects a road path toward powered road. The path comes from a breadth-first search over a 40 by
 * 40 tile grid. AutoBuildRoad starts from the building's neighbor tiles where a road may be placed
 * and expands one ring per recursive call until it reaches a tile whose road data has Power. Every
 * reached tile is stored in _roadDict with the index it came from, and the click handler walks
 * those PreIdx links back.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Road;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 0168
#pragma warning disable 0219

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityPowerBar : MonoBehaviour
    {
        /// <summary>
        /// Search node. Idx is the road index of Point, and PreIdx is the index of the node this
        /// one was reached from, or -1 for starting tiles.
        /// </summary>
        public class RoadTile
        {
            public int Idx { get; set; }
            public TileCoordinate Point { get; set; }
            public int PreIdx { get; set; }

            private List<RoadTile> _neighors;
            /// <summary>
            /// Built once and cached: up to four in-grid tiles, in the order Z-1, Z+1, X-1, X+1,
            /// each with PreIdx set to this node's Idx. Coordinates run 0 to 39, so a node at (0,0)
            /// gets only (0,1) and (1,0). Each call creates fresh nodes even when a node for that
            /// index already exists, so callers dedupe by Idx.
            /// </summary>
            public List<RoadTile> Neighors
            {
                get
                {
                    if (_neighors == null)
                    {
                        _neighors = new List<RoadTile>();
                        if (Point.Z > 0 && Point.X >= 0 && Point.X < 40)
                        {
                            TileCoordinate topPoint = new TileCoordinate { X = Point.X, Z = Point.Z - 1 };

                            _neighors.Add(new RoadTile { Idx = RoadManager.GetRoadIndex(topPoint), PreIdx = Idx, Point = topPoint });
                        }

                        if (Point.Z < 39 && Point.X >= 0 && Point.X < 40)
                        {
                            TileCoordinate bottomPoint = new TileCoordinate { X = Point.X, Z = Point.Z + 1 };
                            _neighors.Add(new RoadTile { Idx = RoadManager.GetRoadIndex(bottomPoint), PreIdx = Idx, Point = bottomPoint });
                        }

                        if (Point.X > 0 && Point.Z >= 0 && Point.Z < 40)
                        {
                            TileCoordinate leftPoint = new TileCoordinate { X = Point.X - 1, Z = Point.Z };
                            _neighors.Add(new RoadTile { Idx = RoadManager.GetRoadIndex(leftPoint), PreIdx = Idx, Point = leftPoint });
                        }

                        if (Point.X < 39 && Point.Z >= 0 && Point.Z < 40)
                        {
                            TileCoordinate rightPoint = new TileCoordinate { X = Point.X + 1, Z = Point.Z };
                            _neighors.Add(new RoadTile { Idx = RoadManager.GetRoadIndex(rightPoint), PreIdx = Idx, Point = rightPoint });
                        }
                    }
                    return _neighors;
                }
            }
        }

        #region props

        [SerializeField]
        protected Button BtnPower;
        [SerializeField]
        protected Image Electric;
        [SerializeField]
        protected Image Road;

        private BuildingBaseModelView _buildingModel;
        /// <summary>
        /// Every tile the current search has reached, keyed by road index. It serves as the visited
        /// set for AutoBuildRoad and as the lookup for walking PreIdx links, and it is cleared at
        /// the start of each search.
        /// </summary>
        public readonly Dictionary<int, RoadTile> _roadDict = new Dictionary<int, RoadTile>();
        #endregion

        #region lifecycle

        protected void OnEnable()
        {
            BtnPower.onClick.AddListener(OnBtnPowerClick);
        }

        void OnBtnPowerClick()
        {
            EDebug.Log("OnBtnPowerClick");


            if (PlayerModel.PlayerData.IsOtherCityModel)
            {
                return;
            }

            // This is the same test SetData uses to show the electric icon, so what a click does
            // matches the icon on screen.
            if (!_buildingModel.Electric && _buildingModel.WithElectricSource)
            {
                CODWindowManager.Instance.Open(UiViewEnum.CityPowerView, null, WindowLayer.Popup);
            }
            else
            {
                _roadDict.Clear();

                List<TileCoordinate> neighors = _buildingModel.Neighors;
                List<RoadTile> neighorTiles = new List<RoadTile>();
                neighors.ForEach(item =>
                {
                    // Starting tiles are the building's neighbors that pass CanPlaceRoad. Their
                    // PreIdx of -1 ends the walk back at them.
                    if (!CityMap.CanPlaceRoad(PlayerModel.PlayerData, item.X, item.Z))
                    {
                        return;
                    }

                    neighorTiles.Add(new RoadTile { Idx = RoadManager.GetRoadIndex(item), Point = item, PreIdx = -1 });
                });

                RoadTile lastRoad = AutoBuildRoad(neighorTiles);
                // A null result means the search ran out of placeable tiles before reaching
                // powered road; only the tip is shown.
                if (lastRoad == null)
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Message_Text_AutoRoadError"));
                    return;
                }

                Utility.SafePostEvent(EventHelper.OnRoadEditModeStart);
                CityView.CancelInitBuilding();



                // Walks from the found tile back toward the building, opening selection on each
                // tile that has a RoadModelView in RoadDic and adding it to the current selection.
                // The walk stops at the first tile without a view, or when PreIdx is not positive
                // or is not in _roadDict.
                RoadTile selectRoad = lastRoad;
                while (selectRoad != null && _buildingModel.RoadRootModelView.RoadDic.ContainsKey(selectRoad.Idx))
                {
                    RoadModelView roadModelView = _buildingModel.RoadRootModelView.RoadDic[selectRoad.Idx];
                    roadModelView.OpenSelect(true);
                    _buildingModel.RoadRootModelView.AddToCurSelectRoadDic(_buildingModel.RoadRootModelView.RoadDic[selectRoad.Idx]);

                    if (selectRoad.PreIdx > 0 && _roadDict.ContainsKey(selectRoad.PreIdx))
                    {
                        selectRoad = _roadDict[selectRoad.PreIdx];
                    }
                    else
                    {
                        selectRoad = null;
                    }
                }
            }
        }

        protected void OnDisable()
        {
            BtnPower.onClick.RemoveAllListeners();
        }
        #endregion

        public void SetData(BuildingBaseModelView buildingBaseModelView)
        {
            _buildingModel = buildingBaseModelView;

            // When PowerOff is false the icons are left as they were.
            if (!_buildingModel.PowerOff)
            {
                return;
            }

            if (!_buildingModel.Electric && _buildingModel.WithElectricSource)
            {
                this.Road.gameObject.SetActive(false);
                Electric.gameObject.SetActive(true);
            }
            else
            {
                this.Road.gameObject.SetActive(true);
                Electric.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// One search level per call. The frontier is recorded first, then checked in list order,
        /// and the first tile with a powered RoadInfo is returned. Otherwise unvisited, placeable
        /// neighbors form the next frontier, and nextsDict keeps only the first node found per
        /// index, so a tile reachable from two frontier tiles links back to the earlier one.
        /// Recorded tiles never join a later frontier, so the recursion ends on a hit or an empty
        /// frontier.
        /// </summary>
        private RoadTile AutoBuildRoad(List<RoadTile> neighors)
        {
            neighors.ForEach(item =>
            {
                _roadDict[item.Idx] = item;
            });

            if (neighors.Count > 0)
            {
                Dictionary<int, RoadTile> nextsDict = new Dictionary<int, RoadTile>();

                foreach (RoadTile item in neighors)
                {
                    RoadInfo roadInfo = PlayerModel.PlayerData.GetRoadData(item.Idx);
                    if (roadInfo != null && roadInfo.Power)
                    {
                        return item;
                    }

                    item.Neighors.ForEach(rt =>
                    {
                        if (_roadDict.ContainsKey(rt.Idx))
                        {
                            return;
                        }

                        if (!CityMap.CanPlaceRoad(PlayerModel.PlayerData, rt.Point.X, rt.Point.Z))
                        {
                            return;
                        }

                        if (!nextsDict.ContainsKey(rt.Idx))
                        {
                            nextsDict[rt.Idx] = rt;
                        }
                    });
                }

                if (nextsDict.Count > 0)
                {
                    return AutoBuildRoad(nextsDict.Values.ToList());
                }
            }

            return null;
        }
    }
}
