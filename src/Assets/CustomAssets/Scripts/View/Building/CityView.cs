/*
 * Builds and keeps up the 3D scene of a 40×40 tile city: lock areas and their border pieces,
 * disabled tiles, buildings, packaged decorations and chests, plus the one building being placed.
 * On enable it subscribes to data events, empties its root transforms and starts coroutines that
 * wait for player data to finish loading before creating everything; Refresh repeats that rebuild
 * when the shown city changes. The static methods create or restore a building for placement by
 * searching outward from the main building (type 101) for a free tile, and keep the pending view
 * in CityModelView.TempBuildingBaseModelViewDic until CancelInitBuilding destroys or repackages
 * it. Shared state lives in static fields here and in CityModelView's static dictionaries. Tile
 * (x, y) maps to local position (x, 0, 40 - y).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Building;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.Audio;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.Ui.InnerCity;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using DG.Tweening;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Road;
using Assets.CustomAssets.Scripts.Model.Performance;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Building
{
    /// <summary>
    /// Static members are shared by all instances, so the roots and cameras set by an enabled view
    /// are the ones every static helper uses.
    /// </summary>
    public class CityView : ViewBase<CityModelView>
    {
        /// <summary>
        ///     展示的界面类型
        /// </summary>
        public static Assets.CustomAssets.Scripts.View.Ui.Components.UIModelType CurUiModelType;
        /// <summary>
        ///     当前兵种的类型
        /// </summary>
        public static ArmyType CurArmsType;

        //城市摄像机
        public static GameObject CityCamera;
        /// <summary>
        /// Captured the first time InitCamera finds the camera; this class doesn't update it
        /// afterward.
        /// </summary>
        public static Vector3 CityCameraDefaultPos;

        /// <summary>
        /// Found by name in InitCamera and deactivated right away.
        /// </summary>
        public static GameObject ZoomOutCamera;

        /// <summary>
        /// 引导用，标记设置位置
        /// </summary>
        public static bool GuideSetPos;
        public static TileCoordinate GuideSetCoord;

        /// <summary>
        /// Parent of in-city buildings, chests and limit markers; set in InitBuildingRoot, so the
        /// static placement helpers need an enabled CityView first.
        /// </summary>
        public static Transform BuildingsRootTransform = null;
        /// <summary>
        /// Holds out-of-city slot objects named X{x}_Y{z}, a 'Default' fallback slot, and the
        /// CityClickObj components that _clickObjs searches.
        /// </summary>
        private static Transform StaticBuildingRootTransform = null;
        /// <summary>
        /// Parent for the per-tile markers from InitDisableArea; emptied on each rebuild.
        /// </summary>
        [SerializeField]
        protected Transform DisableAreaTransform = null;
        /// <summary>
        /// Parent for lock-area objects and for the corner and wall pieces from InitLockCorners.
        /// </summary>
        [SerializeField]
        protected Transform LockAreaRootTransform = null;
        [SerializeField]
        protected GameObject DisableAreaPrefab = null;
        [SerializeField]
        protected GameObject LockAreaPrefab = null;
        [SerializeField]
        protected GameObject CornerPrefab = null;
        [SerializeField]
        protected GameObject LineWallPrefab = null;
        /// <summary>
        /// Used directly as a scene object: SetGrid50X50Grid toggles it and fires its Animator
        /// triggers, with no instantiation.
        /// </summary>
        [SerializeField]
        protected GameObject Grid50X50Prefab = null;

        /// <summary>
        /// Asset name loaded once for each new chest in AppendNewChests.
        /// </summary>
        public const string ChestPath = "Chest";

        /// <summary>
        /// Animator trigger names; they must match the grid Animator's parameters exactly,
        /// including case and spacing.
        /// </summary>
        private const string FadeInTrigger = "Fade In";
        private const string FadeOutTrigger = "Fade out";

        /// <summary>
        /// Last value pushed to the grid, so the grid is toggled only when the value changes.
        /// </summary>
        private bool _showGrid;

        /// <summary>
        /// True after InitAllBuilding last built the player's own city; Refresh reads it to skip
        /// rebuilding when the own city is shown twice in a row.
        /// </summary>
        private bool _lastTimeIsMyCity;
        
        protected override void Refresh(object dataChangedInfos = null)
        {
            // The condition reduces to 'another city is shown, or the last build was not the own
            // city', so only a repeat of the own city is skipped. The flag starts false, so the
            // first Refresh rebuilds.
            if (PlayerModel.PlayerData.IsOtherCityModel || !PlayerModel.PlayerData.IsOtherCityModel && !_lastTimeIsMyCity)
            {
                // Chests are children of BuildingsRootTransform; clearing ChestModelViewDic first
                // keeps AppendNewChests from updating views that the next line destroys.
                RemoveAllChest();
                DestroyAllBuildingRootChildren();

                // Both coroutines wait for loading to finish, so the rebuild happens on a later
                // frame.
                StartCoroutine(DelayAppendChestsCoroutine());
                StartCoroutine(DelayInitCoroutine());
            }
        }
        
        /// <summary>
        /// Re-queried from the hierarchy on each access, so the array reflects objects added or
        /// removed since the last call; each access costs a full walk of the children.
        /// </summary>
        protected static CityClickObj[] _clickObjs
        {
            get
            {
                var arr = StaticBuildingRootTransform.GetComponentsInChildren<CityClickObj>();
                return arr;
            }
        }

        /// <summary>
        /// Write-only. Update sets it every frame, and the equality check limits SetGrid50X50Grid
        /// to real changes, so each fade trigger fires once per switch.
        /// </summary>
        public bool ShowGrid
        {
            set
            {
                if (_showGrid == value)
                    return;
                _showGrid = value;
                SetGrid50X50Grid(_showGrid);
            }
        }

        public int BuildingTypeId;
        /// <summary>
        /// Editor context-menu hook that places a building of the type entered in BuildingTypeId.
        /// </summary>
        [ContextMenu("TestCreateBuilding")]
        public void TestCreateBuilding()
        {
            CreateBuildingByTypeId(this.BuildingTypeId);
        }

        /// <summary>
        /// Picks a free tile near the main building's center and uses the current server time as
        /// the new building's client-side uid.
        /// </summary>
        public static void CreateBuildingByTypeId(int typeId)
        {
            var centerPos = GetBuildingCenterPos();
            var buildingUid = Utility.GetServerTime();
            // 40, 40 is the map size; each candidate tile is tested with CityMap.CanPlace for this
            // type and uid.
            var coord = GetCoordinate(centerPos.X, centerPos.Z,
                40, 40,
                typeId, buildingUid,
                (x, y, id, uid) => CityMap.CanPlace(PlayerModel.PlayerData, x, y, id, uid));
            CreateBuildingByTypeId(typeId, coord, buildingUid);
        }

        /// <summary>
        /// Creates a placement preview: it instantiates the footprint prefab, records it as the
        /// single pending building and passes it to FocusBuilding. With outCity, the preview is
        /// moved into the named slot under StaticBuildingRootTransform and that slot's click object
        /// is hidden.
        /// </summary>
        public static void CreateBuildingByTypeId(int typeId, TileCoordinate coord, long uid, bool outCity = false)
        {
            // Any earlier pending building is destroyed or returned to the package first, which
            // also empties TempBuildingBaseModelViewDic before the Add below.
            CancelInitBuilding();

            EDebug.Log("CreateBuildingByTypeId -- >  typeId " + typeId);
            var gds = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
            EDebug.Log(
                $"                       -- >  gds.ModelAreaX =  {gds.ModelAreaX}" +
                $"   , gds.ModelAreaY  =   {gds.ModelAreaY}");
            // Prefabs are named by footprint, e.g. a 3×2 building loads bldrt_3_2.
            var prefabName = $"bldrt_{gds.ModelAreaX}_{gds.ModelAreaY}"; 
            var rt = CODAssetManager.Load<Transform>(prefabName).AddChildAsLastSibling(BuildingsRootTransform);
            var buildingBase = rt.GetComponent<BuildingBaseModelView>();
            
            var data = new BuildingInfo
            {
                BuildingId = uid,
                TypeId = typeId,
                Position = coord,
                ClientCreate = true
            };
            
            // The key packs the tile as X * 1000 + Z, e.g. (12, 7) gives 12007; Dictionary.Add
            // throws if the key is already present.
            CityModelView.TempBuildingBaseModelViewDic.Add(data.Position.X * 1000 + data.Position.Z, buildingBase);
            buildingBase.SetInitData(data);
            if (outCity)
            {
                // Same slot-name format as FetchOutSideBuildingRoot, e.g. (-2, 5) gives X-2_Y5.
                // Unlike that method, a missing slot falls back to StaticBuildingRootTransform
                // itself and not its Default child.
                var parentName                                      = $"X{coord.X}_Y{coord.Z}";
                Transform parent                                    = null;
                var obj                                             = StaticBuildingRootTransform.FindChildDeep(parentName);
                if(obj == null)
                    parent = StaticBuildingRootTransform;
                else
                    parent = obj.transform;
                buildingBase.transform.SetParent(parent);
                buildingBase.transform.localPosition = Vector3.zero;
                // The click object whose parent is this slot is hidden while the preview occupies
                // the slot.
                CityClickObj clickObj = _clickObjs.FirstOrDefault(item =>
                {
                    return item != null
                           && item.transform.parent.name == parentName;
                });
                if (clickObj != null)
                {
                    clickObj.gameObject.SetActive(false);
                }
            }
            FocusBuilding(buildingBase);
        }

        /// <summary>
        /// Moves a placed decoration back into the package. The model is asked to pick it up; if
        /// the building then appears in MyPackageDecorationBuildingDic, its view is stored for
        /// reuse and hidden. Returns quietly for an unknown uid.
        /// </summary>
        public static void PickupSrcBuilding(long srcId)
        {
            EDebug.Log("PickUp srcId: " + srcId);
            var srcModelView = CityModelView.GetBuildingBaseModelViewByUId(srcId);
            if (srcModelView == null)
            {
                return;
            }
            // Indexer lookup: the building id must exist in BuildingDic, or KeyNotFoundException
            // is thrown. The data is read before the pickup call changes the model.
            var data = PlayerModel.PlayerData.BuildingDic[srcModelView.BuildingInfo.BuildingId];
            BuildingManager.PickupDecorationBuilding(PlayerModel.PlayerData, srcModelView.BuildingInfo.BuildingId);
            if (NoObjSingleton<CityModel>.Instance.MyPackageDecorationBuildingDic.ContainsKey(data.BuildingId))
            {
                CityModelView.PackageDecorationBuildingBaseModelViewDic[data.BuildingId] = srcModelView;
                srcModelView.gameObject.SetActive(false);
            }
        }

        public static void FocusBuilding(BuildingBaseModelView baseModel)
        {
            JumpManager.FocusBuild(baseModel);
        }
        
        /// <summary>
        /// Undoes every pending placement. A view marked Init is destroyed; a view marked
        /// WaitToPlace goes back to the package through CityModelView.PackageDecorationBuilding. In
        /// both cases the click object at its slot is switched back on, and the dictionary is then
        /// emptied.
        /// </summary>
        public static void CancelInitBuilding()
        {
            foreach (var element in CityModelView.TempBuildingBaseModelViewDic)
            {
                if (element.Value != null)
                {
                    // Init is checked before WaitToPlace, so a view with both flags set is
                    // destroyed and not packaged.
                    if (element.Value.Init)
                    {
                        element.Value.Init = false;
                        GameObject.Destroy(element.Value.gameObject);
                    }
                    else if (element.Value.WaitToPlace)
                    {
                        element.Value.WaitToPlace = false;
                        element.Value.IsDecortionPickUp = true;
                        CityModelView.PackageDecorationBuilding(element.Value);
                    }
                    // The slot name is built from the view's XCoord and YCoord, in the same
                    // X{x}_Y{y} format used when the preview was parented.
                    var parentName = $"X{element.Value.XCoord}_Y{element.Value.YCoord}";
                    CityClickObj clickObj = _clickObjs.FirstOrDefault(item =>
                    {
                        return item != null
                               && item.transform.parent.name == parentName;
                    });
                    if (clickObj != null)
                    {
                        clickObj.gameObject.SetActive(true);
                    }
                }
            }
            // Cleared after the loop, because removing entries from a Dictionary while enumerating
            // it throws.
            CityModelView.TempBuildingBaseModelViewDic.Clear();
        }

        /// <summary>
        /// Takes a packaged decoration out for placement. It is chosen by type id when buildingId
        /// is 0 or less, or by exact id otherwise, and nothing happens if none matches. The chosen
        /// view becomes the single pending entry in TempBuildingBaseModelViewDic.
        /// </summary>
        public static void PlaceDecorationBuildingByTypeId(int typeId,
            long buildingId = 0,
            TileCoordinate targetPos = null)
        {
            CancelInitBuilding();

            BuildingBaseModelView modelView = null;
            if (buildingId <= 0)
            {
                // FirstOrDefault over dictionary values: if several packaged decorations share a
                // type, the dictionary's enumeration order decides which one is taken.
                modelView = CityModelView.PackageDecorationBuildingBaseModelViewDic.Values.FirstOrDefault(
                    buildingBaseModelView => buildingBaseModelView.BuildingTypeId == typeId
                );
            }
            else
            {
                modelView = CityModelView.PackageDecorationBuildingBaseModelViewDic.Values.FirstOrDefault(
                    buildingBaseModelView => buildingBaseModelView.Id == buildingId
                );
            }

            if (modelView == null) return;
            modelView.gameObject.SetActive(true);

            var centerPos = GetBuildingCenterPos();
            // The free tile is computed for out-of-city decorations as well; for them it serves
            // only as the dictionary key below.
            var coord = GetCoordinate(centerPos.X, centerPos.Z,
                40, 40,
                typeId, modelView.Id,
                (x, y, id, uid) => CityMap.CanPlace(PlayerModel.PlayerData, x, y, id, uid));
            // In-city decorations wait to be placed at the found tile (selecting resets the moving
            // preview to it). Out-of-city ones snap straight to targetPos's slot; targetPos must be set for them.
            if (!modelView.IsOutSideOfCity)
            {
                modelView.SetCoord(coord.X, coord.Z);
                modelView.WaitToPlace = true;
            }
            else
            {
                var outSideBuildingRoot = FetchOutSideBuildingRoot(targetPos);
                modelView.transform.SetParent(outSideBuildingRoot);
                modelView.transform.localPosition = Vector3.zero;
                // Every active click object whose Pos equals targetPos is hidden.
                foreach (var nClickObj in _clickObjs)
                {
                    if (nClickObj.Pos.Equals(targetPos))
                        nClickObj.gameObject.SetActive(false);
                }
            }

            // Same X * 1000 + Z key as CreateBuildingByTypeId; the CancelInitBuilding call at the
            // top already emptied the dictionary.
            CityModelView.TempBuildingBaseModelViewDic.Add(coord.X * 1000 + coord.Z, modelView);
        }

        /// <summary>
        /// Each subscription here has a matching removal in OnDisable; without it, the static
        /// events would keep calling a disabled view.
        /// </summary>
        private void OnEnable()
        {
            EventHelper.OnPushPlayerChestInfo += OnPushPlayerChestInfo;
            EventHelper.OnDelPlayerChestInfo += OnDelPlayerChestInfo;
            PlayerData.OnLockAreaListChanged += OnAreaListChanged;
            PlayerData.AreaInfoPushUpdateAction += AreaInfoPushUpdateAction;
            EventHelper.AreaUnlockedAction += OnUnlockedAction;
            CityClickObj.OnClick += OnCityClickObjClick;

            // The roots must be resolved before anything is destroyed or created under them.
            InitBuildingRoot();
            DestroyAllBuildingRootChildren();

            // Both coroutines run in parallel. InitAllChests also calls AppendNewChests, which
            // updates existing chests by id, so the second call doesn't duplicate chests.
            StartCoroutine(DelayAppendChestsCoroutine());
            StartCoroutine(DelayInitCoroutine());
        }

        private void OnDisable()
        {
            EventHelper.OnPushPlayerChestInfo -= OnPushPlayerChestInfo;
            EventHelper.OnDelPlayerChestInfo -= OnDelPlayerChestInfo;
            PlayerData.OnLockAreaListChanged -= OnAreaListChanged;
            PlayerData.AreaInfoPushUpdateAction -= AreaInfoPushUpdateAction;
            EventHelper.AreaUnlockedAction -= OnUnlockedAction;
            CityClickObj.OnClick -= OnCityClickObjClick;

            // Only chests are destroyed and forgotten here, so the next enable rebuilds them from
            // ChestInfoDict.
            RemoveAllChest();
        }

        /// <summary>
        /// A push can arrive before loading ends, so the append goes through the waiting coroutine.
        /// </summary>
        private void OnPushPlayerChestInfo()
        {
            StartCoroutine(DelayAppendChestsCoroutine());
        }

        /// <summary>
        /// Unity calls Start once, after the first OnEnable; InitCamera finds the cameras by name.
        /// </summary>
        private void Start()
        {
            InitCamera();
        }

        /// <summary>
        /// Clicks on empty slots are ignored while a building is being moved or roads are being
        /// edited. Otherwise the defense window opens for the clicked tile, with building and type
        /// ids set to zero.
        /// </summary>
        private void OnCityClickObjClick(TileCoordinate pos)
        {
            if (BuildingBaseModelView.MovingBuildingBaseModelView != null
                || RoadRootModelView.IsEditorBuilding)
            {
                return;
            }

            var param = new CityDefenseModelView.Params();
            param.BuildingId = 0;
            param.TypeId = 0;
            param.Pos = pos;
            CODWindowManager.Instance.Open(UiViewEnum.CityDefenseView, param, WindowLayer.Window);
        }

        /// <summary>
        /// Unknown chest ids are ignored. For a known chest, the view is told whether rewards were
        /// granted and the entry is removed from the dictionary; ChestView.Finish handles the
        /// object itself.
        /// </summary>
        private void OnDelPlayerChestInfo(long chestId, bool rewards)
        {
            if (CityModelView.ChestModelViewDic.ContainsKey(chestId))
            {
                var chestModelView = CityModelView.ChestModelViewDic[chestId];
                var chestView = chestModelView.GetComponent<ChestView>();
                chestView.Finish(rewards);
                CityModelView.ChestModelViewDic.Remove(chestId);
            }
        }

        /// <summary>
        /// Polled every frame, so the grid is shown exactly while some building is being moved.
        /// </summary>
        protected void Update()
        {
            ShowGrid = BuildingBaseModelView.MovingBuildingBaseModelView != null;
        }

        /// <summary>
        /// Pending placements are undone so that no preview or unplaced decoration outlives the
        /// view.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            CancelInitBuilding();
        }

        /// <summary>
        /// Waits frame by frame until player data is ready and LoadingCompleteFlag is set, because
        /// the build steps after it read both.
        /// </summary>
        private IEnumerator DelayInitCoroutine()
        {
            while (!PlayerModel.IsPlayerDataReady
                   && BuildingsRootTransform != null)
            {
                yield return Utility.WaitForEndOfFrame;
            }
            
            while (!PlayerModel.PlayerData.LoadingCompleteFlag)
            {
                yield return Utility.WaitForEndOfFrame;
            }
            // The lock-area parameters are prepared before the lock-area objects are built;
            // InitLockCorners then recomputes them with true.
            NoObjSingleton<CityModel>.Instance.InitLockAreaParams(false);
            
            InitLockCorners();
            InitLockArea();
            // Buildings are created after the lock areas, and chests last, once every building is
            // in place.
            InitAllBuilding();
            InitAllChests();
        }

        /// <summary>
        /// Same waits as DelayInitCoroutine, but the first loop yields null (the next frame) and
        /// one extra end-of-frame wait follows before the chests are appended.
        /// </summary>
        private IEnumerator DelayAppendChestsCoroutine()
        {
            while (!PlayerModel.IsPlayerDataReady
                   && BuildingsRootTransform != null)
            {
                yield return null;
            }

            while (!PlayerModel.PlayerData.LoadingCompleteFlag)
            {
                yield return Utility.WaitForEndOfFrame;
            }

            yield return Utility.WaitForEndOfFrame;
            AppendNewChests();
        }

        #region 城市内逻辑

        /// <summary>
        /// Static cache: the lookup, position capture and behaviour attachment run once, and again
        /// only after Unity destroys the cached object, which makes the == null check true. Both
        /// objects must exist under these names.
        /// </summary>
        protected void InitCamera()
        {
            //注意城市相机
            if (CityCamera == null)
            {
                CityCamera = GameObject.Find("CityScene Main Camera");
                CityCameraDefaultPos = CityCamera.transform.localPosition;
                CityCamera.AddComponent<CityCameraBehavior>();
            }
            if (ZoomOutCamera == null)
            {
                ZoomOutCamera = GameObject.Find("ZoomOutCamera");
                ZoomOutCamera.SetActive(false);
            }
        }

        protected void InitBuildingRoot()
        {
            // Resolved from this view's hierarchy on each enable and stored in statics that the
            // static helpers read.
            BuildingsRootTransform = transform.FindChildDeep("BuildingRoot").transform;
            StaticBuildingRootTransform = transform.FindChildDeep("StaticBuildingRoot").transform;
        }

        /// <summary>
        /// Removes what an earlier pass built under these three roots. Out-of-city slots under
        /// StaticBuildingRootTransform are handled per slot in InitAllBuilding, not here.
        /// </summary>
        private void DestroyAllBuildingRootChildren()
        {
            BuildingsRootTransform.DestroyAllChildren();
            DisableAreaTransform.DestroyAllChildren();
            LockAreaRootTransform.DestroyAllChildren();
        }

        private void InitLockArea()
        {
            InitDisableArea();
            InitLockAreaPrefab();
        }

        /// <summary>
        /// Recreates a view for every building of the shown city, whether another player's or the
        /// own. For each building it hides the click object at its tile and loads the footprint
        /// prefab, under BuildingsRootTransform for non-negative coordinates or under an outside
        /// slot for negative ones. Packaged decorations are hidden and kept in
        /// PackageDecorationBuildingBaseModelViewDic.
        /// </summary>
        private void InitAllBuilding()
        {
            CityModelView.CityBuildingBaseModelViewDic.Clear();
            CityModelView.PackageDecorationBuildingBaseModelViewDic.Clear();
            if (PlayerModel.PlayerData.IsOtherCityModel)
            {
                _lastTimeIsMyCity = false;
                foreach (var buildingInfo in NoObjSingleton<CityModel>.Instance.OtherBuildingInfoDic)
                {
                    var clickObj = _clickObjs.FirstOrDefault(obj =>
                    {
                        return obj.Pos.X == buildingInfo.Value.Position.X
                               && obj.Pos.Z == buildingInfo.Value.Position.Z;
                    });
                    if (clickObj != null)
                    {
                        clickObj.gameObject.SetActive(false);
                    }
                    Transform rt        = null;
                    var       gds       = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingInfo.Value.TypeId);
                    var       prefxName = $"bldrt_{gds.ModelAreaX}_{gds.ModelAreaY}";
                    // A negative X or Z places the building outside the city grid, under the slot
                    // named for its coordinates.
                    if (buildingInfo.Value.Position.X >= 0 && buildingInfo.Value.Position.Z >= 0)
                    {
                        rt = CODAssetManager.Load<Transform>(prefxName)
                            .AddChildAsLastSibling(BuildingsRootTransform);
                    }
                    else
                    {
                        var outSideRt = FetchOutSideBuildingRoot(buildingInfo.Value.Position);
                        // Leftovers in a named slot from an earlier pass are removed, so the slot
                        // holds only this building; the shared Default slot is not emptied.
                        if(outSideRt.name != "Default")
                            outSideRt.DestroyAllChildren();
                        rt = CODAssetManager.Load<Transform>(prefxName)
                            .AddChildAsLastSibling(outSideRt);
                    }

                    var bv = rt.GetComponent<BuildingBaseModelView>();
                    bv.SetData(buildingInfo.Value);
                    // Another player's packaged decorations go only into the package dictionary
                    // and are left out of CityBuildingBaseModelViewDic.
                    if (NoObjSingleton<CityModel>.Instance.OtherPackageDecorationBuildingDic.ContainsKey(
                        buildingInfo.Key))
                    {
                        CityModelView.PackageDecorationBuildingBaseModelViewDic[buildingInfo.Key] = bv;
                        bv.gameObject.SetActive(false);
                    }
                    else
                    {
                        CityModelView.CityBuildingBaseModelViewDic.Add(buildingInfo.Key, bv);
                    }
                }
            }
            else
            {
                _lastTimeIsMyCity = true;
                foreach (var buildingInfo in NoObjSingleton<CityModel>.Instance.MyBuildingInfoDic)
                {
                    var clickObj = _clickObjs.FirstOrDefault(obj =>
                    {
                        return obj.Pos.X == buildingInfo.Value.Position.X
                               && obj.Pos.Z == buildingInfo.Value.Position.Z;
                    });
                    if (clickObj != null)
                    {
                        clickObj.gameObject.SetActive(false);
                    }
                    Transform rt        = null;
                    var       gds       = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingInfo.Value.TypeId);
                    var       prefxName = $"bldrt_{gds.ModelAreaX}_{gds.ModelAreaY}";
                    if (buildingInfo.Value.Position.X >= 0 && buildingInfo.Value.Position.Z >= 0)
                    {
                        rt = CODAssetManager.Load<Transform>(prefxName)
                            .AddChildAsLastSibling(BuildingsRootTransform);
                    }
                    else
                    {
                        var outSideRt = FetchOutSideBuildingRoot(buildingInfo.Value.Position);
                        if(outSideRt.name != "Default")
                            outSideRt.DestroyAllChildren();
                        rt = CODAssetManager.Load<Transform>(prefxName)
                            .AddChildAsLastSibling(outSideRt);
                    }

                    var bv = rt.GetComponent<BuildingBaseModelView>();
                    bv.SetData(buildingInfo.Value);
                    if (NoObjSingleton<CityModel>.Instance.MyPackageDecorationBuildingDic.ContainsKey(
                        buildingInfo.Key))
                    {
                        CityModelView.PackageDecorationBuildingBaseModelViewDic[buildingInfo.Key] = bv;
                        bv.gameObject.SetActive(false);
                    }

                    // In the own city, a packaged decoration is hidden but also registered here,
                    // unlike in the other-city branch.
                    CityModelView.CityBuildingBaseModelViewDic.Add(buildingInfo.Key, bv);
                }
            }
        }

        /// <summary>
        /// Returns the slot transform named X{x}_Y{z}, e.g. (-3, 4) gives X-3_Y4, or the 'Default'
        /// child when no slot has that name.
        /// </summary>
        private static Transform FetchOutSideBuildingRoot(TileCoordinate pos)
        {
            var parentName = $"X{pos.X}_Y{pos.Z}";
            EDebug.Log(parentName);
            Transform parent                                    = null;
            var       obj                                       = StaticBuildingRootTransform.FindChildDeep(parentName);
            if(obj == null)
              parent = StaticBuildingRootTransform.FindChildDeep("Default").transform;
            else
              parent = obj.transform;
            return parent;
        }

        private void InitAllChests()
        {
            AppendNewChests();
        }

        /// <summary>
        /// Runs only for the own city once data is ready. Chests already known by id are updated in
        /// place; the rest are instantiated from ChestPath under BuildingsRootTransform. Last,
        /// chests missing from ChestInfoDict are finished.
        /// </summary>
        private void AppendNewChests()
        {
            if (!PlayerModel.IsPlayerDataReady || PlayerModel.PlayerData.IsOtherCityModel)
            {
                return;
            }

            foreach (var item in NoObjSingleton<CityModel>.Instance.ChestInfoDict)
            {
                if (CityModelView.ChestModelViewDic.ContainsKey(item.Value.Id))
                {
                    var chestModelView = CityModelView.ChestModelViewDic[item.Value.Id];
                    chestModelView.SetData(item.Value);
                }
                else
                {
                    var rt = CODAssetManager.Load<Transform>(ChestPath).AddChildAsLastSibling(BuildingsRootTransform);
                    var chestModelView = rt.GetComponent<ChestModelView>();
                    CityModelView.ChestModelViewDic[item.Value.Id] = chestModelView;
                    chestModelView.SetData(item.Value);
                }
            }

            RemoveOldChests();
        }

        /// <summary>
        /// The views are copied out and the dictionary cleared before destroying, so later appends
        /// start from an empty dictionary.
        /// </summary>
        private void RemoveAllChest()
        {
            var chestModelViews = CityModelView.ChestModelViewDic.Values.ToList();
            CityModelView.ChestModelViewDic.Clear();
            foreach (var item in chestModelViews)
            {
                Destroy(item.gameObject);
            }
        }

        /// <summary>
        /// Chests whose ids are no longer in ChestInfoDict play their finish with no rewards.
        /// </summary>
        private void RemoveOldChests()
        {
            foreach (var item in CityModelView.ChestModelViewDic)
            {
                if (!NoObjSingleton<CityModel>.Instance.ChestInfoDict.ContainsKey(item.Value.Id))
                {
                    var chestView = item.Value.GetComponent<ChestView>();
                    chestView.Finish(false);
                }
            }
        }

        /// <summary>
        /// Scans all 40×40 tiles and places one named marker on each Disable tile at (x, 0, 40 -
        /// z); e.g. tile (3, 5) sits at (3, 0, 35).
        /// </summary>
        private void InitDisableArea()
        {
            for (int x = 0; x < 40; x++)
            {
                for (int z = 0; z < 40; z++)
                {
                    var tileType = CityMap.GetTileType(x, z);
                    if (tileType == CityMapDataEnum.Disable)
                    {
                        var area = DisableAreaPrefab.AddChildGameObjectAsLastSibling(DisableAreaTransform);
                        area.name = string.Format("DisableTile({0}_{1})", x, z);
                        area.transform.localPosition = new Vector3(x, 0, 40 - z);
                    }
                }
            }
        }

        /// <summary>
        /// Instantiates a lock-area object for every area in the tile map data that isn't in the
        /// shown city's unlock blocklist. It registers the area's LockAreaModelView, attaches
        /// unlocking progress when the area is mid-unlock, and adds its unlock model. The two
        /// branches differ only in which CityModel collections they read.
        /// </summary>
        private void InitLockAreaPrefab()
        {
            CityModelView.LockAreaModelViewDic.Clear();
            foreach (var item in CityMap.CityTileMapData.LockAreaProperties)
            {
                if (PlayerModel.PlayerData.IsOtherCityModel)
                {
                    if (!NoObjSingleton<CityModel>.Instance.OtherUnlockAreaBlocklist.Contains(item.Key))
                    {
                        // Area bounds come from the tile map as strings; int.Parse throws on a
                        // missing or non-numeric value.
                        int Left = int.Parse(item.Value["Left"]);
                        int Bottom = int.Parse(item.Value["Bottom"]);
                        int Width = int.Parse(item.Value["Width"]);
                        int Height = int.Parse(item.Value["Height"]);

                        var area = LockAreaPrefab.AddChildGameObjectAsLastSibling(LockAreaRootTransform);
                        var tilePos = CityMap.CityTileMapData.GetGameCoordFromTileTmxCoord(Left, Bottom);
                        // Height cancels out: 40 - (v - H + 1) - H equals 39 - v, where v is
                        // tilePos.Value, so a game Y of 19 gives local Z 20 for any height.
                        area.transform.localPosition = new Vector3(
                            tilePos.Key,
                            0,
                            40 - (tilePos.Value - Height + 1) - Height);
                        area.name = "area_" + item.Key;

                        var lockAreaView = area.GetComponent<LockAreaModelView>();
                        if (lockAreaView != null)
                        {
                            // An area without a LockAreaModelView is still placed and gets an
                            // unlock model, but it is not registered.
                            lockAreaView.SetAreaSize(Width, Height, item.Key);
                            CityModelView.LockAreaModelViewDic.Add(item.Key, lockAreaView);
                            lockAreaView.SetCityModelView(this.ModelView);
                            if (NoObjSingleton<CityModel>.Instance.OtherUnlockingAreaDic.ContainsKey(item.Key))
                            {
                                lockAreaView.SetData(NoObjSingleton<CityModel>.Instance.OtherUnlockingAreaDic[item.Key]);
                            }
                        }

                        // 显示解锁的区域
                        CreateUnlockArea(item.Key, area.transform);
                    }
                }
                else
                {
                    if (!NoObjSingleton<CityModel>.Instance.UnlockAreaBlocklist.Contains(item.Key))
                    {
                        int Left = int.Parse(item.Value["Left"]);
                        int Bottom = int.Parse(item.Value["Bottom"]);
                        int Width = int.Parse(item.Value["Width"]);
                        int Height = int.Parse(item.Value["Height"]);

                        var area = LockAreaPrefab.AddChildGameObjectAsLastSibling(LockAreaRootTransform);
                        var tilePos = CityMap.CityTileMapData.GetGameCoordFromTileTmxCoord(Left, Bottom);
                        area.transform.localPosition = new Vector3(
                            tilePos.Key,
                            0,
                            40 - (tilePos.Value - Height + 1) - Height);
                        area.name = "area_" + item.Key;

                        var lockAreaView = area.GetComponent<LockAreaModelView>();
                        if (lockAreaView != null)
                        {
                            lockAreaView.SetAreaSize(Width, Height, item.Key);
                            CityModelView.LockAreaModelViewDic.Add(item.Key, lockAreaView);
                            lockAreaView.SetCityModelView(this.ModelView);
                            if (NoObjSingleton<CityModel>.Instance.UnlockingAreaDic.ContainsKey(item.Key))
                            {
                                lockAreaView.SetData(NoObjSingleton<CityModel>.Instance.UnlockingAreaDic[item.Key]);
                            }
                        }

                        // 显示解锁的区域
                        CreateUnlockArea(item.Key, area.transform);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the area's unlock model as a child of the lock area. It is skipped when the current
        /// performance level's config sets UnlockAreaModel to 0, when the area has no config, or
        /// when the prefab fails to load. If no performance config is found, the model is shown.
        /// </summary>
        private void CreateUnlockArea(int areaId, Transform targetTransform)
        {
            var performID = PerformanceChecker.PerformanceLevelData.PerformLevel;
            var gdsPerform = GdsManager.Instance.GetGds<GdsPerformanceLevel>().GetItemById(performID);
            if (gdsPerform != null && gdsPerform.UnlockAreaModel == 0)
            {
                return;
            }

            var gds = GdsManager.Instance.GetGds<GdsAreaUnlcok>().GetItemById(areaId);
            if (gds == null)
            {
                return;
            }

            var prefab = CODAssetManager.Load<Transform>(gds.OldModel);
            if (prefab == null)
            {
                return;
            }

            var unlockArea = prefab.AddChildAsLastSibling(targetTransform);
            // Placed 10 units along the lock area's local Z.
            unlockArea.transform.localPosition = new Vector3(0, 0, 10);
            unlockArea.name = "unlock_Model";

            var renders = unlockArea.GetComponentsInChildren<Renderer>();
            for (int i = 0; i < renders.Length; i++)
            {
                // sharedMaterial is refreshed, so the change reaches every renderer that shares
                // that material, not only this instance.
                var material = renders[i].sharedMaterial;
                CODUtil.RefreshShader(material);
            }
        }

        /// <summary>
        /// Finds a tile for a building in four stages: first inside the config's preferred box
        /// (GetCanBuildBestPos), then anywhere on the map in growing squares around the center,
        /// then beside the main building, and finally (0, 0).
        /// </summary>
        private static TileCoordinate GetCoordinate(int centerX, int centerY,
            int mapWidth, int mapHeight,
            int buildingTypeId, long buildingUid,
            Func<int, int, int, long, bool> canPlaceFunc)
        {
            var pos = GetCanBuildBestPos(centerX, centerY, mapWidth, mapHeight, buildingTypeId, buildingUid, canPlaceFunc);
            if (pos != null)
                return pos;
            
            var mapX = mapWidth - 1;
            var mapY = mapHeight - 1;
            // Largest distance from the center to any map edge; e.g. center (20, 20) on a 40-wide
            // map gives max(20, 19) = 20, so the square reaches every tile.
            var offsetMax = Math.Max(centerX, mapX - centerX);
            var offsetMax_y = Math.Max(centerY, mapY - centerY);
            var offsetMax_xy = Math.Max(offsetMax, offsetMax_y);
            var notTryIndexSet = new HashSet<int>();
            // Each offset walks the whole (2·offset+1)² square, inner tiles included, and
            // notTryIndexSet skips tiles already rejected so CanPlace runs once per tile. Within a
            // square, left increases in the outer loop and top in the inner loop, so the first fit
            // is the smallest offset with the lowest left, then the lowest top.
            for (int offset = 0; offset <= offsetMax_xy; offset++)
            {
                for (int left = centerX - offset; left <= centerX + offset; left++)
                {
                    for (int top = centerY - offset; top <= centerY + offset; top++)
                    {
                        // Flat index top * mapWidth + left, e.g. (5, 3) on a 40-wide map gives
                        // 125.
                        int index = top * mapWidth + left;
                        if (left >= 0 && left <= mapX && top >= 0 && top <= mapY
                            && !notTryIndexSet.Contains(index)
                            && canPlaceFunc(left, top, buildingTypeId, buildingUid))
                        {
                            return new TileCoordinate
                            {
                                X = left, 
                                Z = top
                            };
                        }

                        if (left >= 0 && left <= mapX && top >= 0 && top <= mapY)
                            notTryIndexSet.Add(index);
                    }
                }
            }

            // With no free tile, this falls back to the spot just left of the main building (type
            // 101), top-aligned with it. E.g. a 6×6 main building at (18, 18) and a 2×2 building
            // give X = 18 - 2 - 1 = 15 and Z = 18 + 6 - 2 = 22; canPlaceFunc is not checked for
            // this tile.
            var mainCityInfo = PlayerModel.PlayerData.GetBuildingInfoByTypeId(101);
            if (mainCityInfo != null)
            {
                var mainCityBuildingGds =
                    GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(mainCityInfo.TypeId);
                var buildingGds = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingTypeId);
                if (mainCityBuildingGds != null && buildingGds != null)
                {
                    return new TileCoordinate
                    {
                        X = mainCityInfo.Position.X - buildingGds.ModelAreaX - 1,
                        Z = mainCityInfo.Position.Z + mainCityBuildingGds.ModelAreaY - buildingGds.ModelAreaY
                    };
                }
            }

            return new TileCoordinate
            {
                X = 0,
                Z = 0
            };
        }

        /// <summary>
        /// Same ring search as GetCoordinate, but only tiles inside the config's default box count:
        /// X from DefaultLocationX[0] to [1] and Y from DefaultLocationY[0] to [1]. Returns null
        /// when the config is missing, when either list doesn't have exactly two entries, or when
        /// no tile in the box can be placed.
        /// </summary>
        private static TileCoordinate GetCanBuildBestPos(int centerX, int centerY,
            int mapWidth, int mapHeight,
            int buildingTypeId, long buildingUid,
            Func<int, int, int, long, bool> canPlaceFunc)
        {
            var gds = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingTypeId);
            if (gds == null || gds.DefaultLocationX.Count != 2 || gds.DefaultLocationY.Count != 2)
            {
                return null;
            }

            // bestX stores the X range (min, max) in its X and Z fields; bestY does the same for
            // Y.
            TileCoordinate bestX = new TileCoordinate
            {
                X = gds.DefaultLocationX[0],
                Z = gds.DefaultLocationX[1]
            };
            TileCoordinate bestY = new TileCoordinate
            {
                X = gds.DefaultLocationY[0],
                Z = gds.DefaultLocationY[1]
            };
            
            var mapX = mapWidth - 1;
            var mapY = mapHeight - 1;
            var offsetMax = Math.Max(centerX, mapX - centerX);
            var offsetMax_y = Math.Max(centerY, mapY - centerY);
            var offsetMax_xy = Math.Max(offsetMax, offsetMax_y);
            var notTryIndexSet = new HashSet<int>();
            for (int offset = 0; offset <= offsetMax_xy; offset++)
            {
                for (int left = centerX - offset; left <= centerX + offset; left++)
                {
                    for (int top = centerY - offset; top <= centerY + offset; top++)
                    {
                        if (left >= bestX.X && left <= bestX.Z && top >= bestY.X && top <= bestY.Z)
                        {
                            int index = top * mapWidth + left;
                            if (left >= 0 && left <= mapX && top >= 0 && top <= mapY
                                && !notTryIndexSet.Contains(index)
                                && canPlaceFunc(left, top, buildingTypeId, buildingUid))
                            {
                                return new TileCoordinate
                                {
                                    X = left, 
                                    Z = top
                                };
                            }

                            // Only tiles inside the box are recorded; tiles outside it are skipped
                            // without being stored.
                            notTryIndexSet.Add(index);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Center of the given building's footprint, rounded down: a 5×5 main building at (18, 18)
        /// gives (18 + 2, 18 + 2) = (20, 20). Falls back to (0, 0) when the building or its config
        /// is missing.
        /// </summary>
        private static TileCoordinate GetBuildingCenterPos(int buildingTypeId = 101)
        {
            var mainCityInfo = PlayerModel.PlayerData.GetBuildingInfoByTypeId(buildingTypeId);
            if (mainCityInfo != null)
            {
                var mainCityBuildingGds =
                    GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(mainCityInfo.TypeId);
                if (mainCityBuildingGds != null)
                {
                    
                    return new TileCoordinate
                    {
                        X = mainCityInfo.Position.X + Mathf.FloorToInt(mainCityBuildingGds.ModelAreaX * 0.5f),
                        Z = mainCityInfo.Position.Z + Mathf.FloorToInt(mainCityBuildingGds.ModelAreaY * 0.5f)
                    };
                }
            }

            return new TileCoordinate
            {
                X = 0,
                Z = 0
            };
        }

        /// <summary>
        /// Activation comes before the trigger, so when showing, the Animator is already active
        /// when Fade In is set.
        /// </summary>
        private void SetGrid50X50Grid(bool show)
        {
            Grid50X50Prefab.SetActive(show);
            Grid50X50Prefab.GetComponent<Animator>().SetTrigger(show ? FadeInTrigger : FadeOutTrigger);
        }

        #endregion

        /// <summary>
        /// Tile-to-local conversion used across this view; Z is flipped, so tile (4, 10) maps to
        /// (4, 0, 30).
        /// </summary>
        public static Vector3 GetCityObjPos(int x, int y)
        {
            var pos = new Vector3(x, 0, 40 - y);
            return pos;
        }


        #region DEBUG TOOLS

        /// <summary>
        /// Debug labels are built once and afterward only shown or hidden through CoordRoot.
        /// </summary>
        private static List<GameObject> _coordObjList = new List<GameObject>();

        static GameObject _coordRoot;
        /// <summary>
        /// Created on first use as an inactive sibling of BuildingsRootTransform with the same
        /// local transform, so the labels line up with buildings; BuildingsRootTransform must
        /// already be set.
        /// </summary>
        static GameObject CoordRoot
        {
            get
            {
                if (_coordRoot == null)
                {
                    _coordRoot = new GameObject();
                    _coordRoot.name = "DebugCoordRoot";
                    _coordRoot.transform.SetParent(BuildingsRootTransform.parent);
                    _coordRoot.transform.localPosition = BuildingsRootTransform.transform.localPosition;
                    _coordRoot.transform.localEulerAngles = BuildingsRootTransform.transform.localEulerAngles;
                    _coordRoot.transform.localScale = BuildingsRootTransform.transform.localScale;
                    _coordRoot.SetActive(false);
                }

                return _coordRoot;
            }
        }

        /// <summary>
        /// The first call builds 1,600 text labels (40×40), each centered in its tile at (x + 0.5,
        /// 0.02, 40 - y - 0.5) and rotated to lie flat; every call then toggles the root.
        /// </summary>
        public static void DebugOpenCityCoord(bool open)
        {
            if (_coordObjList.Count == 0)
            {
                for (int x = 0; x < 40; x++)
                {
                    for (int y = 0; y < 40; y++)
                    {
                        GameObject obj = new GameObject();
                        obj.name = x + "_" + y;
                        obj.transform.SetParent(CoordRoot.transform);
                        obj.transform.localPosition = new Vector3(x + 0.5f, 0.02f, 40 - y - 0.5f);
                        obj.transform.localEulerAngles = new Vector3(90, 0, 0);
                        obj.transform.localScale = Vector3.one;

                        TextMesh text = obj.AddComponent<TextMesh>();
                        text.text = x + "," + y;
                        text.characterSize = 0.005f;
                        text.fontSize = 500;
                        text.alignment = TextAlignment.Center;
                        text.anchor = TextAnchor.MiddleCenter;
                        text.fontStyle = FontStyle.Bold;

                        _coordObjList.Add(obj);
                    }
                }
            }

            CoordRoot.SetActive(open);
        }

        static List<GameObject> _limitobj;

        /// <summary>
        /// Clears earlier markers, then places a green marker on every position from
        /// GetLimitBuildShowPos, reading each key as X and each listed value as Y. It logs an error
        /// and stops if the marker prefab can't be loaded.
        /// </summary>
        public static void ShowLimitPos()
        {
            DisLimitPos();
            if (_limitobj == null)
            {
                _limitobj = new List<GameObject>();
            }

            var limitPosPrefab = CODAssetManager.Load<GameObject>("LimitPosPrefab");
            if (limitPosPrefab == null)
            {
                EDebug.LogError("新手：绿色展示地块，LimitPosPrefab 找不到");
                return;
            }

            foreach (var iData in PlayerModel.PlayerData.GetLimitBuildShowPos())
            {
                foreach (var j in iData.Value)
                {
                    var     obj = UnityEngine.Object.Instantiate(limitPosPrefab);
                    obj.name = "limitpos:" + iData.Key + "_" + j;
                    obj.transform.SetParent(BuildingsRootTransform);
                    obj.transform.localPosition = new Vector3(iData.Key + 0.5f, 0.02f, 40 - j - 0.5f);
                    // Renderer.material gives this object its own material copy, so recoloring
                    // leaves the prefab's shared material unchanged.
                    obj.GetComponent<Renderer>().material.color = Color.green;
                    _limitobj.Add(obj);
                }
            }
        }

        /// <summary>
        /// Destroys the markers from ShowLimitPos and empties the list; does nothing before the
        /// first ShowLimitPos.
        /// </summary>
        public static void DisLimitPos()
        {
            if (_limitobj == null)
            {
                return;
            }

            for (int i = 0; i < _limitobj.Count; i++)
            {
                GameObject.Destroy(_limitobj[i]);
            }

            _limitobj.Clear();
        }
        #endregion DEBUG TOOLS

        #region lockAreaCorner

        /// <summary>
        /// Unlock progress and finished unlocks only recompute the lock-area parameters; corner
        /// objects are rebuilt only in OnAreaListChanged.
        /// </summary>
        private void AreaInfoPushUpdateAction(UnlockingAreaInfo obj)
        {
            NoObjSingleton<CityModel>.Instance.InitLockAreaParams(true);
        }

        private void OnUnlockedAction(int obj)
        {
            NoObjSingleton<CityModel>.Instance.InitLockAreaParams(true);
        }

        /// <summary>
        /// Corner and wall objects from the last InitLockCorners, destroyed at the start of the
        /// next call.
        /// </summary>
        private readonly List<GameObject> _cornerObjs = new List<GameObject>();
        
        /// <summary>
        /// InitLockCorners recomputes the parameters again on its own.
        /// </summary>
        private void OnAreaListChanged()
        {
            NoObjSingleton<CityModel>.Instance.InitLockAreaParams(true);
            InitLockCorners();
        }

        /// <summary>
        /// Rebuilds the lock-area border pieces. Each area in CityModel.LockAreas with at least one
        /// neighbor differing from its Locked value adds pieces wherever L, T, R, B and RB differ
        /// from Locked, by the rules below. Edge corners are dropped, and the rest are instantiated
        /// under LockAreaRootTransform.
        /// </summary>
        public void InitLockCorners()
        {
            NoObjSingleton<CityModel>.Instance.InitLockAreaParams(true);

            for (int i = 0; i < _cornerObjs.Count; i++)
            {
                var obj = _cornerObjs[i];
                GameObject.Destroy(obj);
            }
            _cornerObjs.Clear();
            
            var corners = new List<CityModel.Corner>();
            foreach (var item in CityModel.LockAreas)
            {
                var data = item.Value;
                // Neighbors are compared with Locked; an area whose neighbors all equal Locked
                // gets no pieces.
                var unlockNeighbor = data.Neighbors.Count(neighbor
                    => neighbor != data.Locked);
                if (unlockNeighbor <= 0)
                    continue;
                // Offsets of 10 place pieces around the area: LT and RT at Y - 10, LB and RB at Y,
                // and the R variants at X + 10. E.g. an area at (10, 20) where L and T differ from
                // Locked adds LT at (10, 10).
                if (data.L != data.Locked
                    && data.T != data.Locked)
                {
                    var corner = new CityModel.Corner
                    {
                        T = CityModel.Corner.ET.LT, 
                        X = data.X, 
                        Y = data.Y - 10
                    };
                    corners.Add(corner);
                }

                if (data.L != data.Locked
                    && data.B != data.Locked)
                {
                    var corner = new CityModel.Corner
                    {
                        T = CityModel.Corner.ET.LB,
                        X = data.X,
                        Y = data.Y
                    };
                    corners.Add(corner);
                }

                if (data.R != data.Locked && data.T != data.Locked)
                {
                    var corner = new CityModel.Corner
                    {
                        T = CityModel.Corner.ET.RT,
                        X = data.X + 10,
                        Y = data.Y - 10
                    };
                    corners.Add(corner);
                }

                if (data.R != data.Locked && data.B != data.Locked)
                {
                    var corner = new CityModel.Corner
                    {
                        T = CityModel.Corner.ET.RB,
                        X = data.X + 10,
                        Y = data.Y
                    };
                    corners.Add(corner);
                }

                // V and H both sit at (X + 10, Y) and never occur together: V needs B equal to
                // Locked, while H needs R equal to Locked.
                if (data.R != data.Locked && data.RB != data.Locked
                                                                  && data.B == data.Locked)
                {
                    var corner = new CityModel.Corner
                    {
                        T = CityModel.Corner.ET.V,
                        X = data.X + 10,
                        Y = data.Y
                    };
                    corners.Add(corner);
                }

                if (data.B != data.Locked && data.RB != data.Locked && data.R == data.Locked)
                {
                    var corner = new CityModel.Corner
                    {
                        T = CityModel.Corner.ET.H,
                        X = data.X + 10,
                        Y = data.Y
                    };
                    corners.Add(corner);
                }
            }

            foreach (var corner in corners)
            {
                // IsEdge is decided by CityModel.Corner; corners that report it get no object.
                if (corner.IsEdge)
                {
                    continue;
                }

                // H and V use the straight wall prefab; the four corner types use the corner
                // prefab.
                var pivot = corner.T == CityModel.Corner.ET.H || corner.T == CityModel.Corner.ET.V
                    ? LineWallPrefab : CornerPrefab;
                var cornerObj = pivot.AddChildGameObjectAsLastSibling(LockAreaRootTransform);
                // Same flip as GetCityObjPos, shifted by one tile: a corner at (10, 20) lands at
                // (10, 0, 19).
                cornerObj.transform.localPosition =
                    new Vector3(corner.X, 0, 40 - corner.Y - 1);
                // Rotated about the Y axis by the corner's Angle.
                cornerObj.transform.localEulerAngles = Vector3.up * corner.Angle;
                cornerObj.name = $"{corner.X},{corner.Y} T:{corner.T}";
                _cornerObjs.Add(cornerObj);
            }
        }

        #endregion
    }
}
