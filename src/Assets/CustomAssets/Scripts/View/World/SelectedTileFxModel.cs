/*
 * While the world map is in move-city mode, shows a hex footprint around the map centre point: the
 * centre tile plus six neighbours, or only the centre tile for an alliance building with Tab 3.
 * Each ground sprite turns green or red depending on whether that tile may take a city or an
 * alliance building. The combined result goes out through MoveButtonIsEnableAction.
 * OnMoveCityAlliance chooses which ground objects make up the footprint. Update watches
 * WorldMapData.IsMoveCity and calls SetBanDisplay, which maps each ground index to a coordinate,
 * and SetDisplay then checks and tints that tile.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.World;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class SelectedTileFxModel : MonoBehaviour
    {
        /// <summary>
        /// Raised with true only when every tile of the current footprint passed its check.
        /// </summary>
        public static Action<bool> MoveButtonIsEnableAction;

        [SerializeField]
        protected GameObject BanDisplay;

        [SerializeField]
        protected GameObject Ground0;

        [SerializeField]
        protected GameObject Ground1;

        [SerializeField]
        protected GameObject Ground2;

        [SerializeField]
        protected GameObject Ground3;

        [SerializeField]
        protected GameObject Ground4;

        [SerializeField]
        protected GameObject Ground5;

        [SerializeField]
        protected GameObject Ground6;

        /// <summary>
        /// Set by SetBanDisplay and cleared only in Start, so Update checks again only when
        /// BanDisplay is switched back on.
        /// </summary>
        private bool _isCheckBan;

        /// <summary>
        /// Ground index 0 to 6 mapped to its sprite object; the index picks the neighbour offset in
        /// SetBanDisplay.
        /// </summary>
        private Dictionary<int, GameObject> _gourndList;

        /// <summary>
        /// One looping fade per ground index, created the first time that index is displayed.
        /// </summary>
        private Dictionary<int, Sequence> _tweenList;

        /// <summary>
        /// Set from the moved alliance building's Tab; lets CheckAlliance accept more tiles. It
        /// keeps its old value when no alliance building is being moved.
        /// </summary>
        private bool _isAllianceCenter;

        /// <summary>
        /// Static, so every enabled instance rebuilds its footprint when it is raised.
        /// </summary>
        public static Action<bool> MoveAllianceAction;

        private void OnEnable()
        {
            EventHelper.DisableSelectTileFxModelAction += DisableSelectTileFxModel;
            MoveAllianceAction += OnMoveCityAlliance;
        }

        private void OnDisable()
        {
            EventHelper.DisableSelectTileFxModelAction -= DisableSelectTileFxModel;
            MoveAllianceAction -= OnMoveCityAlliance;
        }

        private void OnMoveCityAlliance(bool ismovealliancebuilding)
        {
            if (_gourndList != null)
            {
                _gourndList.Clear();
            }

            // The footprint is rebuilt from scratch each time, so Add in the loop below cannot hit
            // a repeated key.
            _gourndList = new Dictionary<int, GameObject>();

            // Seven grounds means the centre tile plus all six neighbours.
            int displaynumber = 7;
            if (ismovealliancebuilding && NoObjSingleton<WorldMapData>.Instance.MoveCityAllianceId != 0)
            {
                var allancebuild = GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetItemById(NoObjSingleton<WorldMapData>.Instance.MoveCityAllianceId);
                if (allancebuild.Tab == 3)
                {
                    // Tab 3 hides all seven grounds; the loop below then turns on only Ground0,
                    // giving a one-tile footprint.
                    displaynumber = 1;
                    Ground0.SetActive(false);
                    Ground1.SetActive(false);
                    Ground2.SetActive(false);
                    Ground3.SetActive(false);
                    Ground4.SetActive(false);
                    Ground5.SetActive(false);
                    Ground6.SetActive(false);
                }

                _isAllianceCenter = allancebuild.Tab == 1;
            }


            for (int i = 0; i < displaynumber; i++)
            {
                switch (i)
                {
                    case 0:
                        _gourndList.Add(0, Ground0);
                        Ground0.SetActive(true);
                        break;
                    case 1:
                        _gourndList.Add(1, Ground1);
                        Ground1.SetActive(true);
                        break;
                    case 2:
                        _gourndList.Add(2, Ground2);
                        Ground2.SetActive(true);
                        break;
                    case 3:
                        _gourndList.Add(3, Ground3);
                        Ground3.SetActive(true);
                        break;
                    case 4:
                        _gourndList.Add(4, Ground4);
                        Ground4.SetActive(true);
                        break;
                    case 5:
                        _gourndList.Add(5, Ground5);
                        Ground5.SetActive(true);
                        break;
                    case 6:
                        _gourndList.Add(6, Ground6);
                        Ground6.SetActive(true);
                        break;

                }
            }
        }

        private void DisableSelectTileFxModel()
        {
            this.gameObject.SetActive(false);
        }

        // Use this for initialization
        private void Start()
        {
            // OnEnable runs before Start, so MoveAllianceAction may already have filled
            // _gourndList; it is built here only if it is still null.
            if (_tweenList == null)
            {
                _tweenList = new Dictionary<int, Sequence>();
            }

            if (_gourndList == null)
            {
                this.OnMoveCityAlliance(false);
            }


            _isCheckBan = false;
        }


        private void Update()
        {

            if (BanDisplay.activeSelf)
            {
                if (!NoObjSingleton<WorldMapData>.Instance.IsMoveCity)
                {
                    BanDisplay.SetActive(false);
                }
                else if (!_isCheckBan)
                {
                    SetBanDisplay();
                }
            }


            // Switching the ban display on runs a fresh check straight away, so the tint is
            // correct in the first visible frame.
            if (!BanDisplay.activeSelf && NoObjSingleton<WorldMapData>.Instance.IsMoveCity)
            {
                BanDisplay.SetActive(true);

                SetBanDisplay();

            }

        }


        public void SetBanDisplay()
        {
            if (NoObjSingleton<WorldMapData>.Instance.IsMoveCity)
            {
                _isCheckBan = true;

                var allAllowed = true;
                var mappoint = NoObjSingleton<WorldMapData>.Instance.MapCenterPoint;
                // Neighbour X offsets depend on whether the row Z is even. For centre (10,4):
                // index 1 gives (10,3), 3 gives (10,5), 4 gives (9,5), 6 gives (9,3). For centre
                // (10,5): index 1 gives (11,4), 3 gives (11,6), 4 gives (10,6), 6 gives (10,4).
                // Indices 2 and 5 are always X+1 and X-1 on the same row.
                var isEvenColumn = mappoint.Z % 2 == 0;
                foreach (var indexpao in _gourndList)
                {
                    var temppoint = new TileCoordinate(mappoint.X, mappoint.Z);

                    switch (indexpao.Key)
                    {
                        case 0:
                            temppoint.X = mappoint.X;
                            temppoint.Z = mappoint.Z;
                            break;
                        case 1:
                            temppoint.X = isEvenColumn ? mappoint.X : mappoint.X + 1;
                            temppoint.Z = mappoint.Z - 1;
                            break;
                        case 2:
                            temppoint.X = mappoint.X + 1;
                            temppoint.Z = mappoint.Z;
                            break;
                        case 3:
                            temppoint.X = isEvenColumn ? mappoint.X : mappoint.X + 1;
                            temppoint.Z = mappoint.Z + 1;
                            break;
                        case 4:
                            temppoint.X = isEvenColumn ? mappoint.X - 1 : mappoint.X;
                            temppoint.Z = mappoint.Z + 1;

                            break;
                        case 5:
                            temppoint.X = mappoint.X - 1;
                            temppoint.Z = mappoint.Z;
                            break;
                        case 6:
                            temppoint.X = isEvenColumn ? mappoint.X - 1 : mappoint.X;
                            temppoint.Z = mappoint.Z - 1;

                            break;
                    }

                    // Every tile is still checked and tinted after one fails; only the overall
                    // flag latches to false.
                    var tileAllowed = SetDisplay(temppoint, indexpao.Value, indexpao.Key);
                    if (allAllowed && !tileAllowed)
                    {
                        allAllowed = false;
                    }
                }

                Utility.SafePostEvent(MoveButtonIsEnableAction, allAllowed);
            }
        }

        // 检查当前地块是否可以迁城过去 如果可以变绿 如果不可以变红
        private bool SetDisplay(TileCoordinate point, GameObject displayObj, int index)
        {
            bool enablepoint;
            // Any state other than building an alliance building uses the city rules.
            switch (NoObjSingleton<WorldMapData>.Instance.MoveCityState)
            {
                case MoveCityType.MoveCity:
                    // 判断迁城
                    enablepoint = CheckCity(point);
                    break;
                case MoveCityType.BuildingAllianceBuilding:
                    enablepoint = CheckAlliance(point);
                    break;
                default:
                    enablepoint = CheckCity(point);
                    break;

            }

            var image = displayObj.GetComponent<SpriteRenderer>();

            // The current alpha is kept so that changing the colour does not jump the running
            // fade.
            var alpha = image.color.a;
            image.color = enablepoint ? new UnityEngine.Color(0, 1, 0, alpha) : new UnityEngine.Color(1, 0, 0, alpha);


            // Later calls only change the tint. The sequence fades to 0.4 alpha over 1.2 s, back
            // to full over 1.2 s, and repeats int.MaxValue times.
            if (!_tweenList.ContainsKey(index))
            {
                var mySequence = DOTween.Sequence();
                mySequence.Append(image.DOFade(0.4f, 1.2f));
                mySequence.Append(image.DOFade(1f, 1.2f));
                mySequence.SetLoops(int.MaxValue);
                mySequence.Play();

                _tweenList[index] = mySequence;
            }

            return enablepoint;
        }

        private bool CheckCity(TileCoordinate point)
        {
            //迁城
            var wp = NoObjSingleton<ViewportData>.Instance.GetPoint(point);
            // A tile passes if it has no point data, an empty point or the player's own city, and
            // is plain terrain. Only then is the border test run.
            var allowed = (wp == null || wp.Type == WorldPointType.PointtypeNone || (wp.Type == WorldPointType.PointtypeUser && wp.HostUUID == PlayerModel.PlayerData.Id)) && Singleton<WorldMapOrgData>.Instance.IsPlain(point.X, point.Z);
            if (allowed)
            {
                allowed = !WorldMapHelper.IsCrossBorder(point);
            }

            return allowed;
        }

        private bool CheckAlliance(TileCoordinate point)
        {
            var isenable = CheckCity(point);

            if (!isenable) //基础条件不满足
            {
                return false;
            }


            // Only a result of 1 is accepted, except for an alliance centre, which accepts any
            // result other than 2.
            var isallianceland = PlayerModel.PlayerData.CheckBuildAllianceBuildingAble(point.X, point.Z);

            if (_isAllianceCenter && isallianceland != 2)
            {
                return true;
            }
            if (isallianceland == 1)
            {
                return true;
            }


            return false;
        }

    }
}
