/*
 * Renders the world map around a camera-driven viewport: ground tiles for each layer, pooled
 * building views for world points, and march armies with their lines. Every camera move (teleport,
 * tap, search, followed target) goes through OnMoveViewport, which records the viewport point. A
 * refresh state is then set, and Update turns it into a rebuild of ground tiles and buildings,
 * throttled unless the refresh is forced. Buildings are not spawned at once: points are queued,
 * sorted by distance from the viewport point and spawned in batches per frame by a coroutine.
 * OnEnable subscribes to the static and helper events that drive all of this, and OnDisable
 * unsubscribes and returns every march and building to the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.ObjectPool;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.March;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using Assets.CustomAssets.Scripts.ModelView.World;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using Google.Protobuf.Collections;
using PathologicalGames;
using UFramework;
using UnityEngine;
using PlayerDatas = Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;

namespace Assets.CustomAssets.Scripts.View.World
{
    /// <summary>
    /// Holds caches that map tile coordinates and march ids to spawned pool objects. Buildings
    /// leave the cache only through RemoveBuildingCache and marches only through CleanupMarch, so
    /// each removal also despawns the object.
    /// </summary>
    public class WorldMapView : ViewBase<WorldMapModelView>
    {
        #region Field
        /// <summary>
        /// The four margins are passed with WorldCamera to
        /// WorldMapHelper.GetLeftBottomAndRightToPair each time viewport bounds are computed, so
        /// they decide which tiles and buildings stay spawned.
        /// </summary>
        [SerializeField]
        protected int ViewPortDeltaLeft;
        [SerializeField]
        protected int ViewPortDeltaRight;
        [SerializeField]
        protected int ViewPortDeltaTop;
        [SerializeField]
        protected int ViewPortDeltaBottom;
        /// <summary>
        /// Awake indexes these prefabs by their object name. The names must match what
        /// WorldMapTileMapData.GetPrefabName returns, or the tile is logged as missing and skipped.
        /// </summary>
        [SerializeField]
        protected List<Transform> TilePrefabList;
        /// <summary>
        /// Awake registers the three layer parents under the keys "GroundLayer", "DecorationLayer"
        /// and "BarrierLayer". The same keys are the layer names passed to GetPrefabName, and only
        /// "GroundLayer" receives alliance overlays.
        /// </summary>
        [SerializeField]
        protected Transform GroundLayer;
        [SerializeField]
        protected Transform DecorationLayer;
        [SerializeField]
        protected Transform BarrierLayer;
        /// <summary>
        /// Maps each layer key to its parent transform. Awake fills it, and its keys seed
        /// _viewPortTileLayers.
        /// </summary>
        [SerializeField]
        private Dictionary<string, Transform> _tileLayers = new Dictionary<string, Transform>();
        /// <summary>
        /// Shared scratch set for OnViewportDataChanged and UpdateServerViewportData. Each clears
        /// it first, then collects coordinates here and removes them from ViewportData.Points
        /// afterwards, because removing from a dictionary while enumerating it throws.
        /// </summary>
        private readonly HashSet<TileCoordinate> _toRemoveList = new HashSet<TileCoordinate>();
        /// <summary>
        /// GotoX, GotoY and Go form a jump driven from the inspector. Setting Go makes the next
        /// Update move to (GotoX, GotoY), with GotoY used as the Z coordinate, and then clears Go.
        /// </summary>
        [SerializeField]
        protected int GotoX;
        [SerializeField]
        protected int GotoY;
        [SerializeField]
        protected bool Go;
        /// <summary>
        /// Buildings, march armies and march lines are spawned from and despawned to this pool.
        /// OnEnable makes it SpawnPoolReference.Current.
        /// </summary>
        [SerializeField]
        protected SpawnPool _objectPool;
        /// <summary>
        /// Separate pool for ground tiles and alliance overlays, used only by the ground-tile code
        /// and AllianceUpdate.
        /// </summary>
        [SerializeField]
        protected Pool _groundTilePool;
        /// <summary>
        /// Fallback model spawned for any point type that GenerateBuildingAndAddCache does not
        /// match explicitly.
        /// </summary>
        [SerializeField]
        protected Transform WorldDefaultModel;

        /// <summary>
        /// While the view is enabled, this invokes the private MoveToPos(Vector3, TileCoordinate):
        /// teleport, select the tile, stop following and close the building menu.
        /// </summary>
        public static Action<Vector3, TileCoordinate> QuickGotoTile;

        /// <summary>
        /// While enabled, routed to OnMoveTo, which moves and focuses the camera and forces a
        /// viewport refresh.
        /// </summary>
        public static Action<TileCoordinate> GotoTile;

        /// <summary>
        /// Posted by OnMoveViewport with the new centre tile after each viewport move.
        /// </summary>
        public static Action<TileCoordinate> OnWorldPointMove;

        /// <summary>
        /// SelectTile posts the string "Monster" here when a monster point is tapped.
        /// </summary>
        public static Action<string> ClickType;

        /// <summary>
        /// While enabled, routed to OnLocaltionMarchArmy, which locates the march and opens its
        /// menu.
        /// </summary>
        public static Action<MarchInfo> ClickMarchArmy;

        /// <summary>
        /// Assigned in Awake from the child named "World Main Camera". Used for viewport bounds and
        /// for the on-screen position of the building menu.
        /// </summary>
        public static Camera WorldCamera;

        #endregion
        #region Private Field
        /// <summary>
        /// Pool keys passed to _objectPool.Spawn. HeadquaterPrefab is also loaded through
        /// CODAssetManager when the building menu opens.
        /// </summary>
        private string HeadquaterPrefab = "headquater";
        private string ResourceTilePrefab = "ResourceBuildingView";
        private string AllianceilePrefab = "AllianceField";
        private string MonsterTilePrefab = "MonsterTile";
        private string RoyalCityPrefab = "RoyalCityPrefab";
        private string RoyalCityTowerPrefab = "RoyalCityTowerPrefab";
        private string ProvincialCapitalPrefab = "ProvincialCapitalPrefab";
        private string WorldBossPrefab = "WorldBoss";
        private string MarchLinePrefab = "MarchLine";
        private string MarchArmyPrefab = "MarchArmy";
        /// <summary>
        /// The child "BuildingLayer", found in Awake; every spawned building is parented here.
        /// </summary>
        private Transform _buildingLayerRoot;

        private CameraBehavior _cameraBehavior;

        /// <summary>
        /// For each layer, the tile currently spawned at each coordinate. A coordinate present here
        /// is not spawned again on that layer until it is removed.
        /// </summary>
        private readonly Dictionary<string, Dictionary<TileCoordinate, Transform>> _viewPortTileLayers =
            new Dictionary<string, Dictionary<TileCoordinate, Transform>>();
        /// <summary>
        /// Alliance overlay per coordinate, ground layer only. Wherever a layer's tile is removed,
        /// the overlay at that coordinate is removed with it.
        /// </summary>
        private readonly Dictionary<TileCoordinate, GameObject> _viewPortAllianceRect = new Dictionary<TileCoordinate, GameObject>();
        /// <summary>
        /// Tile prefabs keyed by name, built from TilePrefabList in Awake.
        /// </summary>
        private readonly Dictionary<string, Transform> _tilePrefabMap = new Dictionary<string, Transform>();
        /// <summary>
        /// At most one live BuildingView per coordinate. GenerateBuildingAndAddCache replaces any
        /// existing entry rather than adding a second one.
        /// </summary>
        private Dictionary<TileCoordinate, BuildingView> _generatedBuildingCache;
        /// <summary>
        /// Live march armies keyed by MarchId. Each army carries its own MarchLine, which is
        /// despawned with it.
        /// </summary>
        private Dictionary<long, MarchArmy> _generatedMarchCache;
        #endregion
        #region Public Field

        /// <summary>
        /// Overlay prefabs for the ground layer: red when CheckBuildAllianceBuildingAble returns 2,
        /// green when it returns 1.
        /// </summary>
        public Transform AllianceileRedPrefab;
        public Transform AllianceileGreenPrefab;

        /// <summary>
        /// Selection marker that is moved onto the selected tile's world position.
        /// </summary>
        public Transform SelectedTileFx;

        /// <summary>
        /// Marker that SetPlayerCoordSelected parents onto the player's own building.
        /// </summary>
        public Transform SelectedCityFx;

        /// <summary>
        /// Points waiting for a building to be spawned. UpdateViewportData and
        /// UpdateServerViewportData fill it, CoroutineGenerateBuilding sorts it, and
        /// GeneratedBuilding consumes it.
        /// </summary>
        private StackList<WorldPoint> _generatedWorldPointList;

        /// <summary>
        /// The first HomeFollow under the canvas, found in Awake. Its button calls MoveToPos, and
        /// its target is kept at the tile given to RefreshHomeFollowAction.
        /// </summary>
        private HomeFollow _homeFollow;

        /// <summary>
        /// True between OnEnable and OnDisable.
        /// </summary>
        public static bool IsWorldOnenabled;
        /// <summary>
        /// Set by OnShowMarch and reset in OnDisable.
        /// </summary>
        public static bool InitMarchFlag;
        /// <summary>
        /// Set after each viewport data pass; it is never cleared in this class.
        /// </summary>
        public static bool InitWorldDataOk;
        #endregion

        private Coroutine _reconnectCoroutine;
        private Coroutine _delayMoveToPointCoroutine;
        /// <summary>
        /// Seconds since the last viewport rebuild. Update accumulates it only after the world is
        /// initialised and resets it whenever a rebuild runs.
        /// </summary>
        private float _lastUpdateViewportTime = 0.0f;
        /// <summary>
        /// NONE means no rebuild is pending, WaitFresh means a throttled rebuild is pending, and
        /// ForceFresh means a rebuild runs on the next Update.
        /// </summary>
        private FreshState _FreshViewportState;
        /// <summary>
        /// The march whose menu should open once the camera arrives. Delayed callbacks read it when
        /// they fire, so a newer location request replaces an older one.
        /// </summary>
        private long _locationMarchId;

        public WorldMapView()
        {
        }

        #region BaseFunc
        /// <summary>
        /// Does nothing until the world is initialised. It redraws marches from player data first,
        /// then reconciles spawned buildings with ViewportData.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (PlayerModel.PlayerData.IsInitWorld)
            {
                OnShowMarch();
                UpdateServerViewportData();
            }
        }

        /// <summary>
        /// Creates the caches, looks up the camera and layers, and picks the starting viewport
        /// point. Start later moves the camera there.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            _generatedBuildingCache = new Dictionary<TileCoordinate, BuildingView>();
            _generatedMarchCache = new Dictionary<long, MarchArmy>();
            _generatedWorldPointList = new StackList<WorldPoint>();
            // Transform.Find returns null when no child has this exact name, so this child and
            // "BuildingLayer" must exist under this object.
            WorldCamera = transform.Find("World Main Camera").GetComponent<Camera>();
            _cameraBehavior = WorldCamera.GetComponent<CameraBehavior>();
            _buildingLayerRoot = transform.Find("BuildingLayer");
            _tileLayers.Add("GroundLayer", GroundLayer);
            _tileLayers.Add("DecorationLayer", DecorationLayer);
            _tileLayers.Add("BarrierLayer", BarrierLayer);
            // One coordinate map per registered layer, so every later loop over
            // _viewPortTileLayers covers all three layers.
            foreach (var key in _tileLayers.Keys)
            {
                _viewPortTileLayers.Add(key, new Dictionary<TileCoordinate, Transform>());
            }
            // If two prefabs share a name, the later one in the list replaces the earlier.
            foreach (var tilePrefab in TilePrefabList)
            {
                _tilePrefabMap[tilePrefab.name] = tilePrefab;
            }

            if (_homeFollow == null)
            {
                // The true argument includes inactive children, so a hidden HomeFollow is still
                // found.
                HomeFollow[] t = CanvasInfo.Instance.transform.GetComponentsInChildren<HomeFollow>(true);
                if (t.Length > 0)
                {
                    _homeFollow = t[0];
                }
                if (_homeFollow != null)
                {
                    _homeFollow.BtnAction = MoveToPos;
                }
            }

            // The player's city is the default starting point, replaced by a pending MoveToPoint.
            // Awake leaves IsMoveToPoint set; OnEnable is where the flag is consumed and cleared.
            PlayerDatas.PlayerData.ViewportPoint = PlayerModel.PlayerData.Coord;
            if (NoObjSingleton<WorldMapData>.Instance.IsMoveToPoint)
            {
                PlayerDatas.PlayerData.ViewportPoint = NoObjSingleton<WorldMapData>.Instance.MoveToPoint;
            }
        }

        /// <summary>
        /// Jumps to the point chosen in Awake and aims the home-follow button at the player's city.
        /// </summary>
        public void Start()
        {
            TileCoordinate point = PlayerDatas.PlayerData.ViewportPoint;
            MoveToWorldPointAndFocus(point);
            RefreshHomeFollowAction(PlayerModel.PlayerData.Coord);
        }

        /// <summary>
        /// The work is deferred one frame. When the flag is true, ground tiles are rebuilt at once
        /// and Refresh redraws marches and reconciles buildings.
        /// </summary>
        void OnWorldCameraHelpAction(bool flag)
        {
            Utility.DoNextFrame(() =>
            {
                RefreshHomeFollow(flag);
                if (flag)
                {
                    UpdateViewportGroundTiles();
                    this.Refresh();
                }
            } );         
        }

        /// <summary>
        /// Shows or hides the home-follow button when one was found in Awake.
        /// </summary>
        private void RefreshHomeFollow(bool flag)
        {
            if (_homeFollow != null)
            {
                _homeFollow.gameObject.SetActive(flag);
            }
        }

        /// <summary>
        /// Stores both the world position and the tile, so the home button can teleport the camera
        /// and re-centre the viewport on that tile.
        /// </summary>
        public void RefreshHomeFollowAction(TileCoordinate coord)
        {
            TileCoordinate serverCoord = coord;
            Vector3 pos = WorldMapHelper.GetPositionByCoord(serverCoord);
            if (_homeFollow != null)
            {
                _homeFollow.TargetPos = pos;
                _homeFollow.TargetTile = serverCoord;
            }
        }

        /// <summary>
        /// Used by the home button, QuickGotoTile and march location. The camera is teleported
        /// first, so OnMoveViewport skips its own focus. CancelFocusOnTarget stops LateUpdate from
        /// pulling the camera back to a followed target.
        /// </summary>
        private void MoveToPos(Vector3 vec, TileCoordinate coord)
        {
            CODWindowManager.Instance.CloseAllPopup();
            _cameraBehavior.TeleportOn(vec);
            OnMoveViewport(coord,false);
            SetTileSelected(coord);
            CancelFocusOnTarget();
            CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
            // The forced rebuild is requested one frame after the teleport rather than
            // immediately.
            Utility.DoNextFrame(() =>
            {
                _FreshViewportState = FreshState.ForceFresh;
            } );            
        }

        /// <summary>
        /// Called by LateUpdate every frame while a target is followed, so the viewport is
        /// re-centred and a rebuild is forced each of those frames. Unlike the private overload, it
        /// does not cancel the follow.
        /// </summary>
        public void MoveToPos(Vector3 worldPos)
        {
            _cameraBehavior.TeleportOn(worldPos);
            TileCoordinate coord = WorldMapHelper.GetCoordByPosition(worldPos);
            OnMoveViewport(coord, true);            
            _FreshViewportState = FreshState.ForceFresh;
        }

        /// <summary>
        /// Used at Start and on enable. It closes popups, teleports, focuses on the tile and marks
        /// it selected, but sets no refresh state itself.
        /// </summary>
        public void MoveToWorldPointAndFocus(TileCoordinate tilePoint)
        {
            Vector3 pos = WorldMapHelper.GetPositionByCoord(tilePoint);
            CODWindowManager.Instance.CloseAllPopup();
            _cameraBehavior.TeleportOn(pos);
            OnMoveViewport(tilePoint,true);
            SetTileSelected(tilePoint);
        }
        #endregion
        #region View Update Handle Events
        /// <summary>
        /// Each subscription here has a matching removal in OnDisable. Any new one must be removed
        /// there too, or a disabled map keeps receiving events.
        /// </summary>
        public void OnEnable()
        {
            // Makes this map's pool the current one, which WorldMapInitComplete then initialises.
            SpawnPoolReference.Current = this._objectPool;
            ModelView.RefreshHomeFollow += RefreshHomeFollowAction;
            EventHelper.OnWorldCameraHelpAction += OnWorldCameraHelpAction;
            GotoTile += OnMoveTo;
            QuickGotoTile += MoveToPos;
            ClickMarchArmy += OnLocaltionMarchArmy;
            ViewportArea.OnDeleteCacheTilePoint += RemoveTilePointCache;
            ForceGuideView.OnSearchTargetEvent += OnSearchTargetEvent;
            EventHelper.AllianceWorldBuildingUpdate += AllianceUpdate;
            EventHelper.OnDeleteMyMarch += RemoveSelfMarch;
            ChangePosPost.ChangePosAction += UpdateWorldLabelNamePos;
            EventHelper.OnWorldBossHpChange += OnWorldBossHpChange;

            EventHelper.OnLocationWorldAndShowMarchMenu += LocationWorldAndShowMarchMenu;
            EventHelper.OnWorldMapInitComplete += WorldMapInitComplete;

            //March
            EventHelper.OnMyMarchListUpdate += OnMarchListUpdate;
            EventHelper.OnMyMarchInfoUpdate += OnMarchInfoUpdate;
            EventHelper.OnMyMarchInfoAdd += OnMarchInfoAdd;
            EventHelper.OnMyMarchInfoRemove += OnMarchInfoRemove;

            EventHelper.OnOtherMarchAdd += OnOtherMarchAdd;
            EventHelper.OnOtherMarchRemove += OnOtherMarchRemove;
            EventHelper.OnOtherMarchUpdate += OnOtherMarchUpdate;

           

            // The home GUI window is opened on every enable.
            CODWindowManager.Instance.Open(UiViewEnum.PveHomeNewView, null, WindowLayer.GameGui, WindowAni.DefaultOpen);

            if (_homeFollow != null)
            {
                _homeFollow.gameObject.SetActive(true);
            }


            // IsMoveToPoint is consumed once here. Without a pending point, the view returns to
            // the player's city.
            if (PlayerModel.PlayerData.IsInitWorld)
            {
                if (NoObjSingleton<WorldMapData>.Instance.IsMoveToPoint)
                {
                    PlayerDatas.PlayerData.ViewportPoint = NoObjSingleton<WorldMapData>.Instance.MoveToPoint;
                    NoObjSingleton<WorldMapData>.Instance.IsMoveToPoint = false;
                }
                else
                {
                    PlayerDatas.PlayerData.ViewportPoint = PlayerModel.PlayerData.Coord;
                }
                // WorldManager is told the new viewport point before the camera is moved onto it.
                Singleton<WorldManager>.Instance.NotifyViewPort(PlayerDatas.PlayerData.ViewportPoint);
                
                MoveToWorldPointAndFocus(PlayerDatas.PlayerData.ViewportPoint);
            }

            IsWorldOnenabled = true;
        }

        /// <summary>
        /// Mirrors OnEnable: the flags are reset and every subscription is removed.
        /// </summary>
        public void OnDisable()
        {
            
            IsWorldOnenabled = false;
            InitMarchFlag = false;
            ModelView.RefreshHomeFollow -= RefreshHomeFollowAction;
            EventHelper.OnWorldCameraHelpAction -= OnWorldCameraHelpAction;
            GotoTile -= OnMoveTo;
            QuickGotoTile -= MoveToPos;
            ClickMarchArmy -= OnLocaltionMarchArmy;
            ViewportArea.OnDeleteCacheTilePoint -= RemoveTilePointCache;
            ForceGuideView.OnSearchTargetEvent -= OnSearchTargetEvent;
            EventHelper.AllianceWorldBuildingUpdate -= AllianceUpdate;
            EventHelper.OnDeleteMyMarch -= RemoveSelfMarch;
            ChangePosPost.ChangePosAction -= UpdateWorldLabelNamePos;
            EventHelper.OnWorldBossHpChange -= OnWorldBossHpChange;
            EventHelper.OnLocationWorldAndShowMarchMenu -= LocationWorldAndShowMarchMenu;
            EventHelper.OnWorldMapInitComplete -= WorldMapInitComplete;

            EventHelper.OnMyMarchListUpdate -= OnMarchListUpdate;
            EventHelper.OnMyMarchInfoUpdate -= OnMarchInfoUpdate;
            EventHelper.OnMyMarchInfoAdd -= OnMarchInfoAdd;
            EventHelper.OnMyMarchInfoRemove -= OnMarchInfoRemove;

            EventHelper.OnOtherMarchAdd -= OnOtherMarchAdd;
            EventHelper.OnOtherMarchRemove -= OnOtherMarchRemove;
            EventHelper.OnOtherMarchUpdate -= OnOtherMarchUpdate;

           
            // Returns all marches and buildings to their pool, so the next enable rebuilds them
            // from data.
            ClearAllMarch();
            ClearAllWorldBuilding();

            if (_homeFollow != null)
            {
                _homeFollow.gameObject.SetActive(false);
            }
            // Stops a pending march-menu location so it cannot open a menu after the map is
            // hidden.
            if (_locationCoroutine != null)
            {
                StopCoroutine(_locationCoroutine);
            }
        }
               

        /// <summary>
        /// Initialises the prefab pool only once, and only after the world data is ready, then runs
        /// Refresh so marches and buildings appear.
        /// </summary>
        private void WorldMapInitComplete()
        {
            if(!SpawnPoolReference.Current.HasInitPrefabPool() && PlayerModel.PlayerData.IsInitWorld)
            {
                SpawnPoolReference.Current.InitPrefabPool();
                Refresh();
            }
        }

        /// <summary>
        /// Only plays the troop-arrival sound; the march itself is removed by OnShowMarch.
        /// </summary>
        void RemoveSelfMarch(MarchInfo info)
        {
            AudioUtil.PlayEffect(AudioNameEnum.World_Default_ArriveTroop.ToString());
        }

        //different alliance update
        void AllianceUpdate()
        {
            // Overlay colour depends on alliance state, so every tile and overlay on all layers is
            // despawned. A throttled rebuild is then scheduled, which respawns them with current
            // colours.
            HashSet<TileCoordinate> alliancePoint = new HashSet<TileCoordinate>();
            foreach (var layerItem in _viewPortTileLayers)
            {
                // Keys are copied first because removing entries while enumerating the same
                // dictionary throws.
                alliancePoint.Clear();
                foreach (TileCoordinate Coord in layerItem.Value.Keys)
                {
                    alliancePoint.Add(Coord);
                }
                foreach (TileCoordinate Coord in alliancePoint)
                {
                    _groundTilePool.Despawn(layerItem.Value[Coord]);
                    layerItem.Value.Remove(Coord);
                    //rect allance ground
                    if (_viewPortAllianceRect.ContainsKey(Coord))
                    {
                        _groundTilePool.Despawn(_viewPortAllianceRect[Coord].transform);
                        _viewPortAllianceRect.Remove(Coord);
                    }
                }
            }
            // Marks a WaitFresh rebuild, which Update runs and UpdateViewportGroundTiles then
            // refills.
            UpdateViewportTiles();
        }
        #endregion
        #region Play Panel
        /// <summary>
        /// Handles the inspector jump, then runs the throttled viewport rebuild.
        /// </summary>
        protected void Update()
        {
            if (Go)
            {
                TileCoordinate Coord = new TileCoordinate();
                Coord.X = GotoX;
                Coord.Z = GotoY;
                OnMoveTo(Coord);
                Go = false;
            }
            // Nothing below runs before world data is initialised, and the timer does not advance
            // either.
            if (!PlayerModel.PlayerData.IsInitWorld)
            {
                return;
            }
            _lastUpdateViewportTime += Time.deltaTime;
            // A ForceFresh rebuild runs this frame. A WaitFresh rebuild waits until more than 0.1
            // s has passed since the last rebuild: at 16 ms frames that is about seven frames
            // after a rebuild, but it fires at once after an idle stretch.
            if (_FreshViewportState == FreshState.ForceFresh || (_FreshViewportState==FreshState.WaitFresh && _lastUpdateViewportTime>0.1f))
            {
                UpdateWorldViewportData();
                _lastUpdateViewportTime = 0.0f;
                _FreshViewportState = FreshState.NONE;
            }
        }
        #endregion

        #region Effect Selected
        /// <summary>
        /// Moves the marker to the tile centre and shows it; no menu is opened.
        /// </summary>
        public void SetTileSelected(TileCoordinate Coord)
        {
            Vector3 mapPos = WorldMapHelper.GetPositionByCoord(Coord);
            SelectedTileFx.position = mapPos;
            SelectedTileFx.gameObject.SetActive(true);
        }

        /// <summary>
        /// Has effect only when the player's building is currently spawned. Passing false to
        /// SetParent and then zeroing the local position puts the marker on the building's origin,
        /// so it moves and despawns with the building.
        /// </summary>
        public void SetPlayerCoordSelected()
        {
            TileCoordinate Coord = PlayerModel.PlayerData.Coord;
            if (_generatedBuildingCache.ContainsKey(Coord))
            {
                SelectedCityFx.SetParent(_generatedBuildingCache[Coord].transform, false);
                SelectedCityFx.localPosition = Vector3.zero;
                SelectedCityFx.gameObject.SetActive(true);
            }
        }
        #endregion

        #region March

        /// <summary>
        /// Does nothing for a march that is not cached. Otherwise it removes the entry first, then
        /// cleans up and despawns both the army and its line.
        /// </summary>
        private void CleanupMarch(MarchArmy ma)
        {
            if (_generatedMarchCache.ContainsKey(ma.ModelView.MarchInfo.MarchId))
            {
                _generatedMarchCache.Remove(ma.ModelView.MarchInfo.MarchId);
                ma.Cleanup();
                _objectPool.Despawn(ma.transform, false);
                _objectPool.Despawn(ma.MarchLine, false);
            }
        }

        /// <summary>
        /// update March information show
        /// </summary>
        public void OnShowMarch()
        {                        
            // Reconciles _generatedMarchCache with the player's march data: stale or hidden armies
            // are removed, existing ones are updated, and missing ones are spawned.
            MapField<long, MarchInfo> marchInfos = PlayerModel.PlayerData.MarchInfoData;
            List<long> toDel = new List<long>();
            // An army is removed when its march is gone, or when the march is collecting or
            // waiting in a mass or support state. Ids are collected first because CleanupMarch
            // removes entries from the dictionary being enumerated.
            foreach (KeyValuePair<long, MarchArmy> item in _generatedMarchCache)
            {
                //need delete March
                if (!marchInfos.ContainsKey(item.Key) || (marchInfos[item.Key].MarchState == MarchState.Collect) 
                    || (marchInfos[item.Key].MarchState == MarchState.MassWait)
                    || (marchInfos[item.Key].MarchState == MarchState.MassJoinWait)
                    || (marchInfos[item.Key].MarchState == MarchState.SupportWait))
                {
                    toDel.Add(item.Key);
                }
            }
            //cleanup
            foreach (var marchid in toDel)
            {
                CleanupMarch(_generatedMarchCache[marchid]);
            }
            //update infomation
            foreach (KeyValuePair<long, MarchInfo> item in marchInfos)
            {
                MarchInfo info = item.Value;               
                // The same four states are skipped here, so those marches never get an army or
                // line.
                if (info.MarchState == MarchState.Collect
                    || (info.MarchState==MarchState.MassWait)
                    || (info.MarchState==MarchState.MassJoinWait)
                    || (info.MarchState == MarchState.SupportWait))
                {
                    continue;
                }
                //has generated                
                if (_generatedMarchCache.ContainsKey(info.MarchId))
                {
                    // An existing army is refreshed in place with the latest info.
                    MarchArmy ma = _generatedMarchCache[info.MarchId];
                    ma.ShowExpedition(info, this);
                }
                else//not generated , need generate
                {                    
                    // A new march line is spawned at the march's origin tile, rotated 90 degrees
                    // around the X axis, and attached to a new army before ShowExpedition.
                    Vector3 mapPos = WorldMapHelper.GetPositionByCoord(info.FromTile());
                    Transform marchLine = _objectPool.Spawn(MarchLinePrefab, mapPos, Quaternion.AngleAxis(90.0f, Vector3.right));
                    Transform marchArmyModel = _objectPool.Spawn(MarchArmyPrefab);
                    MarchArmy ma = marchArmyModel.GetComponent<MarchArmy>();
                    ma.MarchLine = marchLine;
                    ma.ShowExpedition(info, this);
                    _generatedMarchCache[info.MarchId] = ma;
                }
            }
            // Marks that marches have been drawn at least once since the last disable.
            InitMarchFlag = true;
        }
        #endregion

        #region TileSelected

        /// <summary>
        /// Handles a tap on the map: it resolves the tile's point, posts the click, plays a sound
        /// and opens the menu that fits the point type. A tile with no viewport data gets a default
        /// point.
        /// </summary>
        public void SelectTile(Vector3 worldPos)
        {
            TileCoordinate Coord = WorldMapHelper.GetCoordByPosition(worldPos);
            EDebug.Log(worldPos);
            CancelFocusOnTarget();
            WorldPoint point = NoObjSingleton<ViewportData>.Instance.GetPoint(Coord);
            if (point == null)
            {
                point = WorldMapHelper.CreateDefaultWp(Coord);
            }
            // The click event is posted for every tap, including empty tiles.
            Utility.SafePostEvent(EventHelper.OnWorldPointClick, point);

            // Tapping an empty tile while the building menu is open only closes the menu and hides
            // the marker.
            if (point.Type == WorldPointType.PointtypeNone)
            {
                if (CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.BuildingMenu))
                {
                    CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
                    SelectedTileFx.gameObject.SetActive(false);
                    return;
                }
            }

            SelectedTileFx.gameObject.SetActive(true);
            Vector3 mapPos = WorldMapHelper.GetPositionByCoord(point.Coord);
            SelectedTileFx.position = mapPos;
            BuildingMenuModelView.BuildingMenuParam param = new BuildingMenuModelView.BuildingMenuParam();

            float delayTime = 0;
            // The canvas position is compared against a box around the screen centre. On 1920x1080
            // the box is x from -480 to 480 and y from -360 to 270. Outside it, the camera is
            // re-centred on the tile, the menu is placed at the centre and opens after a 0.5 s
            // delay; inside it, the camera does not move.
            Vector2 menuPos = Utility.GetCanvasPositionFromWorldPosition(mapPos, WorldCamera);
            if (menuPos.x < -Screen.width / 4f || menuPos.x > Screen.width / 4f ||
                menuPos.y < -Screen.height / 3f || menuPos.y > Screen.height / 4f)
            {                
                menuPos = new Vector2(0, 0);
                OnMoveViewport(point.Coord,true);
                delayTime = 0.5f;
            }
            else
            {                                
                OnMoveViewport(point.Coord,false);
            }            
            // The city sound depends on castle level: 10 or below uses the low sound, 11 to 20 the
            // normal sound, and above 20 the high sound.
            if (point.Type == WorldPointType.PointtypeUser)
            {
                int level = point.PlayerMsg.CastleLevel;
                AudioNameEnum audioName = AudioNameEnum.Ui_Default_NormalSound;
                if (level <= 10)
                {
                    audioName = AudioNameEnum.World_Default_LowLvBase;
                }
                else if (level <= 20)
                {
                    audioName = AudioNameEnum.World_Default_NormalLvBase;
                }
                else
                {
                    audioName = AudioNameEnum.World_Default_HighLvBase;
                }
                AudioUtil.PlayEffect(audioName.ToString());
            }
            else if (point.Type == WorldPointType.PointtypeRoyalCity)
            {
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ClickWorldCity.ToString());
            }
            else if(point!=null && point.Type!=WorldPointType.PointtypeNone)
            {
                AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            }

            param.menuPos = menuPos;
            param.mp = point;
            param.delayTime = delayTime;
            // For a point that is not a player city, a march collecting there is passed to the
            // menu.
            if (point.Type != WorldPointType.PointtypeUser)
            {
                MarchInfo info = NoObjSingleton<MarchManager>.Instance.GetMarchInfoByPoint(point.Coord);
                if (info != null)
                {
                    if(info.MarchState==MarchState.Collect)
                    {
                        param.marchInfo = info;
                    }                    
                }
            }
            // Monsters open their own popup instead of the building menu, and only this branch
            // records SelectedCoord before returning. World bosses also return early, with their
            // own window.
            if (point.Type == WorldPointType.PointtypeMonster)
            {
                NoObjSingleton<WorldMapData>.Instance.SelectedCoord = point.Coord;
                Utility.SafePostEvent(ClickType, "Monster");
                CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
                CODWindowManager.Instance.Open(UiViewEnum.MonsterInfo, point, WindowLayer.Popup,WindowAni.DefaultOpen);
                return;
            }
            else if (point.Type == WorldPointType.PointtypeWorldboss)
            {
                CODWindowManager.Instance.Open(UiViewEnum.WorldBossView, point.Coord, WindowLayer.Window, WindowAni.DefaultOpen);
                return;
            }

            // While a city move is in progress, no building menu opens and the selected and centre
            // coordinates are left unchanged.
            if (!NoObjSingleton<WorldMapData>.Instance.IsMoveCity)
            {
                param.HeadquaterPrefab = CODAssetManager.Load<Transform>(HeadquaterPrefab).gameObject;                
                CODWindowManager.Instance.Open(UiViewEnum.BuildingMenu, param,WindowLayer.SinglePVEUI,WindowAni.DefaultOpen);
                NoObjSingleton<WorldMapData>.Instance.SelectedCoord = point.Coord;
                NoObjSingleton<WorldMapData>.Instance.MapCenterPoint = point.Coord;
            }
        }      

        /// <summary>
        /// Target of GotoTile and the inspector jump: closes popups, focuses on the tile, selects
        /// it and forces a rebuild on the next Update.
        /// </summary>
        private void OnMoveTo(TileCoordinate mapPos)
        {
            CODWindowManager.Instance.CloseAllPopup();
            OnMoveViewport(mapPos, true);
            SetTileSelected(mapPos);
            _FreshViewportState = FreshState.ForceFresh;
        }

        /// <summary>
        /// Updates the model's area data around the new centre, stores the viewport point that
        /// building priorities are measured from, and notifies listeners. It can also ease the
        /// camera onto the tile.
        /// </summary>
        public void OnMoveViewport(TileCoordinate mapPos, bool needFocus = true)
        {            
            ModelView.UpdateAreaDataWithCenter(mapPos);
            PlayerDatas.PlayerData.ViewportPoint = mapPos;
            Utility.SafePostEvent<TileCoordinate>(OnWorldPointMove, mapPos);

            if (needFocus)
            {
                Vector3 centerWorldPos = WorldMapHelper.GetPositionByCoord(mapPos);
                _cameraBehavior.FocusOn(centerWorldPos);
            }            
        }
        #endregion
        #region Viewport Data

        /// <summary>
        /// Requests a throttled rebuild, never downgrading a pending ForceFresh, and refreshes
        /// building name positions at once.
        /// </summary>
        public void UpdateViewportTiles()
        {            
            if(!PlayerModel.PlayerData.IsInitWorld)
            {
                return;
            }
            if (this._FreshViewportState != FreshState.ForceFresh)
            {
                _FreshViewportState = FreshState.WaitFresh;
            }
            UpdateWorldLabelNamePos();
        }

        /// <summary>
        /// The full rebuild run from Update: ground tiles first, then buildings.
        /// </summary>
        private void UpdateWorldViewportData()
        {
            UpdateViewportGroundTiles();
            UpdateViewportData();
        }

        /// <summary>
        /// Reconciles spawned buildings with ViewportData tile by tile inside the current bounds.
        /// Any generation still running is stopped first, so only one coroutine drains the queue.
        /// </summary>
        private void UpdateViewportData()
        {
            if (!PlayerModel.PlayerData.IsInitWorld)
            {
                return;
            }
            if (_delayGenerateCoroutine != null)
            {
                StopCoroutine(_delayGenerateCoroutine);
            }
            // Key holds the lower X and Z bounds and Value the upper ones, as the inclusive loops
            // below use them.
            KeyValuePair<TileCoordinate, TileCoordinate> leftTopAndRightBottom = WorldMapHelper.GetLeftBottomAndRightToPair(WorldCamera, ViewPortDeltaLeft, ViewPortDeltaRight, ViewPortDeltaTop, ViewPortDeltaBottom);
            HashSet<TileCoordinate> toRemoveList = new HashSet<TileCoordinate>();
            ViewportData viewportData = NoObjSingleton<ViewportData>.Instance;
            // Removes cached buildings that are out of bounds, forced out, or dead and allowed to
            // be removed. Coordinates are collected first so the cache is not changed during
            // enumeration.
            foreach (TileCoordinate Coord in _generatedBuildingCache.Keys)
            {
                if (!CheckPointInViewport(Coord, leftTopAndRightBottom))
                {
                    toRemoveList.Add(Coord);                    
                }
                else
                {
                    WorldPoint point = viewportData.GetPoint(Coord);
                    if (point != null)
                    {
                        if (point.ForceRemoveCache || (point.IsDeath && point.CanMoveDeathPoint()))
                        {
                            toRemoveList.Add(Coord);
                        }
                    }
                }
            }
            foreach (TileCoordinate Coord in toRemoveList)
            {
                RemoveBuildingCache(Coord);
            }
            // Every tile inside the bounds is visited. For example, bounds (10,20) to (12,22)
            // visit 3 by 3 = 9 tiles.
            for (int i = leftTopAndRightBottom.Key.X; i <= leftTopAndRightBottom.Value.X; ++i)
            {
                for (int j = leftTopAndRightBottom.Key.Z; j <= leftTopAndRightBottom.Value.Z; ++j)
                {
                    TileCoordinate Coord = new TileCoordinate();
                    Coord.X = i;
                    Coord.Z = j;
                    WorldPoint pointData = viewportData.GetPoint(Coord);
                    // A tile without viewport data must not keep a building.
                    if (pointData == null)
                    {                        
                        RemoveBuildingCache(Coord);
                        continue;
                    }
                    // After a forced removal the coordinate is no longer cached, so it falls
                    // through and is queued again for regeneration.
                    if (pointData.ForceRemoveCache)
                    {
                        RemoveBuildingCache(Coord);
                    }
                    if (_generatedBuildingCache.ContainsKey(Coord))
                    {
                        if (pointData.IsDirty)
                        {   
                            UpdateDirtyBuilding(pointData);
                        }
                    }
                    else
                    {
                        _generatedWorldPointList.Add(pointData);
                    }
                }
            }
            // Buildings are spawned over the following frames, not inside this call.
            _delayGenerateCoroutine = StartCoroutine(CoroutineGenerateBuilding());

            InitWorldDataOk = true;            
            // Posting ChangePosAction runs UpdateWorldLabelNamePos while enabled, so building
            // names follow the new layout.
            Utility.SafePostEvent(ChangePosPost.ChangePosAction);
        }
        
        /// <summary>
        /// Sorts in place by ascending GeneratePriority using the first element as pivot, filling
        /// holes from both ends. For example, priorities 3,1,2 give 2,1,3 after the first pass and
        /// 1,2,3 after recursion, so the nearest points spawn first.
        /// </summary>
        void QuickSort(List<WorldPoint> _generatedWorldPointList, int start, int end)
        {
            if(start>=end)
            {
                return;
            }
            WorldPoint pivot = _generatedWorldPointList[start];
            double pivotPriority = pivot.GeneratePriority;
            int i = start;
            int j = end;
            while(i<j)
            {
                while(i<j && _generatedWorldPointList[j].GeneratePriority>=pivotPriority)
                {
                    j--;
                }
                _generatedWorldPointList[i] = _generatedWorldPointList[j];
                while(i<j && _generatedWorldPointList[i].GeneratePriority<=pivotPriority)
                {
                    i++;
                }
                _generatedWorldPointList[j] = _generatedWorldPointList[i];
            }
            _generatedWorldPointList[i] = pivot;
            QuickSort(_generatedWorldPointList, start, i - 1);
            QuickSort(_generatedWorldPointList, i + 1, end);
        }

        /// <summary>
        /// Re-initialises the cached view when one exists. The dirty flag is cleared either way.
        /// </summary>
        private void UpdateDirtyBuilding(WorldPoint pointData)
        {
            if (_generatedBuildingCache.ContainsKey(pointData.Coord))
            {
                _generatedBuildingCache[pointData.Coord].Init(pointData);
            }
            pointData.IsDirty = false;
        }

        /// <summary>
        /// Target of ViewportArea.OnDeleteCacheTilePoint while enabled.
        /// </summary>
        private void RemoveTilePointCache(TileCoordinate tilePoint)
        {
            RemoveBuildingCache(tilePoint);
        }

        /// <summary>
        /// Has no effect for coordinates that are not cached. The view is despawned, told it left
        /// the camera, and then removed from the cache.
        /// </summary>
        private void RemoveBuildingCache(TileCoordinate tilePoint)
        {
            if (_generatedBuildingCache.ContainsKey(tilePoint))
            {                
                BuildingView buildingView = _generatedBuildingCache[tilePoint];
                _objectPool.Despawn(buildingView.transform);
                buildingView.MoveOutCamera();
                _generatedBuildingCache.Remove(tilePoint);
            }
        }

        /// <summary>
        /// Chooses a prefab by point type and caches the spawned BuildingView under the point's
        /// coordinate. Some types spawn nothing unless a condition holds, and then nothing is
        /// cached.
        /// </summary>
        private void GenerateBuildingAndAddCache(WorldPoint wp)
        {
            GameObject building = null;
            switch (wp.Type)
            {
                case WorldPointType.PointtypeUser:
                    // Player points spawn a headquarters only for UserFun0.
                    if (wp.CastleFunType == WorldCastleFunType.UserFun0)
                    {
                        building = _objectPool.Spawn(HeadquaterPrefab, _buildingLayerRoot).gameObject;
                    }
                    break;
                case WorldPointType.PointtypeResourceOil:
                case WorldPointType.PointtypeResourceSteel:
                case WorldPointType.PointtypeResourceCan:
                case WorldPointType.PointtypeResourceTombarthite:
                    building = _objectPool.Spawn(ResourceTilePrefab, _buildingLayerRoot).gameObject;
                    break;
                case WorldPointType.PointtypeAlliancebuildingCenter:
                case WorldPointType.PointtypeAlliancebuildingResource:
                case WorldPointType.PointtypeAlliancebuildingDepot:
                    //alliance building
                    if (wp.CastleFunType == WorldCastleFunType.UserFun0)
                    {
                        building = _objectPool.Spawn(AllianceilePrefab, _buildingLayerRoot).gameObject;
                    }
                    break;
                case WorldPointType.PointtypeAlliancebuildingTower:
                    building = _objectPool.Spawn(AllianceilePrefab, _buildingLayerRoot).gameObject;
                    break;
                case WorldPointType.PointtypeMonster:
                    // Monster and world-boss points spawn only when their detail data is present.
                    if (wp.MonsterMsg != null)
                    {
                        building = _objectPool.Spawn(MonsterTilePrefab, _buildingLayerRoot).gameObject;
                    }
                    break;
                // For these prefabs X and Z are moved to the tile centre, while the Y from the
                // spawn is kept.
                case WorldPointType.PointtypeRoyalCity:
                    building = _objectPool.Spawn(RoyalCityPrefab, _buildingLayerRoot).gameObject;
                    Vector3 newPos = WorldMapHelper.GetPositionByCoord(wp.Coord);
                    Vector3 oldPos = building.transform.position;
                    oldPos.x = newPos.x;
                    oldPos.z = newPos.z;
                    building.transform.position = oldPos;
                    break;
                case WorldPointType.PointtypeRoyalTower:
                    building = _objectPool.Spawn(RoyalCityTowerPrefab, _buildingLayerRoot).gameObject;
                    Vector3 newPos1 = WorldMapHelper.GetPositionByCoord(wp.Coord);
                    Vector3 oldPos1 = building.transform.position;
                    oldPos1.x = newPos1.x;
                    oldPos1.z = newPos1.z;
                    building.transform.position = oldPos1;
                    break;
                case WorldPointType.PointtypeProvincialCapital:
                    building = _objectPool.Spawn(ProvincialCapitalPrefab, _buildingLayerRoot).gameObject;
                    Vector3 newPos2 = WorldMapHelper.GetPositionByCoord(wp.Coord);
                    Vector3 oldPos2 = building.transform.position;
                    oldPos2.x = newPos2.x;
                    oldPos2.z = newPos2.z;
                    building.transform.position = oldPos2;
                    break;
                case WorldPointType.PointtypeWorldboss:
                    if (wp.WorldBoss != null)
                    {
                        building = _objectPool.Spawn(WorldBossPrefab, _buildingLayerRoot).gameObject;
                    }
                    break;
                // Unmatched types get the default model, placed on the tile the same way.
                default:
                    building = _objectPool.Spawn(WorldDefaultModel, _buildingLayerRoot).gameObject;
                    Vector3 newPos3 = WorldMapHelper.GetPositionByCoord(wp.Coord);
                    Vector3 oldPos3 = building.transform.position;
                    oldPos3.x = newPos3.x;
                    oldPos3.z = newPos3.z;
                    building.transform.position = oldPos3;
                    break;
            }
            // The spawned object must carry a BuildingView. Without one, only an error is logged
            // and the object is not cached.
            if (building != null)
            {
                BuildingView view = building.GetComponent<BuildingView>();
                if (view != null)
                {
                    view.Init(wp);
                    if (!_generatedBuildingCache.ContainsKey(wp.Coord))
                    {
                        _generatedBuildingCache.Add(wp.Coord, view);
                    }
                    else
                    {                        
                        // A second building for the same coordinate replaces the first: the old
                        // one is despawned before the new one is cached.
                        RemoveBuildingCache(wp.Coord);
                        _generatedBuildingCache.Add(wp.Coord, view);                  
                        EDebug.Log(" error building cache the same Model ");
                    }
                }
                else
                {
                    EDebug.LogError(string.Format("buildingObj={0} must use BuildingView", building.name));
                }
            }
        }      

        /// <summary>
        /// Keeps each layer's ground tiles equal to the tiles inside the current bounds. Tiles out
        /// of bounds, or under a point whose IsBuildType is true, are despawned together with their
        /// overlay, and every missing tile is then spawned.
        /// </summary>
        private void UpdateViewportGroundTiles()
        {
            KeyValuePair<TileCoordinate, TileCoordinate> leftTopAndRightBottom = WorldMapHelper.GetLeftBottomAndRightToPair(WorldCamera, ViewPortDeltaLeft, ViewPortDeltaRight, ViewPortDeltaTop, ViewPortDeltaBottom);
            HashSet<TileCoordinate> toRemoveList = new HashSet<TileCoordinate>();
            ViewportData viewportData = NoObjSingleton<ViewportData>.Instance;
            foreach (var layerItem in _viewPortTileLayers)
            {
                // The set is reused for each layer, so it is cleared before each layer's pass.
                toRemoveList.Clear();
                foreach (TileCoordinate Coord in layerItem.Value.Keys)
                {
                    if (!CheckPointInViewport(Coord, leftTopAndRightBottom))
                    {
                        toRemoveList.Add(Coord);                        
                    }
                    else
                    {
                        WorldPoint point = viewportData.GetPoint(Coord);
                        if (point != null)
                        {
                            if (point.IsBuildType())
                            {
                                toRemoveList.Add(Coord);
                            }
                        }
                    }
                }
                foreach (TileCoordinate Coord in toRemoveList)
                {
                    _groundTilePool.Despawn(layerItem.Value[Coord]);
                    layerItem.Value.Remove(Coord);
                    //rect allance ground
                    if (_viewPortAllianceRect.ContainsKey(Coord))
                    {
                        _groundTilePool.Despawn(_viewPortAllianceRect[Coord].transform);
                        _viewPortAllianceRect.Remove(Coord);
                    }
                }
            }
            // Each tile in the bounds is checked on every layer, and only missing entries are
            // spawned.
            for (int i = leftTopAndRightBottom.Key.X; i <= leftTopAndRightBottom.Value.X; ++i)
            {
                for (int j = leftTopAndRightBottom.Key.Z; j <= leftTopAndRightBottom.Value.Z; ++j)
                {
                    TileCoordinate Coord = new TileCoordinate();
                    Coord.X = i;
                    Coord.Z = j;

                    foreach (KeyValuePair<string, Dictionary<TileCoordinate, Transform>> item in _viewPortTileLayers)
                    {
                        if (!item.Value.ContainsKey(Coord))
                        {
                            string prefabName = Singleton<WorldMapTileMapData>.Instance.GetPrefabName(Coord.X, Coord.Z,item.Key);
                            Transform prefab = null;
                            // An empty prefab name means that layer has no tile at this
                            // coordinate, which is normal and not an error.
                            if(string.IsNullOrEmpty(prefabName))
                            {
                                continue;
                            }
                            if (_tilePrefabMap.ContainsKey(prefabName))
                            {
                                prefab = _tilePrefabMap[prefabName];
                            }
                            if (prefab == null)
                            {
                                EDebug.LogError("not find prefabName="+prefabName);
                                continue;
                            }                            
                            Transform t = _groundTilePool.Spawn(prefab);
                            GameObject allianceGround = null;
                            // The overlay is chosen only for the ground layer: 2 spawns the red
                            // prefab and 1 the green one. Any other value adds no overlay.
                            int checkCondition = PlayerModel.PlayerData.CheckBuildAllianceBuildingAble(Coord.X, Coord.Z);
                            if (item.Key == "GroundLayer" && checkCondition == 2)
                            {
                                allianceGround = _groundTilePool.Spawn(AllianceileRedPrefab).gameObject;
                                allianceGround.transform.parent = _tileLayers["GroundLayer"];
                            }
                            else if (item.Key == "GroundLayer" && checkCondition == 1)
                            {
                                allianceGround = _groundTilePool.Spawn(AllianceileGreenPrefab).gameObject;
                                allianceGround.transform.parent = _tileLayers["GroundLayer"];
                            }
                            if (allianceGround != null)
                            {
                                allianceGround.transform.localScale = new Vector3(2.0f, 2.0f, 2.0f);
                                // Overlay and tile are both scaled by 2 and placed with
                                // GetPositionByCoord as their local position under the ground
                                // layer.
                                allianceGround.transform.localPosition = WorldMapHelper.GetPositionByCoord(Coord);
                                _viewPortAllianceRect.Add(Coord, allianceGround);
                            }

                            t.parent = _tileLayers[item.Key];
                            t.transform.localScale = new Vector3(2.0f, 2.0f, 2.0f);
                            t.localPosition = WorldMapHelper.GetPositionByCoord(Coord);
                            // Debug coordinate labels. A pooled tile may already carry a "Point"
                            // child from earlier use, so an existing label is reused and only its
                            // text is updated.
                            if(NoObjSingleton<WorldMapData>.Instance.IsShowWorldPointDev)
                            {                                                            
                                Transform T = t.Find("Point");
                                if(!T)
                                {
                                    GameObject obj = new GameObject("Point");
                                    obj.AddComponent<TextMesh>().text = "(" + Coord.X + "," + Coord.Z + ")";
                                    obj.transform.parent = t.transform;
                                    obj.transform.localPosition = new Vector3(-0.8f, 0, 0);
                                    obj.transform.localRotation = Quaternion.Euler(100f, 180.0f, 180.0f);
                                    obj.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
                                }
                                else
                                {                                                                        
                                    TextMesh textMesh = T.gameObject.GetComponent<TextMesh>();
                                    textMesh.text = "(" + Coord.X + "," + Coord.Z + ")";
                                }
                            }                            
                            // Recording the tile here stops later passes from spawning it again.
                            item.Value.Add(Coord, t);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selection marker and the recorded map centre to the tile under a world
        /// position, without opening a menu, and applies SetBanDisplay to the marker.
        /// </summary>
        public void UpdateSelectTileFx(Vector3 worldPos)
        {
            TileCoordinate Coord = WorldMapHelper.GetCoordByPosition(worldPos);
            WorldPoint point = NoObjSingleton<ViewportData>.Instance.GetPoint(Coord);
            if (point == null)
            {
                point = WorldMapHelper.CreateDefaultWp(Coord);
            }
            Vector3 mapPos = WorldMapHelper.GetPositionByCoord(point.Coord);
            SelectedTileFx.position = mapPos;
            NoObjSingleton<WorldMapData>.Instance.MapCenterPoint = point.Coord;

            SelectedTileFxModel selecetScript = SelectedTileFx.GetComponent<SelectedTileFxModel>();
            selecetScript.SetBanDisplay();
        }

        /// <summary>
        /// Runs after the frame's Update, so a followed target's latest position re-centres the
        /// viewport every frame until CancelFocusOnTarget.
        /// </summary>
        public void LateUpdate()
        {
            if (_focusOnTarget)
            {
                MoveToPos(_focusOnTarget.position);
            }
        }

        private Transform _focusOnTarget;

        /// <summary>
        /// The target is followed from the next LateUpdate on; SelectTile and the private MoveToPos
        /// stop the follow.
        /// </summary>
        public void FocusOnTarget(Transform trans)
        {
            _focusOnTarget = trans;
        }

        public void CancelFocusOnTarget()
        {
            _focusOnTarget = null;
        }

        /// <summary>
        /// click March Army, no onWorldPointClick
        /// </summary>
        /// <param name="info"></param>
        private void OnLocaltionMarchArmy(MarchInfo info)
        {            
            // Ignores null and marches that are not in the player's march data.
            if (info == null)
            {
                return;
            }
            MapField<long, MarchInfo> marchInfos = PlayerModel.PlayerData.MarchInfoData;
            if (!marchInfos.ContainsKey(info.MarchId))
            {
                return;
            }
            _locationMarchId = info.MarchId;

            // A collecting march is shown as a tap on its destination tile, which opens the
            // building menu with the collect march attached.
            if (info.MarchState == MarchState.Collect)
            {
                //No onClickPoint                
                SelectTile(WorldMapHelper.GetPositionByCoord(info.ToTile()));

            }
            else
            {//Location world point , and onclick marchInfo
                // The current point is cast to int, which truncates: 12.7 becomes 12.
                // CurrentPointY is used as the Z coordinate.
                TileCoordinate tile = new TileCoordinate((int)info.CurrentPointX, (int)info.CurrentPointY);
                Vector3 pos = WorldMapHelper.GetPositionByCoord(tile);

                MoveToPos(pos, tile);
                // After 0.4 s the menu opens for whatever _locationMarchId holds then, and only if
                // that army is still spawned.
                Utility.DoWait(() =>
                {
                    if (this._generatedMarchCache.ContainsKey(_locationMarchId))
                    {
                        this._generatedMarchCache[_locationMarchId].ShowMenu();
                    }

                }, new WaitForSeconds(0.4f));
            }
        }        

        /// <summary>
        /// A guide search target is handled like a tap at that position.
        /// </summary>
        private void OnSearchTargetEvent(Vector3 v3)
        {
            SelectTile(v3);
        }
        
        /// <summary>
        /// Applies changed viewport data without a full rebuild: deleted points lose their building
        /// and are dropped from Points, and dirty points are re-initialised in place.
        /// </summary>
        public void OnViewportDataChanged()
        {
            _toRemoveList.Clear();
            Dictionary<TileCoordinate, WorldPoint> Points = NoObjSingleton<ViewportData>.Instance.Points;
            foreach (KeyValuePair<TileCoordinate, WorldPoint> item in Points)
            {
                if (item.Value.MarkDel)
                {
                    _toRemoveList.Add(item.Key);
                }
                else if (item.Value.IsDirty)
                {
                    UpdateDirtyBuilding(item.Value);
                }
            }
            foreach (TileCoordinate Coord in _toRemoveList)
            {
                if (_generatedBuildingCache.ContainsKey(Coord))
                {
                    RemoveBuildingCache(Coord);
                }
                Points.Remove(Coord);
            }
        }

        #endregion

        #region Updata Event

        /// <summary>
        /// Refreshes names only for cached buildings whose object is active.
        /// </summary>
        private void UpdateWorldLabelNamePos()
        {
            foreach (var buildingView in _generatedBuildingCache.Values)
            {
                if (buildingView != null && buildingView.transform.gameObject.activeSelf)
                {
                    buildingView.UpdateBuildingName();
                }
            }
        }

        private Coroutine _locationCoroutine;
        private Coroutine _delayGenerateCoroutine;

        /// <summary>
        /// Reconciles buildings with every point in ViewportData rather than with the tile grid.
        /// Generation still in progress is stopped and its queue is cleared before this pass
        /// rebuilds it.
        /// </summary>
        private void UpdateServerViewportData()
        {
            if (!PlayerModel.PlayerData.IsInitWorld)
            {
                return;
            }
            KeyValuePair<TileCoordinate, TileCoordinate> leftTopAndRightBottom = WorldMapHelper.GetLeftBottomAndRightToPair(WorldCamera, ViewPortDeltaLeft, ViewPortDeltaRight, ViewPortDeltaTop, ViewPortDeltaBottom);
            _toRemoveList.Clear();
            if (_delayGenerateCoroutine != null)
            {
                StopCoroutine(_delayGenerateCoroutine);
            }
            _generatedWorldPointList.Clear();
            Dictionary<TileCoordinate, WorldPoint> Points = NoObjSingleton<ViewportData>.Instance.Points;
            foreach (KeyValuePair<TileCoordinate, WorldPoint> item in Points)
            {
                // A point is deleted from both the building cache and ViewportData when it is
                // marked deleted, forced out, or dead and allowed to be removed.
                WorldPoint wp = item.Value;
                // Delete MarkDel Point || CheckFlag=2 || wp.IsDeath
                if (item.Value.MarkDel || item.Value.ForceRemoveCache
                    || (item.Value.IsDeath && item.Value.CanMoveDeathPoint()))
                {
                    _toRemoveList.Add(item.Key);
                }
                else
                {
                    // the point is not in viewport                    
                    if (!CheckPointInViewport(wp.Coord, leftTopAndRightBottom))
                    {                        
                        // Out-of-bounds points stay in the data, and any building they have is
                        // left as it is in this pass.
                        continue;
                    }

                    // When the point's type no longer matches its cached view, the view is
                    // replaced by queueing the point again; otherwise a dirty view is
                    // re-initialised in place.
                    if (_generatedBuildingCache.ContainsKey(item.Value.Coord))
                    {
                        BuildingView buildingView = _generatedBuildingCache[item.Value.Coord];
                        //the point type is changed
                        if (!buildingView.IsSameType(item.Value))
                        {
                            RemoveBuildingCache(item.Key);
                            _generatedWorldPointList.Add(item.Value);
                        }
                        else if (item.Value.IsDirty)
                        {
                            UpdateDirtyBuilding(item.Value);
                        }
                    }
                    else
                    {
                        _generatedWorldPointList.Add(item.Value);
                    }
                }
            }
            // Removal is deferred until after enumeration of Points, because Points itself is
            // modified here.
            foreach (TileCoordinate Coord in _toRemoveList)
            {
                if (_generatedBuildingCache.ContainsKey(Coord))
                {
                    RemoveBuildingCache(Coord);
                }
                Points.Remove(Coord);
            }            
            _delayGenerateCoroutine = StartCoroutine(CoroutineGenerateBuilding());

            InitWorldDataOk = true;            
            Utility.SafePostEvent(ChangePosPost.ChangePosAction);
        }

        /// <summary>
        /// Bounds are inclusive on all four sides. With Key (10,20) and Value (15,25), tile (15,25)
        /// is inside and (16,22) is outside.
        /// </summary>
        private bool CheckPointInViewport(TileCoordinate Coord, KeyValuePair<TileCoordinate, TileCoordinate> leftTopAndRightBottom)
        {
            bool inViewport = true;
            if (Coord.X < leftTopAndRightBottom.Key.X ||
                Coord.Z < leftTopAndRightBottom.Key.Z ||
                Coord.X > leftTopAndRightBottom.Value.X ||
                Coord.Z > leftTopAndRightBottom.Value.Z)
            {
                inViewport = false;
            }
            return inViewport;
        }

        /// <summary>
        /// Ids are copied first because CleanupMarch removes cache entries.
        /// </summary>
        void ClearAllMarch()
        {
            List<long> toDel = new List<long>();
            toDel.AddRange(_generatedMarchCache.Keys);
            foreach (var marchid in toDel)
            {
                CleanupMarch(_generatedMarchCache[marchid]);
            }
        }

        /// <summary>
        /// Keys are copied first because RemoveBuildingCache removes cache entries.
        /// </summary>
        void ClearAllWorldBuilding()
        {
            List<TileCoordinate> del = new List<TileCoordinate>();
            del.AddRange(_generatedBuildingCache.Keys);
            foreach (TileCoordinate Coord in del)
            {
                RemoveBuildingCache(Coord);
            }
        }

        /// <summary>
        /// Shows a floating damage percentage over a spawned boss building. Nothing is shown when
        /// the building is not cached or the damage is not positive.
        /// </summary>
        void OnWorldBossHpChange(TileCoordinate point,int bossId,int cutHp)
        {            
            if (_generatedBuildingCache.ContainsKey(point) && cutHp>0)
            {
                FollowParam param = new FollowParam();
                param.FollowCamera = Singleton<WinEventManager>.Instance.GetMainCamera();
                param.Target = _generatedBuildingCache[point].gameObject;
                param.Offset = new Vector3(0, 1.1f, 0);
                param.uiViewName = "PVEPopHpText";
                UFramework.WorldBoss wb =
                    GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(bossId);
                if (wb != null)
                {
                    // The total is the Guide value summed over every hero in the boss's enemy set.
                    int hpCount = 0;
                    UFramework.EnemySet es =
                        GdsManager.Instance.GetGds<GdsEnemySet>().GetItemById(wb.EnemySet);
                    if (es == null)
                    {
                        return;
                    }
                    foreach (int hid in es.HeroId)
                    {
                        HeroList hero =
                            GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hid);
                        hpCount += hero.Guide;
                    }

                    // The percentage is the damage over the total times 100, for example 500 of
                    // 20000 is 2.5, shown as "-2.50%". Very small values are raised to 0.01, so 1
                    // of 200000 shows "-0.01%".
                    float cutRate = cutHp * 1f / hpCount * 100;
                    if (cutRate <= 0.01f)
                    {
                        cutRate = 0.01f;
                    }

                    var pt = SceneUIManager.Instance.AddFollowUi(param).GetComponentInChildren<PVE.VIEW.PVEPopText>();
                    string text = string.Format("-{0}%", cutRate.ToString("F2"));
                    pt.SetFontSize(80);
                    pt.SetText(text);
                }
            }
        }

        /// <summary>
        /// Teleports to the tile and restarts the menu coroutine, so only the latest request opens
        /// a menu.
        /// </summary>
        void LocationWorldAndShowMarchMenu(TileCoordinate coord,long marchId)
        {
            Vector3 pos = WorldMapHelper.GetPositionByCoord(coord);
            MoveToPos(pos, coord);
            _locationMarchId = marchId;
            if(_locationCoroutine!=null)
            {
                StopCoroutine(_locationCoroutine);
            }
            this._locationCoroutine = StartCoroutine(LocationWorldMarchShowMenu());
        }

        /// <summary>
        /// After 0.2 s the march menu opens if the army exists. 2.5 s later the follow is cancelled
        /// and the building menu is closed.
        /// </summary>
        IEnumerator LocationWorldMarchShowMenu()
        {
            yield return new WaitForSeconds(0.2f);
            if (_generatedMarchCache.ContainsKey(_locationMarchId))
            {
                _generatedMarchCache[_locationMarchId].ShowMenu();
            }
            Utility.DoWait(() =>
            {
                this.CancelFocusOnTarget();
                CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
            }
            , new WaitForSeconds(2.5f));
        }

        /// <summary>
        /// Distance to the viewport point becomes each point's priority and the queue is sorted
        /// nearest first. Spawning then runs at the end of each frame until the queue is empty.
        /// </summary>
        IEnumerator CoroutineGenerateBuilding()
        {
            int _leftNumber = _generatedWorldPointList.Count;            
            for (int i = 0; i < _leftNumber; i++)
            {
                _generatedWorldPointList[i].GeneratePriority = 
                    TileCoordinate.Distance(_generatedWorldPointList[i].Coord, PlayerDatas.PlayerData.ViewportPoint);
            }
            QuickSort(_generatedWorldPointList, 0, _leftNumber - 1);
            // The batch size grows with the queue. For 150 points it is 150/11+1 = 14, for 80 it
            // is 80/8+1 = 11, for 40 it is 40/4+1 = 11, and for 20 or fewer it is 5.
            int oneFrameNum = 1;
            if (_leftNumber > 100)
            {
                oneFrameNum = _leftNumber / 11 + 1;
            }
            else if (_leftNumber > 70)
            {
                oneFrameNum = _leftNumber / 8 + 1;
            }
            else if(_leftNumber>20)
            {
                oneFrameNum = _leftNumber / 4 + 1;
            }
            else
            {
                oneFrameNum = 5;
            }
            while (_generatedWorldPointList.Count>0)
            {                
                GeneratedBuilding(oneFrameNum);
                yield return new WaitForEndOfFrame();
            }                       
        }
        /// <summary>
        /// Handles up to num queued points, stopping early when the queue is empty. Points already
        /// cached are only re-initialised when dirty, not spawned again.
        /// </summary>
        private void GeneratedBuilding(int num)
        {
            for (int i = 0; i < num; i++)
            {
                if (_generatedWorldPointList.Count <= 0)
                {
                    break;
                }
                WorldPoint wp = _generatedWorldPointList.First();
                if (!_generatedBuildingCache.ContainsKey(wp.Coord))
                {
                    GenerateBuildingAndAddCache(wp);
                }
                else
                {
                    if (wp.IsDirty)
                    {
                        _generatedBuildingCache[wp.Coord].Init(wp);
                        wp.IsDirty = false;
                    }
                }

            }
        }
       
        #endregion

        #region MarchUpdate

        /// <summary>
        /// Every march event, whether for the player's own marches or other players', triggers the
        /// same full reconcile in OnShowMarch, whatever the payload.
        /// </summary>
        void OnMarchListUpdate(Dictionary<long, MarchInfo> marchDic)
        {
            OnShowMarch();
        }

        void OnMarchInfoUpdate(MarchInfo marchInfo)
        {
            OnShowMarch();
        }

        void OnMarchInfoAdd(MarchInfo marchInfo)
        {
            OnShowMarch();
        }

        void OnMarchInfoRemove(long marchId)
        {
            OnShowMarch();
        }

        void OnOtherMarchAdd(Dictionary<long,MarchInfo> marchs)
        {
            OnShowMarch();
        }

        void OnOtherMarchRemove(List<long> marchIds)
        {
            OnShowMarch();
        }

        void OnOtherMarchUpdate(MarchInfo marchInfo)
        {
            OnShowMarch();
        }


        #endregion
    }
}
