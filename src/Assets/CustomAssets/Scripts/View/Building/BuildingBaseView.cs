/*
 * Turns one city building's BuildingBaseModelView into what the player sees and touches: the 3D
 * model, its grid position, selection arrows, upgrade, work and hold animations, material
 * highlight pulses, and a set of camera-following UI widgets (action circle, progress list, name
 * label, help, collect, power and reward icons). Refresh works all of these out again from the
 * model view and PlayerData, and many global events call Refresh or one of its steps directly.
 * Each widget is created on demand through AddBuildingFollowUi and cached in a field. Its
 * Dis/Remove method destroys it and sets the field back to null, so a null field always means "not
 * shown". OnEnable subscribes pointer, camera and game events, and OnDisable removes the same set
 * and then tears every widget down through RemoveData.
 */
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.RedPoint;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Road;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.ModelView.Ui.RoadConfirm;
using Assets.CustomAssets.Scripts.View.CameraView;
using Assets.CustomAssets.Scripts.View.Road;
using Assets.CustomAssets.Scripts.View.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;


namespace Assets.CustomAssets.Scripts.View.Building
{
    using static Assets.CustomAssets.Scripts.Model.Player.PlayerModel;

    /// <summary>
    /// Uses ArrawNewObj, BuildingNameRoot, BuildingNameRotateRoot, BuildingIconRoot,
    /// BuildingModelParent and SelectAni without null checks, so they must be assigned in the
    /// inspector. UpgradeAni may be left empty, because the upgrade refresh then toggles the
    /// animation root directly instead of firing a trigger.
    /// </summary>
    public class BuildingBaseView : ViewBase<BuildingBaseModelView>
    {
        /// <summary>
        /// Arrow root whose children 0, 1 and 2 are the placeable, not-placeable and
        /// selected-but-not-moving indicators. RefreshArraw turns on exactly one of them whenever
        /// the building is selected and movable.
        /// </summary>
        [SerializeField] protected GameObject ArrawNewObj;
        /// <summary>
        /// Rotated about Y by the negative camera yaw on every name refresh, so the label under it
        /// keeps facing the camera.
        /// </summary>
        [SerializeField] protected Transform BuildingNameRoot;
        /// <summary>
        /// Shown only in electric preview for powered buildings that need electricity.
        /// RefreshPreviewElectric places it on the side of the footprint that touches a powered
        /// road.
        /// </summary>
        [SerializeField] protected GameObject BuildingPowerNode;
        /// <summary>
        /// Follow target for the action circle, the work progress list and the name label, which
        /// track this node on screen instead of the icon root.
        /// </summary>
        [SerializeField] protected GameObject BuildingNameRotateRoot;
        /// <summary>
        /// Follow target for most status icons: help, free speed-up, collect soldier and trap,
        /// lazy, wall repair, power, resource, harbour, achievement and lottery, plus the move
        /// confirm view.
        /// </summary>
        [SerializeField] protected GameObject BuildingIconRoot;
        // 模型父节点
        [SerializeField] protected Transform BuildingModelParent;
        /// <summary>
        /// Optional. When it is null, finishing an upgrade hides BuildingUpgradeAnimation directly
        /// instead of firing the "back" trigger.
        /// </summary>
        [SerializeField] protected Animator UpgradeAni;
        /// <summary>
        /// Receives the "select" trigger while a moved building can be placed and "drop" while it
        /// cannot; RefreshArraw fires these triggers.
        /// </summary>
        [SerializeField] protected Animator SelectAni;
        /// <summary>
        /// Backing field of the PointerResponser property, filled on first access by GetComponent.
        /// </summary>
        private PointerResponser _pointerResponser;

        /// <summary>
        /// Searches the whole hierarchy below this transform for a child named
        /// UpgradeAnimationRootName on first use and caches it, so later upgrade refreshes skip the
        /// deep search.
        /// </summary>
        protected GameObject BuildingUpgradeAnimation
        {
            get
            {
                if (_buildingUpgradeAnimation == null)
                {
                    _buildingUpgradeAnimation = transform.FindChildDeep(UpgradeAnimationRootName).gameObject;
                }
                return _buildingUpgradeAnimation;
            }
        }

        /// <summary>
        /// Instance created by CreateBuildingModel under BuildingModelParent. RefreshBuildingModel
        /// destroys and recreates it when its name no longer matches the current level's model.
        /// </summary>
        private GameObject _buildingModel;
        private GameObject _particleModel;
        /// <summary>
        /// Optional "Light" child under the model's first child. SwitchOff turns it on or off, and
        /// stays null when the model has no such node.
        /// </summary>
        private GameObject _lightObj;
        /// <summary>
        /// Fire effect for the wall, created from the "Fire" asset by RefreshFireState and
        /// destroyed when the wall stops burning or by DisFire.
        /// </summary>
        private GameObject _fireObj;
        /// <summary>
        /// Range frame created the first time GetBuildingEffectLength returns a positive value.
        /// After that it is kept and only shown or hidden.
        /// </summary>
        private BuildingEffectScope _buildEffectScope;
        /// <summary>
        /// Public so other code can look up the same child name that the BuildingUpgradeAnimation
        /// property searches for.
        /// </summary>
        public const string UpgradeAnimationRootName = "UpgradeAnimation";
        /// <summary>
        /// Animator trigger names. "back" serves both as the upgrade-end trigger for UpgradeAni and
        /// as the idle trigger for the building model's animators.
        /// </summary>
        private const string BuildingUpgradeAnimationBegin = "begin";
        private const string BuildingUpgradeAnimationEnd = "back";
        private const string BuildingFeatureAnimationWork = "work";
        private const string BuildingFeatureAnimationIdle = "back";
        private const string BuildingFeatureAnimationHold = "hold";
        private string _shaderProperty = "_EmissionColor";
        /// <summary>
        /// Lazily cached so that OnEnable, OnDisable, the click and drag filters and
        /// RefreshPointerState all compare against the same component on this GameObject.
        /// </summary>
        protected PointerResponser PointerResponser
        {
            get
            {
                if (_pointerResponser == null)
                {
                    _pointerResponser = GetComponent<PointerResponser>();
                }
                return _pointerResponser;
            }
        }

        /// <summary>
        /// Grid position recorded at the start of a drag, but only while the building can still be
        /// placed there.
        /// </summary>
        private int _originalX;
        private int _originalZ;

        /// <summary>
        /// One field per follow widget. Each is null while its widget is absent: the Show/Set
        /// methods create it on first need, and the Dis/Remove methods destroy it and reset the
        /// field.
        /// </summary>
        private InnerCityAllianceHelpBar _innerCityAllianceHelpBar;
        private InnerCityFreeSpeedUpIcon _innerCityFreeSpeedUpIcon;
        private InnerCityCircle _innerCityCircle;
        private InnerCityWorkList _innerCityWorkList;
        private InnerCityName _innerCityName;
        private BuildingIncidentUi _buildingIncidentUi;
        private InnerCityResourceBar _innerCityResourceBar;
        private InnerCityPowerBar _innerCityPowerBar;
        private InnerCityHarbourIcon _innerCityHarbourIcon;
        private InnerCityHarbourTimer _innerCityHarbourTimer;
        private InnerCityAchievementIcon _innerCityAchievementIcon;
        private InnerCityCampaignBar _innerCityCampaignBar;
        private InnerCityLotteryBar _innerCityLotteryBar;
        private InnerCitySoldierIcon _innerCityCollectSoldierBar;
        private InnerCityTrapIcon _innerCityCollectTrapBar;
        private InnerCityWallRepairIcon _innerCityWallBar;
        private InnerCityLazyIcon _innerCityLazyIcon;
        /// <summary>
        /// Transform of the hospital heal marker loaded from the asset, not a follow UI. It is
        /// removed by DelHealState.
        /// </summary>
        private Transform _innerCityHealIcon;

 
        private bool _isEffect;
        private bool _isCanPlaceSelect;
        private bool _isDontPlaceSelect;

        /// <summary>
        /// Per-second status loop from TimeEvent. It is started and stopped through Utility helpers
        /// rather than this component's own StartCoroutine, so it is stopped explicitly in Update,
        /// RemoveData, OnDestroy and RefreshResouceBuilding.
        /// </summary>
        private Coroutine _resourceRecCoroutine;
        /// <summary>
        /// Floating resource number views spawned on collection. They are tracked here only so
        /// RemoveData can destroy any that still exist.
        /// </summary>
        private List<GameObject> _tempInnerInnerCityResourceTextViewList = new List<GameObject>();

        private const string InnerCityResourceTextViewName = "InnerCityResourceTextView";
        /// <summary>
        /// Last seen IsUpgrading, Working and IsInMoveMode values. The animation refreshes fire
        /// triggers only when the current value differs. All start false, so a building that is
        /// already upgrading or working on its first refresh still gets its begin or work trigger.
        /// </summary>
        private bool _lastUpdradeState;
        private bool _lastWorkState;
        private bool _lastMoveState;
 
        /// <summary>
        /// Order matters. RefreshBuildingModel runs first because the animation, material and
        /// effect steps need _buildingModel. RefreshFreeSpeedUpMark runs before the alliance steps
        /// because RefreshAllianceHelpMark hides the help mark while a free speed-up icon exists.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshBuildingModel();
            RefreshCoord();
            RefreshPopView();
            RefreshArraw();
            RefreshPointerState();
        
            RefreshBuildingNameView();
            RefreshResouceBuilding();
            
            RefreshBuildingUpgradeAnimation();
            RefreshBuildingTrainingAnimation();
            RefreshBuildingHoldAnimation();

            RefreshEffect();
            RefreshCityPowerBar();
            
            RefreshFreeSpeedUpMark();
            // For the player's own embassy, RefreshAllianceBuilding decides the help mark by
            // itself and returns true when it shows it. Otherwise the ordinary per-building help
            // rules apply.
            if (!RefreshAllianceBuilding())
            {
                RefreshAllianceHelpMark();
            }
            RefreshProgressBar();
            RefreshPreviewElectric();
            RefreshEffectScope();
            RefreshCollectSoldierMark();
            RefreshCollectTrapMark();
            RefreshMovingConfirmView();
            RefreshFireState();
            RefreshWallNeedRepairMark();
            RefreshLazyIcon();
            RefreshHealState();
        }

        private GameObject _buildingUpgradeAnimation;

        /// <summary>
        /// Offset used for the action circle, set to (0, -2, 0) each time SetBuildingPop runs.
        /// </summary>
        private Vector3 _offsetPopupView;
        /// <summary>
        /// Particle instances parented under the model's first child in CreateBuildingModel. The
        /// EventHelper particle events play them only for the building whose id matches.
        /// </summary>
        private GameObject _freeSpeedParticle;
        private GameObject _upgradeParticle;
        /// <summary>
        /// Handle of the running ShowHoldEffect pulse. Non-null means a pulse is active, which
        /// stops a second one from starting and lets the end of move mode stop it.
        /// </summary>
        private Coroutine _holdCor;

        #region - 建造队列 -
        /// <summary>
        /// The per-renderer material copies from ChangeMaterialDic. The highlight coroutines
        /// animate their "_HL" float, so the shared originals are never changed.
        /// </summary>
        private HashSet<Material> _HLMaterial = new HashSet<Material>();
        /// <summary>
        /// Keyed by renderer and filled in CreateBuildingModel only for renderers using the
        /// "Mark/COD/BuildingPBSM" shader. The highlight effects put these materials back when they
        /// finish.
        /// </summary>
        public Dictionary<Renderer, Material> DefaultMaterialDic = new Dictionary<Renderer, Material>();//原材质.
        /// <summary>
        /// Copies made with Instantiate for the same renderers. They are swapped in while a
        /// highlight or hold pulse runs.
        /// </summary>
        public Dictionary<Renderer, Material> ChangeMaterialDic = new Dictionary<Renderer, Material>();//特效材质.
        #endregion
        /// <summary>
        /// Every subscription here has a matching removal in OnDisable. A handler added without its
        /// removal would keep calling into this view after it is disabled.
        /// </summary>
        protected void OnEnable()
        {
            PointerResponser.PointerClickEvent += OnPointClickEvent;
            PointerResponser.DragEvent += OnDragEvent;
            PointerResponser.EndDragEvent += OnDragEndEvent;
            PointerResponser.BeginDragEvent += OnBeginDragEvent;
            // The camera drag start and stop events are both sent to the same handler, which only
            // refreshes the name label, because label visibility depends on
            // CityCameraBehavior.DragStart.
            CityCameraBehavior.DragStartAction += OnCameraHeightChange;
            CityCameraBehavior.DragStopAction += OnCameraHeightChange;
            // A change to the locked area list triggers a full Refresh of this building.
            Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas.PlayerData.OnLockAreaListChanged += OnSomethingChangeAction;
            EventHelper.BuildingResourceRecNumAction += OnBuildingResourceRecNumAction;
            // 道路 power
            EventHelper.RoadInfoDicPushUpdateAction += RoadInfoDicPushUpdateAction;
            EventHelper.OnPreviewElectric += RefreshPreviewElectric;
            EventHelper.AllianceHelpUpdata += AllianceMarkUpdate;
            EventHelper.OnUpdateHarbourInfo += RefreshHarbour;
            EventHelper.ArmyQueueStatusChangedAction += RefreshCollectSoldierMark;
            EventHelper.ArmyQueueFinishedAction += RefreshCollectSoldierMark;
            EventHelper.TrapQueueUpdateAction += RefreshCollectTrapMark;
            EventHelper.RefreshBuildingBaseViewProgressBar += RefreshProgressBar;
            EventHelper.OnCityWallDefenseInfoUpdate += RefreshWallNeedRepairMark;
            EventHelper.ShowBuildingFreeSpeedParticle += ShowFreeSpeedParticle;
            EventHelper.ShowBuildingUpgradeParticle += ShowUpgradeParticle;
        }

        /// <summary>
        /// Removes exactly the handlers OnEnable added, then destroys every widget. A later enable
        /// plus Refresh builds them again from scratch.
        /// </summary>
        protected void OnDisable()
        {
            PointerResponser.PointerClickEvent -= OnPointClickEvent;
            PointerResponser.DragEvent -= OnDragEvent;
            PointerResponser.EndDragEvent -= OnDragEndEvent;
            PointerResponser.BeginDragEvent -= OnBeginDragEvent;
            CityCameraBehavior.DragStartAction -= OnCameraHeightChange;
            CityCameraBehavior.DragStopAction -= OnCameraHeightChange;
            Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas.PlayerData.OnLockAreaListChanged -= OnSomethingChangeAction;
            EventHelper.BuildingResourceRecNumAction -= OnBuildingResourceRecNumAction;
            EventHelper.RoadInfoDicPushUpdateAction -= RoadInfoDicPushUpdateAction;
            EventHelper.OnPreviewElectric -= RefreshPreviewElectric;
            EventHelper.AllianceHelpUpdata -= AllianceMarkUpdate;
            EventHelper.OnUpdateHarbourInfo -= RefreshHarbour;
            EventHelper.ArmyQueueStatusChangedAction -= RefreshCollectSoldierMark;
            EventHelper.ArmyQueueFinishedAction -= RefreshCollectSoldierMark;
            EventHelper.TrapQueueUpdateAction -= RefreshCollectTrapMark;
            EventHelper.RefreshBuildingBaseViewProgressBar -= RefreshProgressBar;
            EventHelper.OnCityWallDefenseInfoUpdate -= RefreshWallNeedRepairMark;
            EventHelper.ShowBuildingFreeSpeedParticle -= ShowFreeSpeedParticle;
            EventHelper.ShowBuildingUpgradeParticle -= ShowUpgradeParticle;
            RemoveData();
        }

        /// <summary>
        /// While any scene other than "CityScene" is current, the resource loop is stopped every
        /// frame, so it cannot keep spawning widgets outside the city.
        /// </summary>
        private void Update()
        {
            if (Singleton<SceneLoadManager>.Instance.CurrentSceneName != "CityScene")
            {
                if (_resourceRecCoroutine != null)
                    Utility.UtilityStopCoroutine(_resourceRecCoroutine);
            }
        }
 
        /// <summary>
        /// Destroys every follow widget this view may own and stops the resource loop. The
        /// Dis/Remove methods all skip null fields, so calling this twice (OnDisable and then
        /// OnDestroy) is harmless.
        /// </summary>
        private void RemoveData()
        {
            RemoveBuildingPop();
            RemoveBuildingProgressBar();
            RemoveBuildingNameView();
            RemoveBuildEffectUi();
            RemoveCityPowerBar();
            DisHelpMark();
            DisCampaignMark();
            DisLotteryMark();
            DisCollectSoldierMark();
            DisCollectTrapMark();
            // 免费加速图标
            DisFreeSpeedUpIcon(false);

            // Only walls can own a repair mark or a fire object, so other building types skip
            // these two calls.
            if (ModelView.IsWall)
            {
                DisWallNeedRepairMark();
                DisFire();
            }
 
            if (_resourceRecCoroutine != null)
                Utility.UtilityStopCoroutine(_resourceRecCoroutine);

            RemoveBuildingResourceCollectBar();
            ClearInnerCityResourceTextViewList();
            RemoveHarbourUI();
            RemoveHonourUI();
            DisLazyIcon();
        }

        /// <summary>
        /// Runs RemoveData again in case the object is destroyed without passing through OnDisable,
        /// and stops the resource loop once more.
        /// </summary>
        private void OnDestroy()
        {
            RemoveData();
            if (_resourceRecCoroutine != null)
                Utility.UtilityStopCoroutine(_resourceRecCoroutine);
        }

        /// <summary>
        /// Handler for alliance help updates. Embassies go through RefreshAllianceBuilding first
        /// and fall back to the ordinary help rules only when it did not show the fast-help mark.
        /// Every other building goes straight to the ordinary rules.
        /// </summary>
        private void AllianceMarkUpdate()
        {
            if (ModelView.IsAllianceBuilding)
            {
                if (!RefreshAllianceBuilding())
                {
                    RefreshAllianceHelpMark();
                }
            }
            else
            {
                RefreshAllianceHelpMark();
            }
        }

        /// <summary>
        /// Returns true only when it has shown the embassy's fast-help mark. It returns false both
        /// when the building is not the player's own real embassy and when it hides the mark, so
        /// the caller then applies the normal help rules.
        /// </summary>
        private bool RefreshAllianceBuilding()
        {
            if (PlayerData.IsOtherCityModel || ModelView.BuildingTypeId != (int)BuildingType.Embassy
          || ModelView.IsPretend)
            {
                return false;
            }
            // 联盟建筑直接显示
            if (PlayerData.GetAllianceInfo() != null
              && PlayerData.CheckBuildingFastHelpAble(PlayerData.Id)
              && !RoadRootModelView.IsEditorRoadOrBuilding
              )
            {
                // The true argument is passed on to the help bar's SetData as its helpall flag;
                // the ordinary help path passes false.
                ShowHelpMark(true);
                return true;
            }
            else
            {
                DisHelpMark();
                return false;
            }
        }


        /// <summary>
        /// Checked in order, the first matching case wins. Blocking states hide the mark. Then an
        /// upgrade the player may request help for shows it, then a science building with a
        /// helpable first research queue entry, then a hospital that is helpable. Anything else
        /// hides it.
        /// </summary>
        private void RefreshAllianceHelpMark()
        {
            // 1.别人的城市.
            // 2.不在联盟不用显示
            // 3.免费加速按钮
            if (PlayerData.IsOtherCityModel
              || !PlayerData.IsInAlliance()
              || _innerCityFreeSpeedUpIcon != null
              || BuildingBaseModelView.MovingBuildingBaseModelView != null
              || RoadRootModelView.IsEditorRoadOrBuilding
              || ModelView.IsPretend
            )
            {
                DisHelpMark();
                return;
            }
            else if (ModelView.IsUpgrading && PlayerData.CheckBuildingHelpAble(ModelView.Id))
            {
                ShowHelpMark();
            }
            else if (ModelView.IsScience)
            {
                List<TechnologyQueueInfo> queue = PlayerData.GetScienceQueue();
                // An empty or null research queue hides the mark instead of indexing queue[0].
                if (queue != null && queue.Count > 0 && PlayerData.CheckScienceHelpAble(queue[0].Id))
                {
                    ShowHelpMark();
                }
                else
                {
                    DisHelpMark();
                }
            }
            else if (ModelView.IsHospital && PlayerData.CheckHospitalHelpAble())
            {
                ShowHelpMark();
            }
            else
            {
                DisHelpMark();
            }
        }

        /// <summary>
        /// Shows the free speed-up icon for an own, real, upgrading building whose remaining time
        /// is within the player's free window, and hides it otherwise. Hiding also re-runs
        /// RefreshAllianceHelpMark through DisFreeSpeedUpIcon's default argument.
        /// </summary>
        private void RefreshFreeSpeedUpMark()
        {
            // 1.升级中且免费.
            // 3.别人的城市也不显示
            if (PlayerData.IsOtherCityModel
              || ModelView.IsPretend
              || !ModelView.IsUpgrading
              || RoadRootModelView.IsEditorRoadOrBuilding
              || BuildingBaseModelView.MovingBuildingBaseModelView != null
            )
            {
                DisFreeSpeedUpIcon();
                return;
            }
            // EndTime and server time are in milliseconds, so the difference divided by 1000 gives
            // whole seconds. For example, an end time 250,000 ms away gives 250 s, which against a
            // BuildBaseFreeTime of 300 shows the icon.
            long duringLeftTime = (ModelView.BuildingInfo.EndTime - Utility.GetServerTime()) / 1000;
            //免费加速时间
            int freeTime = PlayerData.BuildBaseFreeTime;
            // Uses <=, so a remaining time equal to the free window, or already negative after the
            // end time has passed, also shows the icon.
            if (duringLeftTime <= freeTime)
            {
                ShowFreeSpeedUpIcon();
            }
            else
            {
                DisFreeSpeedUpIcon();
            }
        }

        /// <summary>
        /// The queue argument is never read. The optional parameter lets the method be subscribed
        /// to the army queue events and also be called without arguments from Refresh.
        /// </summary>
        private void RefreshCollectSoldierMark(ArmyQueueInfo queue = null)
        {
            if (PlayerData.IsOtherCityModel
                || RoadRootModelView.IsEditorRoadOrBuilding
                || BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                DisCollectSoldierMark();
                return;
            }
            // The mark appears only while the building is working and the model view reports that
            // there is something to collect.
            if (ModelView.Working && ModelView.IsShowCollectMark())
            {
                ShowCollectSoldierMark();
            }
            else
            {
                DisCollectSoldierMark();
            }
        }

        /// <summary>
        /// Unlike the other mark refreshes, the early exit returns without hiding anything, so
        /// during road editing or while a building is moving an existing repair mark stays as it
        /// was.
        /// </summary>
        private void RefreshWallNeedRepairMark()
        {
            if (PlayerData.IsOtherCityModel
                || !ModelView.IsWall
                || RoadRootModelView.IsEditorRoadOrBuilding
                || BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                return;
            }
            if (ModelView.IsShowWallNeedRepairMark())
            {
                ShowWallNeedRepairMark();
            }
            else
            {
                DisWallNeedRepairMark();
            }
        }

        /// <summary>
        /// Creates the icon once, then only pushes fresh model data and reactivates it if it was
        /// hidden. The same create-once, update-always pattern is used by the other Show methods.
        /// </summary>
        private void ShowCollectSoldierMark()
        {
            if (_innerCityCollectSoldierBar == null)
            {
                _innerCityCollectSoldierBar = AddBuildingFollowUi<InnerCitySoldierIcon>("InnerCitySoldierIcon",
                                                 new Vector3(0, 0, 0), BuildingIconRoot);
            }
            _innerCityCollectSoldierBar.SetData(ModelView);
            if (!_innerCityCollectSoldierBar.gameObject.activeSelf)
            {
                _innerCityCollectSoldierBar.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Destroys instead of hiding, and nulls the field so the next Show call builds a new
        /// widget.
        /// </summary>
        private void DisCollectSoldierMark()
        {
            if (_innerCityCollectSoldierBar != null)
            {
                Destroy(_innerCityCollectSoldierBar.gameObject);
                _innerCityCollectSoldierBar = null;
            }
        }

        private void ShowWallNeedRepairMark()
        {
            if (_innerCityWallBar == null)
            {
                _innerCityWallBar = AddBuildingFollowUi<InnerCityWallRepairIcon>("InnerCityWallRepairIcon",
                            new Vector3(0, 0, 0), BuildingIconRoot);
            }
            _innerCityWallBar.SetData(ModelView);
            if (!_innerCityWallBar.gameObject.activeSelf)
            {
                _innerCityWallBar.gameObject.SetActive(true);
            }
        }

        private void DisWallNeedRepairMark()
        {
            if (_innerCityWallBar != null)
            {
                Destroy(_innerCityWallBar.gameObject);
                _innerCityWallBar = null;
            }
        }
        /// <summary>
        /// Only the building type Heal is handled. The marker follows the hospital total from
        /// RedPointManager: shown when it is above zero, removed otherwise.
        /// </summary>
        private void RefreshHealState()
        {
            if (ModelView.BuildingTypeId != (int)BuildingType.Heal)
            {
                return;
            }
            if (NoObjSingleton<RedPointManager>.Instance.GetHospitalTotalNum() > 0)
            {
                ShowHealState();
            }
            else
            {
                DelHealState();
            }
        }

        private void ShowHealState()
        {
            // The marker is loaded once and kept while the total stays positive. DelHealState
            // destroys it when the total drops to zero.
            if (_innerCityHealIcon == null)
            {
                Transform temp = CODAssetManager.Load<Transform>( "City_Hospital01_Cf");
                _innerCityHealIcon = temp.AddChildAsLastSibling<Transform>(BuildingModelParent);
                // Offset by half the width along x and by minus half the height along z from the
                // model parent's origin.
                _innerCityHealIcon.localPosition = new Vector3(ModelView.Width / 2, 0, -ModelView.Height / 2);
            }
            if (!_innerCityHealIcon.gameObject.activeSelf)
            {
                _innerCityHealIcon.gameObject.SetActive(true);
            }
        }

        private void DelHealState()
        {
            if (_innerCityHealIcon != null)
            {
                Destroy(_innerCityHealIcon.gameObject);
                _innerCityHealIcon = null;
            }
        }
        /// <summary>
        /// Working buildings, other players' cities, road editing and a moving building all remove
        /// the icon. Otherwise only the five types listed below may show it.
        /// </summary>
        private void RefreshLazyIcon()
        {
            if (PlayerData.IsOtherCityModel
                || RoadRootModelView.IsEditorRoadOrBuilding
                || BuildingBaseModelView.MovingBuildingBaseModelView != null
                || ModelView.Working)
            {
                DisLazyIcon();
                return;
            }
            switch ((BuildingType)ModelView.BuildingTypeId)
            {
                case BuildingType.Barracks:
                case BuildingType.TankFactory:
                case BuildingType.MechaFactory:
                case BuildingType.Airport:
                case BuildingType.ScientificResearchCenter:
                    ShowLazyIcon();
                    break;
                // Other types fall through without calling DisLazyIcon, so for them the icon is
                // removed only by the early exit above or by RemoveData.
                default:
                    break;
            }
        }

        private void ShowLazyIcon()
        {
            if (_innerCityLazyIcon == null)
            {
                _innerCityLazyIcon = AddBuildingFollowUi<InnerCityLazyIcon>("InnerCityBuildingLazy",
                                                 new Vector3(0, 0, 0), BuildingIconRoot);
            }
            _innerCityLazyIcon.SetData(ModelView);
            if (!_innerCityLazyIcon.gameObject.activeSelf)
            {
                _innerCityLazyIcon.gameObject.SetActive(true);
            }
        }

        private void DisLazyIcon()
        {
            if (_innerCityLazyIcon != null)
            {
                Destroy(_innerCityLazyIcon.gameObject);
                _innerCityLazyIcon = null;
            }
        }

        /// <summary>
        /// Same rules as the soldier mark, using IsShowCollectTrapMark. The unread queue argument
        /// again lets it serve as the trap queue event handler.
        /// </summary>
        private void RefreshCollectTrapMark(TrapQueueInfo queue = null)
        {
            if (PlayerData.IsOtherCityModel
                || RoadRootModelView.IsEditorRoadOrBuilding
                || BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                DisCollectTrapMark();
                return;
            }
            if (ModelView.Working && ModelView.IsShowCollectTrapMark())
            {
                ShowCollectTrapMark();
            }
            else
            {
                DisCollectTrapMark();
            }
        }

        private void ShowCollectTrapMark()
        {
            if (_innerCityCollectTrapBar == null)
            {
                _innerCityCollectTrapBar = AddBuildingFollowUi<InnerCityTrapIcon>("InnerCityTrapIcon",
                                                 new Vector3(0, 0, 0), BuildingIconRoot);
            }
            _innerCityCollectTrapBar.SetData(ModelView);
            if (!_innerCityCollectTrapBar.gameObject.activeSelf)
            {
                _innerCityCollectTrapBar.gameObject.SetActive(true);
            }
        }

        private void DisCollectTrapMark()
        {
            if (_innerCityCollectTrapBar != null)
            {
                Destroy(_innerCityCollectTrapBar.gameObject);
                _innerCityCollectTrapBar = null;
            }
        }

        /// <summary>
        /// helpall defaults to false for the ordinary help cases and is true only on the embassy
        /// fast-help path. It is passed on each call, so an existing bar is updated when the path
        /// changes.
        /// </summary>
        private void ShowHelpMark(bool helpall = false)
        {
            if (_innerCityAllianceHelpBar == null)
            {
                _innerCityAllianceHelpBar = AddBuildingFollowUi<InnerCityAllianceHelpBar>("InnerCityAllianceHelpBar",
                                                 new Vector3(0, 0, 0), BuildingIconRoot);
            }
            _innerCityAllianceHelpBar.SetData(ModelView, helpall);
            if (!_innerCityAllianceHelpBar.gameObject.activeSelf)
            {
                _innerCityAllianceHelpBar.gameObject.SetActive(true);
            }
        }

        private void DisHelpMark()
        {
            if (_innerCityAllianceHelpBar != null)
            {
                Destroy(_innerCityAllianceHelpBar.gameObject);
                _innerCityAllianceHelpBar = null;
            }
        }

        private void ShowFreeSpeedUpIcon()
        {
            if (_innerCityFreeSpeedUpIcon == null)
            {
                _innerCityFreeSpeedUpIcon = AddBuildingFollowUi<InnerCityFreeSpeedUpIcon>("InnerCityFreeSpeedUpIcon",
                                                   new Vector3(0, 0, 0), BuildingIconRoot);
            }
            _innerCityFreeSpeedUpIcon.SetData(ModelView);
            if (!_innerCityFreeSpeedUpIcon.gameObject.activeSelf)
            {
                _innerCityFreeSpeedUpIcon.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// With the default flag true, removing the free speed-up icon immediately re-runs
        /// RefreshAllianceHelpMark. That is how a help mark appears once the free window no longer
        /// applies.
        /// </summary>
        private void DisFreeSpeedUpIcon(bool flag=true)
        {
            if (_innerCityFreeSpeedUpIcon != null)
            {
                Destroy(_innerCityFreeSpeedUpIcon.gameObject);
                _innerCityFreeSpeedUpIcon = null;
            }
            if (flag)
            {
                RefreshAllianceHelpMark();
            }
        }


        /// <summary>
        /// Called only from the resource loop for mercenary buildings, so it is rechecked about
        /// once per second against the server time.
        /// </summary>
        private void RefreshLotteryMark()
        {
            if (RoadRootModelView.IsEditorRoadOrBuilding || BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                DisLotteryMark();
                return;
            }

            // The mark is shown only when IsFakeGaCha is false and PlayerData reports a free
            // lottery chance at the current server time.
            if (!PlayerData.IsFakeGaCha && PlayerData.GetHasFreeLotteryChange(Utility.GetServerTime()))
            {
                ShowLotteryMark();
            }
            else
            {
                DisLotteryMark();
            }
        }

        private void ShowLotteryMark()
        {
            if (_innerCityLotteryBar == null)
            {
                _innerCityLotteryBar = AddBuildingFollowUi<InnerCityLotteryBar>("InnerCityLotteryBar",
                                                   new Vector3(0, 0, 0), BuildingIconRoot);
            }
            // Unlike the other Show methods, this does not call SetData on the bar; it only makes
            // sure the bar is active.
            _innerCityLotteryBar.gameObject.SetActive(true);
        }

        private void DisLotteryMark()
        {
            if (_innerCityLotteryBar != null)
            {
                Destroy(_innerCityLotteryBar.gameObject);
                _innerCityLotteryBar = null;
            }
        }


        /// <summary>
        /// The campaign bar field is only ever cleared here; RemoveData calls this to destroy it if
        /// it exists.
        /// </summary>
        private void DisCampaignMark()
        {
            if (_innerCityCampaignBar != null)
            {
                Destroy(_innerCityCampaignBar.gameObject);
                _innerCityCampaignBar = null;
            }
        }

        #region - 道路电力 -

        /// <summary>
        /// For buildings that need power, the power node is shown only while the electric preview
        /// is on and the building reports Electric. The node is then placed at the first
        /// neighbouring tile whose road has power.
        /// </summary>
        private void RefreshPreviewElectric()
        {
            if (!ModelView.PowerOff)
            {
                BuildingPowerNode.gameObject.SetActive(false);
                return;
            }

            bool Preview = RoadRootModelView.IsElectricView;
            if (BuildingPowerNode != null)
            {
                BuildingPowerNode.gameObject.SetActive(Preview && ModelView.Electric);
                if (!Preview ||
                  !ModelView.Electric)
                {
                    return;
                }

                List<TileCoordinate> buildCoords = ModelView.Neighors;
                // Find returns the first neighbour in list order whose road entry exists and has
                // Power, or null when none does, which hides the node.
                TileCoordinate targetRoad = buildCoords.Find(item =>
                {
                    int index = CoordPos.GetCoordIndex(item.X, item.Z);
                    RoadInfo roadInfo = PlayerData.GetRoadData(index);
                    if (roadInfo != null && roadInfo.Power)
                    {
                        return true;
                    }

                    return false;
                });
                if (targetRoad == null)
                {
                    BuildingPowerNode.gameObject.SetActive(false);
                    return;
                }

                // Picks the footprint side facing the road. Example: XCoord 10, YCoord 20, Width 4
                // and a powered road at (9, 22). 9 < 10, so the road is on the left, the rotation
                // is 180 and pos = (0.5, -22 + 20 - 0.5) = (0.5, -2.5).
                Vector2 pos = Vector2.zero;
                int rotationY = 0;
                if (targetRoad.X < ModelView.XCoord)
                {
                    rotationY = 180;
                    pos.x = 0.5f;
                    pos.y = -targetRoad.Z + ModelView.YCoord - 0.5f;

                }
                else if (targetRoad.X > (ModelView.XCoord + ModelView.Width - 1))
                {
                    rotationY = 0;
                    pos.x = ModelView.Width - 0.5f;
                    pos.y = -targetRoad.Z + ModelView.YCoord - 0.5f;
                }
                else if (targetRoad.Z < ModelView.YCoord)
                {
                    pos.x = targetRoad.X - ModelView.XCoord + 0.5f;
                    pos.y = -0.5f;
                    rotationY = -90;
                }
                else
                {
                    // Remaining case, the road is beyond the footprint in z. The node goes to the
                    // last row, z = -Height + 0.5, rotated 90.
                    pos.x = targetRoad.X - ModelView.XCoord + 0.5f;
                    pos.y = -ModelView.Height + 0.5f;
                    rotationY = 90;
                }
                BuildingPowerNode.transform.localEulerAngles = new Vector3(0, rotationY, 0);
                // The computed grid offsets become local x and z, and y uses the shared road
                // height, so the node lines up with the road meshes.
                BuildingPowerNode.transform.localPosition = new Vector3(pos.x, RoadRootView.RoadViewZ, pos.y);
            }
        }

        /// <summary>
        /// Handler for road info pushes. The dictionary is ignored and the whole building
        /// refreshes, since power state feeds the power bar, preview node and light.
        /// </summary>
        private void RoadInfoDicPushUpdateAction(Dictionary<int, RoadInfo> roadInfos)
        {
            Refresh();
        }

        #endregion

        #region - 交互 -

        /// <summary>
        /// Guards run before any selection change: build or road limits, any building being
        /// initialised or waiting for placement, and any building already moving all make the click
        /// do nothing.
        /// </summary>
        private void OnPointClickEvent(PointerResponser arg1, PointerEventData arg2)
        {
            // 限制点击建造
            if (PlayerData.IsLimitBuild || PlayerData.IsLimitRoad)
            {
                return;
            }
            bool hasInit = BuildingBaseModelView.HasSomeBuildingInit;
            bool waitToPlace = BuildingBaseModelView.HasSomeBuildingWaitToPlace;
            if (hasInit || waitToPlace)
            {
                return;
            }
            // 某个建筑正在被操作
            if (BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                return;
            }

            // A click reported by a different responder deselects this building instead of
            // returning silently, so selecting one building clears the others.
            if (arg1 != PointerResponser)
            {
                ModelView.Select = false;
                return;
            }

            // In building edit mode, a click on a building inside the city puts it straight into
            // move mode.
            if (RoadRootModelView.IsEditorBuilding && !ModelView.IsOutSideOfCity)
            {
                ModelView.IsInMoveMode = true;
            }
        
            // In edit mode, buildings outside the city keep their current selection, and every
            // other click toggles it.
            if (RoadRootModelView.IsEditorBuilding && ModelView.IsOutSideOfCity)
            {
                ModelView.Select = ModelView.Select;
            }
            else
            {
                ModelView.Select = !ModelView.Select;
            }

            PlayAudioEffect();
        }
        /// <summary>
        /// Plays a sound only after a click leaves the building selected. The name comes from the
        /// type id, for example a TypeId of 12 plays "Ambient_Build_12".
        /// </summary>
        private void PlayAudioEffect()
        {
            if (ModelView.Select)
            {
                var effectName = string.Format("Ambient_Build_{0}", ModelView.BuildingInfo.TypeId);
                AudioUtil.PlayAmbientEffect(effectName);
            }
        }

        /// <summary>
        /// Remembers the starting grid position, but only while the current spot is placeable;
        /// otherwise the previous values stay.
        /// </summary>
        private void OnBeginDragEvent(PointerResponser arg1, PointerEventData arg2)
        {
            if (PlayerData.IsOtherCityModel)
            {
                return;
            }

            if (arg1 != PointerResponser)
            {
                return;
            }

            if (ModelView.CanPlace)
            {
                _originalX = ModelView.XCoord;
                _originalZ = ModelView.YCoord;
            }
        }

        private void OnDragEvent(PointerResponser arg1, PointerEventData arg2)
        {
            if (PlayerData.IsOtherCityModel)
            {
                return;
            }

            // Dragging moves the building only when the event is from this responder and the
            // building is selected, movable and already in move mode.
            if (arg1 != PointerResponser || !ModelView.Select || !ModelView.CanMove)
            {
                return;
            }

            if (!ModelView.IsInMoveMode)
            {
                return;
            }

            // IsDrag is set before moving, and RefreshCityPowerBar removes the power bar while it
            // is true.
            ModelView.IsDrag = true;
            SetCoordFromDrag();
        }

        private void OnDragEndEvent(PointerResponser arg1, PointerEventData arg2)
        {
            if (PlayerData.IsOtherCityModel)
            {
                return;
            }

            if (arg1!=PointerResponser)
            {
                return;
            }

            // Clearing IsDrag is the only work here. The final position stays whatever the last
            // SetCoordFromDrag set.
            ModelView.IsDrag = false;
        }
        #endregion

        #region - 建筑着火 -
        /// <summary>
        /// Despite the name of the local, only the building type Wall is handled here. When
        /// IsOnFire is false any fire object is destroyed. When true, one fire instance is created
        /// under this transform if none exists.
        /// </summary>
        public void RefreshFireState()
        {
            bool targetValue = true;
            //煤资站在损毁的时候要燃烧着火
            if (ModelView.BuildingTypeId != (int)BuildingType.Wall)
            {
                return;
            }
            bool fireState = ModelView.IsOnFire;
            if (!fireState)
            {
                if (_fireObj == null)
                {
                    return;
                }
                Destroy(_fireObj);
            }
            else if (fireState == targetValue)
            {
                if (_fireObj == null)
                {
                    GameObject _fire = CODAssetManager.Load<GameObject>("Fire");
                    // Instantiated as a child of this building so it moves with it. The _fireObj
                    // check above keeps repeated refreshes from stacking instances.
                    _fireObj = Instantiate(_fire, gameObject.transform);
                    _fireObj.SetActive(true);
                }
            }
        }
        #endregion

        #region - 免费秒完成 - 

        /// <summary>
        /// Event handler. Every building view receives it, and only the one whose model view id
        /// matches the info's BuildingId plays its free speed-up particle.
        /// </summary>
        public void ShowFreeSpeedParticle(BuildingInfo info)
        {
            if (info.BuildingId == ModelView.Id)
            {
                if (_freeSpeedParticle != null)
                {
                    var _particle = _freeSpeedParticle.GetComponentInChildren<ParticleSystem>();
                    _particle.Play();
                }
            }
        }
        #endregion

        #region - 升级完成后的效果 -
        /// <summary>
        /// Plays the upgrade particle for the matching building and, when highlight materials
        /// exist, starts the brighten-then-darken pulse.
        /// </summary>
        public void ShowUpgradeParticle(BuildingInfo info)
        {
            if (info.BuildingId == ModelView.Id)
            {
                if (_upgradeParticle != null)
                {
                    var _particle = _upgradeParticle.GetComponentInChildren<ParticleSystem>();
                    _particle.Play();
                    if (_HLMaterial != null && _HLMaterial.Count > 0)
                    {
                        // Started by name so that the StopCoroutine("ShowLighter") and
                        // StopCoroutine("ShowDarker") calls inside the pair refer to it.
                        StartCoroutine("ShowLighter");
                    }
                }
            }
        }

        /// <summary>
        /// Swaps every renderer using the building shader to its material copy, waits 0.3 s, then
        /// raises "_HL" on all copies from 1 to 4 in steps of 0.1 per frame, about 30 frames, and
        /// hands over to ShowDarker.
        /// </summary>
        public IEnumerator ShowLighter()
        {
            Renderer[] renderers;
            renderers = _buildingModel.GetComponentsInChildren<Renderer>();
            for (int i = 0; i < renderers.Length; i++)
            {
                //处理建筑外观材质
                if (renderers[i].sharedMaterial.shader.name == "Mark/COD/BuildingPBSM")
                {
                    // The lookup expects every renderer still using this shader to have been
                    // registered by CreateBuildingModel for the current model.
                    renderers[i].sharedMaterial = ChangeMaterialDic[renderers[i]];
                }
            }
            yield return new WaitForSeconds(0.3f);
            float startIndex = 1.0f;
            while (startIndex < 4)
            {
                startIndex += 0.1f;
                foreach (var item in _HLMaterial)
                {
                    item.SetFloat("_HL", startIndex);
                }
                yield return null;
            }
            foreach (var item in _HLMaterial)
            {
                // Sets exactly 4 after the loop, because adding 0.1 thirty times can stop slightly
                // above or below 4.
                item.SetFloat("_HL", 4);
            }
            StopCoroutine("ShowLighter");
            StartCoroutine("ShowDarker");
        }


        /// <summary>
        /// Mirror of ShowLighter: lowers "_HL" from 4 back to 1 in steps of 0.1 per frame, pins it
        /// at 1, then restores each renderer's original material from DefaultMaterialDic.
        /// </summary>
        public IEnumerator ShowDarker()
        {
            float startIndex = 4.0f;
            while (startIndex > 1)
            {
                startIndex -= 0.1f;
                foreach (var item in _HLMaterial)
                {
                    item.SetFloat("_HL", startIndex);
                }
                yield return null;
            }
            foreach (var item in _HLMaterial)
            {
                item.SetFloat("_HL", 1);
            }
            Renderer[] renderers;
            renderers = _buildingModel.GetComponentsInChildren<Renderer>();
            for (int i = 0; i < renderers.Length; i++)
            {
                //处理建筑外观材质
                if (renderers[i].sharedMaterial.shader.name == "Mark/COD/BuildingPBSM")
                {
                    renderers[i].sharedMaterial = DefaultMaterialDic[renderers[i]];
                }
            }
            StopCoroutine("ShowDarker");
        }

        #endregion
        /// <summary>
        /// Removes the wall's fire object without a fire-state check. RemoveData calls it for walls
        /// only.
        /// </summary>
        public void DisFire()
        {
            if (ModelView.BuildingTypeId != (int)BuildingType.Wall)
            {
                return;
            }
            if (_fireObj == null)
            {
                return;
            }
            Destroy(_fireObj);
        }

        /// <summary>
        /// First, if no building is moving but this one still has a confirm view, a destroy event
        /// is posted and the view removed. Then, in move mode, the confirm view is created once and
        /// refreshed with the current model data.
        /// </summary>
        public void RefreshMovingConfirmView()
        {
            if (BuildingBaseModelView.MovingBuildingBaseModelView == null
                && ModelView.RoadConfirmModelView != null)
            {
                // The event is posted before the view object is destroyed, so listeners still get
                // it while the view exists.
                Utility.SafePostEvent(BuildingBaseModelView.DestroyConfirmViewAction);
                Destroy(ModelView.RoadConfirmModelView.gameObject);
            }

            if (!ModelView.IsInMoveMode)
            {
                return;
            }

            //升级中点击移动会导致升级Eff质量变低
            if (ModelView.Init)
            {
                // During initial placement the view is created after a 0.2 s delay, through
                // DelayShowRoadConfirmView.
                StartCoroutine(DelayShowRoadConfirmView());
            }
            else
            {
                if (ModelView.RoadConfirmModelView == null)
                {
                    Vector3 offset = new Vector3(0.0f, 0.0f, 0.0f);
                    // The confirm view is stored on the model view rather than in a field here.
                    ModelView.RoadConfirmModelView = AddBuildingFollowUi<RoadConfirmModelView>("RoadConfirmView",
                                                                   offset, BuildingIconRoot);
                }
                ModelView.RoadConfirmModelView.SetData(ModelView);
            }
        }

        /// <summary>
        /// Rechecks for an existing confirm view after the wait, so refreshes during the delay do
        /// not create a second view.
        /// </summary>
        private IEnumerator DelayShowRoadConfirmView()
        {
            yield return new WaitForSeconds(0.2f);
            if (ModelView.RoadConfirmModelView == null)
            {
                Vector3 offset = new Vector3(0.0f, 0.0f, 0.0f);
                ModelView.RoadConfirmModelView = AddBuildingFollowUi<RoadConfirmModelView>("RoadConfirmView",
                                                                offset, BuildingIconRoot);
            }
            ModelView.RoadConfirmModelView.SetData(ModelView);
        }

        /// <summary>
        /// Places the building either at its committed city position or at its in-progress moving
        /// coordinate. Initialising or selected buildings use the moving coordinate, and all others
        /// use the city position.
        /// </summary>
        public void RefreshCoord()
        {
            Vector3 cityPosition = CityView.GetCityObjPos(ModelView.XCoord, ModelView.YCoord);
            // Grid z is flipped against 40 for world z. For example MovingYCoord 10 gives local z
            // 30, with x taken directly from MovingXCoord.
            Vector3 movePosition = new Vector3(ModelView.MovingXCoord, 0, 40 - ModelView.MovingYCoord);

            // Buildings outside the city ignore both coordinates and sit at the parent's origin.
            if (ModelView.IsOutSideOfCity)
            {
                cityPosition = Vector3.zero;
                movePosition = Vector3.zero;
            }

            if (ModelView.Init)
            {
                transform.localPosition = movePosition;
                return;
            }

            if (ModelView.Select)
            {
                transform.localPosition = movePosition;
            }
            else
            {
                transform.localPosition = cityPosition;
            }
        }

        #region - 更新建筑预制体 -

        private bool _lastBuildingModelLock;

        /// <summary>
        /// Creates the model on first refresh, and rebuilds it when the level's model name no
        /// longer matches. Every refresh then updates the light object.
        /// </summary>
        private void RefreshBuildingModel()
        {
            if (_buildingModel == null)
            {
                CreateBuildingModel();
            }

            // After a level change the model asset differs, so the old instance is destroyed
            // before a new one is built.
            if (!IsBuildingModelValid())
            {
                DeletedLastBuildingModel();
                CreateBuildingModel();
            }
            SwitchOff(_lightObj);
        }

        private void DeletedLastBuildingModel()
        {
            if (_buildingModel != null)
            {
                Destroy(_buildingModel);
            }
        }

        /// <summary>
        /// Instantiates the level's model under BuildingModelParent, finds its light node, attaches
        /// the free speed-up and upgrade particles, and prepares the material copies used by the
        /// highlight effects.
        /// </summary>
        private void CreateBuildingModel()
        {
            int miniPackId = BuildingManager.GetMiniPackIdByBuildingType((BuildingType)ModelView.BuildingTypeId);
            // The mini pack id for the building type becomes the default asset type, and
            // LoadWithDefault receives it together with the level's model name.
            Transform buildTransform = CODAssetUtil.LoadWithDefault<Transform>(ModelView.GdsBuildingLevel.Model, (DefaultAssetType)miniPackId);
            // When nothing is returned, a generic model is loaded instead, chosen by the basic
            // data's ModelAreaX.
            if (buildTransform == null)
            {
                EDebug.Log("CreateBuildingModel: " + ModelView.GdsBuildingLevel.Model);
                buildTransform = CODAssetManager.Load<Transform>("ctm_bld_" + ModelView.GdsBuildingBasic.ModelAreaX);
            }
            Transform temp = buildTransform.AddChildAsLastSibling<Transform>(BuildingModelParent);
            //建筑模型
            _buildingModel = temp.gameObject;
            _buildingModel.transform.localPosition = Vector3.zero;
            //特效层
            Transform effectNode = temp.transform.GetChild(0);
            // The model prefab must have at least one child. Child 0 holds the effect nodes, an
            // optional "Light" node among them, and receives both particle instances.
            Transform lightNode = effectNode.Find("Light");
            _lightObj = lightNode != null ? lightNode.gameObject : null;
            //变化最终特效
            GameObject _upGradeParticle = CODAssetManager.Load<GameObject>("City_Building_shengji");
            GameObject _upgradeFreeParticle = CODAssetManager.Load<GameObject>("City_Building_Free");
            _freeSpeedParticle = Instantiate(_upgradeFreeParticle, _buildingModel.transform.GetChild(0).transform);
            // Width 40 gets its own fixed offsets for the two particles; every other width uses
            // the child's origin, raised 5 units for the free speed-up particle.
            _freeSpeedParticle.transform.localPosition = ModelView.Width == 40 ? new Vector3(2, 5, 27) : new Vector3(0, 5, 0);
            _upgradeParticle = Instantiate(_upGradeParticle, _buildingModel.transform.GetChild(0).transform);
            _upgradeParticle.transform.localPosition = ModelView.Width == 40 ? new Vector3(2, 0, 27) : new Vector3(0, 0, 0);
            // The upgrade particle is scaled by footprint width: 1 → 0.5, 4 → 0.7, 5 → 0.9, 8 →
            // 1.2. Other widths keep the prefab's scale.
            switch (ModelView.Width)
            {
                case 1:
                    _upgradeParticle.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                    break;
                case 4:
                    _upgradeParticle.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                    break;
                case 5:
                    _upgradeParticle.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
                    break;
                case 8:
                    _upgradeParticle.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
                    break;
                default:
                    break;
            }

            #region - 建筑特效 -
            // Both dictionaries are emptied first, so the Add calls below only hold renderers of
            // the new model.
            DefaultMaterialDic.Clear();
            ChangeMaterialDic.Clear();
            Renderer[] renderers;
            renderers = _buildingModel.GetComponentsInChildren<Renderer>();
            for (int i = 0; i < renderers.Length; i++)
            {
                Material tempmaterial = renderers[i].sharedMaterial;
                tempmaterial.RefreshShader();
                //处理建筑外观材质
                if (tempmaterial.shader.name == "Mark/COD/BuildingPBSM")
                {
                    // Only renderers whose shared material uses the building shader are
                    // registered. Each gets its original material and an Instantiate copy, so the
                    // effects can change "_HL" on the copy alone.
                    DefaultMaterialDic.Add(renderers[i], tempmaterial);
                    ChangeMaterialDic.Add(renderers[i], Instantiate(tempmaterial));
                }
            }
            // Adds this model's copies to the set that the highlight coroutines iterate.
            foreach (var item in ChangeMaterialDic)
            {
                _HLMaterial.Add(item.Value);
            }
            #endregion
        }

        /// <summary>
        /// The light is on only at night, and then only for buildings that do not need power
        /// (PowerOff == 0) or that have electricity.
        /// </summary>
        private void SwitchOff(GameObject lightObj)
        {
            if (lightObj == null)
            {
                return;
            }
            bool lightOn = !SwitchOffLight.CheckIsDay()
                              && (ModelView.GdsBuildingBasic.PowerOff == 0
                                  || ModelView.Electric);
            if (lightObj != null)
            {
                lightObj.gameObject.SetActive(lightOn);
            }
        }
        #endregion

        #region - 建筑Pop -

        /// <summary>
        /// Move mode and pretend buildings never show the action circle; otherwise it follows the
        /// selection.
        /// </summary>
        private void RefreshPopView()
        {
            if (ModelView.IsInMoveMode || ModelView.IsPretend)
            {
                RemoveBuildingPop();
                return;
            }
            if (ModelView.Select)
            {
                SetBuildingPop();
            }
            else
            {
                RemoveBuildingPop();
            }
        }

        /// <summary>
        /// Picks the action id list from the building's basic data for its state, removes some ids
        /// at maximum level, replaces the list with one id for other players' cities, and builds or
        /// refreshes the circle widget.
        /// </summary>
        private void SetBuildingPop()
        {
            RepeatedField<int> result;
            // The first match wins: initialising, then a level-0 build in progress, then upgrade
            // plus work, then upgrade only, then work only, otherwise the common list.
            if (ModelView.Init)
            {
                result = ModelView.GdsBuildingBasic.BeforeBuild;
            }
            else if (ModelView.IsUpgrading && ModelView.Level == 0)
            {
                result = ModelView.GdsBuildingBasic.Build;
            }
            else if (ModelView.IsUpgrading && ModelView.Working)
            {
                result = ModelView.GdsBuildingBasic.UpgradeAndWork;
            }
            else if (ModelView.IsUpgrading)
            {
                result = ModelView.GdsBuildingBasic.Upgrade;
            }
            else if (ModelView.Working)
            {
                result = ModelView.GdsBuildingBasic.Work;
            }
            else
            {
                result = ModelView.GdsBuildingBasic.Common;
            }

            // A missing or empty list leaves any existing circle as it is.
            if (result == null)
            {
                return;
            }

            if (result.Count <= 0)
            {
                return;
            }


            // Works on a copy so that the removals below never change the shared basic data.
            RepeatedField<int> tempResult = new RepeatedField<int>();
            foreach (var type in result)
            {
                tempResult.Add(type);
            }
            //前提是最大等级
            if (!IsLessThanMaxLevel(ModelView.BuildingTypeId, ModelView.Level))
            {
                // When IsLessThanMaxLevel is false, ids 401, 601 and 701 are dropped from the
                // copy. That also happens when the basic data row is missing.
                if (tempResult.Contains(401))
                {
                    tempResult.Remove(401);
                }
                if (tempResult.Contains(601))
                {
                    tempResult.Remove(601);
                }
                if (tempResult.Contains(701))
                {
                    tempResult.Remove(701);
                }
            }

            // In another player's city the circle shows only the single id 101, whatever the
            // building's state.
            if (PlayerData.IsOtherCityModel)
            {
                tempResult.Clear();
                tempResult.Add(101);
            }

            _offsetPopupView = new Vector3(0.0f, -2.0f, 0.0f);
            // The circle prefab is chosen by button count ("InnerCircle_" + count, e.g.
            // "InnerCircle_3" for three ids). An existing circle with a different count is
            // destroyed and replaced, and one with the same count just gets new data.
            if (_innerCityCircle != null)
            {
                if (_innerCityCircle.GetBtnCount() != tempResult.Count)
                {
                    RemoveBuildingPop();
                    _innerCityCircle = AddBuildingFollowUi<InnerCityCircle>("InnerCircle_" + tempResult.Count, _offsetPopupView, BuildingNameRotateRoot);
                    _innerCityCircle.SendIndex = false;
                }
                _innerCityCircle.SetData(ModelView);
                _innerCityCircle.SetData(tempResult);
            }
            else
            {
                _innerCityCircle = AddBuildingFollowUi<InnerCityCircle>("InnerCircle_"+ tempResult.Count, _offsetPopupView, BuildingNameRotateRoot);
                _innerCityCircle.SendIndex = false;
                _innerCityCircle.SetData(ModelView);
                _innerCityCircle.SetData(tempResult);
            }
        }

        private void RemoveBuildingPop()
        {
            if (_innerCityCircle != null)
            {
                UnityEngine.Object.Destroy(_innerCityCircle.gameObject);
                _innerCityCircle = null;
            }
        }
        #endregion



        #region - 进度条 -
        /// <summary>
        /// Shows the work list while the building is upgrading or working, unless road or building
        /// editing is active or some building is being moved.
        /// </summary>
        private void RefreshProgressBar()
        {
            if (RoadRootModelView.IsEditorRoadOrBuilding || BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                RemoveBuildingProgressBar();
                return;
            }

            if (ModelView.IsUpgrading || ModelView.Working)
            {
                SetBuildingProgressBar();
            }
            else
            {
                RemoveBuildingProgressBar();
            }
        }

        /// <summary>
        /// An existing list is updated and reactivated. A new one is created under the name rotate
        /// root and gets data straight away.
        /// </summary>
        private void SetBuildingProgressBar()
        {
            if (_innerCityWorkList != null)
            {
                _innerCityWorkList.SetData(ModelView);
                if (!_innerCityWorkList.gameObject.activeSelf)
                {
                    _innerCityWorkList.gameObject.SetActive(true);
                }
            }
            else
            {
                _innerCityWorkList = AddBuildingFollowUi<InnerCityWorkList>("InnerCityWorkList", new Vector3(0.0f, 0.0f, 0.0f), BuildingNameRotateRoot);
                _innerCityWorkList.SetData(ModelView);
            }
        }
       
        private void RemoveBuildingProgressBar()
        {
            if (_innerCityWorkList != null)
            {
                UnityEngine.Object.Destroy(_innerCityWorkList.gameObject);
                _innerCityWorkList = null;
            }
        }
        #endregion

        #region - 资源搜寻 -

        /// <summary>
        /// Init with the resource type runs only when the bar is first created. Later calls just
        /// push model data and activate it.
        /// </summary>
        private void AddBuildingResourceCollectBar()
        {
            if (_innerCityResourceBar != null) {
                _innerCityResourceBar.SetData(ModelView);
                _innerCityResourceBar.gameObject.SetActive(true);
            }
            else
            {
                _innerCityResourceBar = AddBuildingFollowUi<InnerCityResourceBar>("InnerCityResourceBar", new Vector3(0.0f, 0.0f, 0.0f), BuildingIconRoot);
                _innerCityResourceBar.Init(ModelView.BuildingInfo.BuildingResource.ResourceType);
                _innerCityResourceBar.SetData(ModelView);
                _innerCityResourceBar.gameObject.SetActive(true);
            }
        }
        #endregion

        #region - 电力 -

        /// <summary>
        /// The power bar appears only for a building that needs power, has no electricity, was not
        /// created on the client, is not being dragged, and while no editing or moving is in
        /// progress.
        /// </summary>
        private void RefreshCityPowerBar()
        {
            if (ModelView.Electric || !ModelView.PowerOff || ModelView.IsClientCreate || ModelView.IsDrag ||
                RoadRootModelView.IsEditorRoadOrBuilding ||
                BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                RemoveCityPowerBar();
            }
            else
            {
                SetCityPowerBar();
            }
        }

        private void RemoveCityPowerBar()
        {
            if (_innerCityPowerBar != null)
            {
                UnityEngine.Object.Destroy(_innerCityPowerBar.gameObject);
                _innerCityPowerBar = null;
            }
        }

        private void SetCityPowerBar()
        {
            if (_innerCityPowerBar != null)
            {
                _innerCityPowerBar.SetData(ModelView);
                _innerCityPowerBar.gameObject.SetActive(true);
            }
            else
            {
                _innerCityPowerBar = AddBuildingFollowUi<InnerCityPowerBar>("InnerCityPowerBar", new Vector3(0.0f, 0.0f, 0.0f), BuildingIconRoot);
                _innerCityPowerBar.SetData(ModelView);
                _innerCityPowerBar.gameObject.SetActive(true);
            }


        }
        #endregion

        #region - 清除建筑 -

        /// <summary>
        /// Called from the resource loop whenever collection is not possible, and from RemoveData.
        /// </summary>
        private void RemoveBuildingResourceCollectBar()
        {
            if (_innerCityResourceBar != null)
            {
                Destroy(_innerCityResourceBar.gameObject);
                _innerCityResourceBar = null;
            }
        }
        #endregion


        #region - 成就 -

        /// <summary>
        /// Shared factory for every follow widget here. The request carries the city camera from
        /// WinEventManager, the node to follow, the UI asset name and the offset; the component T
        /// is then taken from the object SceneUIManager returns.
        /// </summary>
        public static T AddBuildingFollowUi<T>(string uiViewName, Vector3 offset, GameObject target)
        {
            FollowParam param = new FollowParam();
            param.FollowCamera = Singleton<WinEventManager>.Instance.GetAndShowCitySceneCamera(true);
            param.Target = target;
            param.uiViewName = uiViewName;
            param.Offset = offset;
            return SceneUIManager.Instance.AddFollowUi(param).GetComponent<T>();
        }
        #endregion
        #region  - 建筑箭头 -

        /// <summary>
        /// Shown only while the building is selected and movable. Selected outside move mode shows
        /// child 2; in move mode, child 0 with "select" or child 1 with "drop" depending on
        /// CanPlace.
        /// </summary>
        private void RefreshArraw()
        {
            if (ModelView.Select && ModelView.CanMove)
            {
                ArrawNewObj.SetActive(true);
                if (ModelView.Select && !ModelView.IsInMoveMode)
                {
                    ArrawNewObj.transform.GetChild(0).gameObject.SetActive(false);
                    ArrawNewObj.transform.GetChild(1).gameObject.SetActive(false);
                    ArrawNewObj.transform.GetChild(2).gameObject.SetActive(true);
                }
                else if (ModelView.CanPlace && ModelView.IsInMoveMode)
                {
                    ArrawNewObj.transform.GetChild(0).gameObject.SetActive(true);
                    ArrawNewObj.transform.GetChild(1).gameObject.SetActive(false);
                    ArrawNewObj.transform.GetChild(2).gameObject.SetActive(false);
                    // This branch already requires IsInMoveMode, so the true call is the one
                    // taken. The same holds in the not-placeable branch below.
                    if (ModelView.IsInMoveMode)
                    {
                        SetArrowVisible(true, 0);
                    }
                    else
                    {
                        SetArrowVisible(false, 0);
                    }
                    SelectAni.SetTrigger("select");
                }
                else if (!ModelView.CanPlace && ModelView.IsInMoveMode)
                {
                    ArrawNewObj.transform.GetChild(0).gameObject.SetActive(false);
                    ArrawNewObj.transform.GetChild(1).gameObject.SetActive(true);
                    ArrawNewObj.transform.GetChild(2).gameObject.SetActive(false);
                    if (ModelView.IsInMoveMode)
                    {
                        SetArrowVisible(true, 1);
                    }
                    else
                    {
                        SetArrowVisible(false, 1);
                    }
                    SelectAni.SetTrigger("drop");
                }
            }
            else
            {
                ArrawNewObj.SetActive(false);
            }
        }

        /// <summary>
        /// Only children 0 and 1 have these parts: grandchildren 1 to 4 of the chosen arrow are
        /// switched together. Any other index returns without change.
        /// </summary>
        private void SetArrowVisible(bool visible,int index)
        {
            if(index>1 || index < 0)
            {
                return;
            }
            ArrawNewObj.transform.GetChild(index).GetChild(1).gameObject.SetActive(visible);
            ArrawNewObj.transform.GetChild(index).GetChild(2).gameObject.SetActive(visible);
            ArrawNewObj.transform.GetChild(index).GetChild(3).gameObject.SetActive(visible);
            ArrawNewObj.transform.GetChild(index).GetChild(4).gameObject.SetActive(visible);
        }
        #endregion

        #region - WhatIF -

        /// <summary>
        /// Compares the live instance's name with the current level's model name plus "(Clone)",
        /// the suffix Unity gives instantiated copies, so a level whose model name changes fails
        /// the check.
        /// </summary>
        private bool IsBuildingModelValid()
        {
            return _buildingModel.name == ModelView.GdsBuildingLevel.Model + "(Clone)";
        }

        /// <summary>
        /// Raycasts from the mouse onto the "terrain" layer up to 1000 units away. The hit is
        /// turned into a top-left grid cell, clamped to the map and, under a build limit, accepted
        /// only at allowed cells.
        /// </summary>
        private void SetCoordFromDrag()
        {
            LayerMask layerMask = (LayerMask)(1 << LayerMask.NameToLayer("terrain"));
            Ray ray = Singleton<WinEventManager>.Instance.GetMainCamera().ScreenPointToRay(Input.mousePosition);

            // When the ray misses the terrain, the building stays where it is for this drag frame.
            if (!Physics.Raycast(ray, out RaycastHit hit, 1000f, layerMask.value))
            {
                return;
            }

            // Shifts the hit by half the footprint toward the top-left corner before rounding.
            // Example: Width 4, Height 4, hit (12.3, 0, 25.1) gives (10.3, 0, 27.1), so tmpx 10
            // and tmpz 40 - 27 = 13.
            Vector3 tempPos = hit.point + new Vector3(-ModelView.Width * 0.5f, 0, ModelView.Height * 0.5f);
            int tmpx = Mathf.RoundToInt(tempPos.x);
            int tmpz = 40 - Mathf.RoundToInt(tempPos.z);
            CheckMoveBound(ref tmpx, ref tmpz);
            // Under a build limit the transform and moving coordinate change only when
            // CheckLimitBuildPos accepts the cell; otherwise the building stays at its last
            // accepted spot.
            if (PlayerData.IsLimitBuild)
            {
                if (PlayerData.CheckLimitBuildPos(tmpx, tmpz))
                {
                    transform.position = hit.point;
                    ModelView.SetMovingCoord(tmpx, tmpz);
                }
            }
            else
            {
                transform.position = hit.point;
                ModelView.SetMovingCoord(tmpx, tmpz);
            }
        }

        /// <summary>
        /// Clamps both axes to 0 through 40 minus the width for the listed widths, e.g. width 5
        /// allows 0 to 35. Other widths are left unclamped.
        /// </summary>
        private void CheckMoveBound(ref int tmpx, ref int tmpz)
        {
            switch (ModelView.Width)
            {
                case 3:
                    tmpx = tmpx > 37 ? 37 : tmpx; tmpx = tmpx < 0 ? 0 : tmpx;
                    tmpz = tmpz > 37 ? 37 : tmpz; tmpz = tmpz < 0 ? 0 : tmpz;
                    break;
                case 4:
                    tmpx = tmpx > 36 ? 36 : tmpx; tmpx = tmpx < 0 ? 0 : tmpx;
                    tmpz = tmpz > 36 ? 36 : tmpz; tmpz = tmpz < 0 ? 0 : tmpz;
                    break;
                case 5:
                    tmpx = tmpx > 35 ? 35 : tmpx; tmpx = tmpx < 0 ? 0 : tmpx;
                    tmpz = tmpz > 35 ? 35 : tmpz; tmpz = tmpz < 0 ? 0 : tmpz;
                    break;
                case 6:
                    tmpx = tmpx > 34 ? 34 : tmpx; tmpx = tmpx < 0 ? 0 : tmpx;
                    tmpz = tmpz > 34 ? 34 : tmpz; tmpz = tmpz < 0 ? 0 : tmpz;
                    break;
                case 8:
                    tmpx = tmpx > 32 ? 32 : tmpx; tmpx = tmpx < 0 ? 0 : tmpx;
                    tmpz = tmpz > 32 ? 32 : tmpz; tmpz = tmpz < 0 ? 0 : tmpz;
                    break;
            }
        }


        #endregion

        #region - NameView -

        /// <summary>
        /// The label is shown during camera drags, or when this building alone is selected and is
        /// neither upgrading nor working. Editing or moving hides it, and so does having no
        /// selection.
        /// </summary>
        private void RefreshBuildingNameView()
        {
            // Counter-rotates by the camera's yaw, e.g. a yaw of 45 gives the name root -45.
            BuildingNameRoot.localEulerAngles = new Vector3(0, -CameraHeightChangeController.CurCameraEulerAngles.y, 0);
            if (RoadRootModelView.IsEditorRoadOrBuilding
              || BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                DisableBuildingNameView();
            }
            else if (CityCameraBehavior.DragStart)
            {
                SetBuildingNameView();
            }
            else if (BuildingBaseModelView.SelectedBuildingBaseModelView != null )
            {
                // With a different building selected, or with this one busy, the label is hidden
                // because the progress UI takes its place.
                if (BuildingBaseModelView.SelectedBuildingBaseModelView != ModelView || ModelView.IsUpgrading || ModelView.Working)
                {
                    DisableBuildingNameView();
                }
                else
                {
                    SetBuildingNameView();
                }
            }
            else
            {
                DisableBuildingNameView();
            }
        }

        /// <summary>
        /// Only the level, name and upgrade flag are passed in, on every call. A new label is
        /// renamed with the building name so it can be told apart in the hierarchy.
        /// </summary>
        private void SetBuildingNameView()
        {
            if (_innerCityName != null)
            {
                _innerCityName.gameObject.SetActive(true);
                _innerCityName.SetData(ModelView.Level, ModelView.BuildingName, ModelView.CanUpdate);
            }
            else
            {
                Vector3 offset = new Vector3(0.0f, 0.0f, 0.0f);
                _innerCityName = AddBuildingFollowUi<InnerCityName>("InnerCircle_Name", offset, BuildingNameRotateRoot);
                _innerCityName.SetData(ModelView.Level, ModelView.BuildingName, ModelView.CanUpdate);
                _innerCityName.name = "InnerCircle_Name " + ModelView.BuildingName;
            }
        }

        /// <summary>
        /// Hides instead of destroying, so refreshes that toggle the label reuse one widget;
        /// RemoveBuildingNameView destroys it.
        /// </summary>
        private void DisableBuildingNameView()
        {
            if (_innerCityName != null)
            {
                _innerCityName.gameObject.SetActive(false);
            }
        }

        private void RemoveBuildingNameView()
        {
            if (_innerCityName != null)
            {
                UnityEngine.Object.Destroy(_innerCityName.gameObject);
                _innerCityName = null;
            }
        }
        #endregion

        #region - 建筑资源搜寻 -
        /// <summary>
        /// For resource, harbour, mercenary and honour buildings, every Refresh stops any running
        /// status loop and starts a new one, so at most one loop runs per building.
        /// </summary>
        private void RefreshResouceBuilding()
        {
            if (PlayerData.IsOtherCityModel)
            {
                return;
            }
            if (RoadRootModelView.IsEditorRoadOrBuilding || BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                if (_resourceRecCoroutine != null)
                    Utility.UtilityStopCoroutine(_resourceRecCoroutine);
            }
            if (ModelView.IsResourceBuilding || ModelView.IsHarbourBuilding || ModelView.IsMercenaryBuilding || ModelView.IsHonourBuilding)
            {
                if (_resourceRecCoroutine != null)
                    Utility.UtilityStopCoroutine(_resourceRecCoroutine);

                _resourceRecCoroutine = Utility.UtilityStartCoroutine(TimeEvent());
            }
        }

        /// <summary>
        /// Runs about once per second until stopped. Harbour, mercenary and honour buildings
        /// refresh their own icons. All other buildings recompute whether resources can be
        /// collected and show or hide the resource bar.
        /// </summary>
        private IEnumerator TimeEvent()
        {
            while (true)
            {
                if (ModelView.IsHarbourBuilding)
                {
                    // Harbour icons are refreshed only while no building is being moved.
                    if (BuildingBaseModelView.MovingBuildingBaseModelView == null)
                    {
                        RefreshHarbour();
                    }
                }
                else if (ModelView.IsMercenaryBuilding)
                {
                    RefreshLotteryMark();
                }
                else if (ModelView.IsHonourBuilding)
                {
                    RefreshHonourIcon();
                }
                else
                {
                    // For an unpowered building that needs power, the power bar state is rechecked
                    // each tick.
                    if (!ModelView.Electric && ModelView.PowerOff)
                    {
                        RefreshCityPowerBar();
                    }

                    int val = 0;
                    if (ModelView.BuildingInfo.BuildingResource.ResourceValue < ModelView.BuildingInfo.BuildingResource.ResourceValueMax)
                    {
                        // Estimates resources gathered since the server's last update, done in
                        // integer steps from left to right. Example: 7,200,000 ms elapsed at 360
                        // per hour gives 7200 s, then 7200 × 360 / 3600 = 720. It stays 0 once the
                        // stored value has reached its maximum.
                        val = (int)(Utility.GetServerTime() - ModelView.BuildingInfo.BuildingResource.ResourceUpdateTime) / 1000 * ModelView.BuildingInfo.BuildingResource.ValuePerHour / 3600;
                    }

                    // Collection needs at least five minutes of output, and never less than 1. For
                    // example 360 per hour gives 360 × 5 / 60 = 30, while 10 per hour gives 0,
                    // raised to 1.
                    int tmpVal = Math.Max(ModelView.BuildingInfo.BuildingResource.ValuePerHour * 5 / 60, 1);
                    if (ModelView.BuildingInfo.BuildingResource.ResourceValue + val >= tmpVal)
                    {
                        ModelView.CanCollectResource = true;
                    }
                    else
                    {
                        ModelView.CanCollectResource = false;
                    }
                    // && binds tighter than ||, so IsFakeResource alone shows the bar. Otherwise
                    // it needs no editing or moving, enough to collect, power when required, and
                    // storage that is not full.
                    if (PlayerData.IsFakeResource ||
                        !RoadRootModelView.IsEditorRoadOrBuilding
                        && BuildingBaseModelView.MovingBuildingBaseModelView == null
                        && ModelView.CanCollectResource
                        && (ModelView.Electric || !ModelView.PowerOff)
                        && !ModelView.ResFull)
                    {
                        AddBuildingResourceCollectBar();
                    }
                    else
                    {
                        RemoveBuildingResourceCollectBar();
                    }
                }
                yield return new WaitForSeconds(1f);
            }
        }

        #endregion

        #region - Other -

        /// <summary>
        /// Shared handler for change events that carry no data; it runs a full Refresh.
        /// </summary>
        private void OnSomethingChangeAction()
        {
            Refresh();
        }

        private void OnCameraHeightChange()
        {
            RefreshBuildingNameView();
        }



        // 判断建筑当前是否满级
        private bool IsLessThanMaxLevel(int typeId, int level)
        {
            // Reads MaxLevel from the building basic data; a missing row counts as not below max,
            // so SetBuildingPop then treats the building as maxed.
            var buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
            if (buildingBasic == null)
            {
                return false;
            }
            return level < buildingBasic.MaxLevel;
        }
        #endregion

        #region - InnerCityResourceTextView -

        /// <summary>
        /// Global event: each building view receives it, and only the one whose id matches spawns
        /// the floating number, always counting up from 0.
        /// </summary>
        private void OnBuildingResourceRecNumAction(long buildingUid, int resValue)
        {
            if (buildingUid != ModelView.Id)
            {
                return;
            }
            SetInnerCityResourceTextView(0, resValue, InnerCityResourceTextViewName);
        }

        /// <summary>
        /// Spawns a rising number at this building and starts the resource fly animation, both only
        /// when the value grows. The floating view object is recorded so RemoveData can destroy it.
        /// </summary>
        private void SetInnerCityResourceTextView(long lastValue, long currentValue, string uiName)
        {
            // Loads the asset only to check it exists. The widget is created by name through
            // AddBuildingFollowUi, and the fly animation below runs even when the asset is
            // missing.
            GameObject element = CODAssetManager.Load<GameObject>(uiName);
            if (element != null && lastValue < currentValue)
            {
                InnerCityResourceTextModelView tempView = AddBuildingFollowUi<InnerCityResourceTextModelView>(uiName,
                new Vector3(ModelView.Height / 2.0f, 2.0f, -ModelView.Width / 2.0f), gameObject);
                tempView.SetData(lastValue, currentValue, true);
                _tempInnerInnerCityResourceTextViewList.Add(tempView.gameObject);
            }

            if (lastValue < currentValue)
            {
                Singleton<CollectResAni>.Instance.FlyRes(
                ModelView.BuildingInfo.BuildingResource.ResourceType,
                ModelView, lastValue, currentValue);
            }
        }

        /// <summary>
        /// Entries may already be gone if the views destroyed themselves, so null ones are skipped
        /// before the list is cleared.
        /// </summary>
        private void ClearInnerCityResourceTextViewList()
        {
            foreach (GameObject item in _tempInnerInnerCityResourceTextViewList)
            {
                if (item != null)
                {
                    UnityEngine.Object.Destroy(item);
                }
            }
            _tempInnerInnerCityResourceTextViewList.Clear();
        }

        #endregion - InnerCityResourceTextView -


        #region - 建筑升级和训练动画 -
        /// <summary>
        /// Acts only when IsUpgrading differs from its last seen value. A start activates the
        /// animation root, plays the construction sound and fires "begin". An end plays the
        /// level-up sound and fires "back", or hides the root when there is no animator.
        /// </summary>
        private void RefreshBuildingUpgradeAnimation()
        {
            if (ModelView.IsUpgrading != _lastUpdradeState)
            {
                if (ModelView.IsUpgrading)
                {

                    BuildingUpgradeAnimation.SetActive(true);
                    // Both ambient sounds play only once GameMain.EnterStartScene is set.
                    if (GameMain.EnterStartScene)
                        AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_UnderConstructtion.ToString());
                    EDebug.Log("RefreshBuildingUpgradeAnimation > BuildingUpgradeAnimationBegin");
                    if (UpgradeAni != null)
                    {
                        UpgradeAni.SetTrigger(BuildingUpgradeAnimationBegin);
                    }

                }
                else
                {
                    if (GameMain.EnterStartScene)
                        AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_CommonUpLevel.ToString());
                    if (UpgradeAni != null)
                    {
                        UpgradeAni.SetTrigger(BuildingUpgradeAnimationEnd);
                    }
                    else
                    {
                        BuildingUpgradeAnimation.SetActive(false);
                    }
                }
                _lastUpdradeState = ModelView.IsUpgrading;
            }
        }

        /// <summary>
        /// Fires "work" or "back" on the model's animators only on a change in Working, so the
        /// animation is not restarted every refresh.
        /// </summary>
        private void RefreshBuildingTrainingAnimation()
        {
            if (_buildingModel == null)
            {
                EDebug.Log("No buildingModel!");
                return;
            }
            if (ModelView.Working != _lastWorkState)
            {
                if (ModelView.Working)
                {
                    _buildingModel.transform.SetSetTriggerDeep(BuildingFeatureAnimationWork);
                }
                else
                {
                    _buildingModel.transform.SetSetTriggerDeep(BuildingFeatureAnimationIdle);
                }
                _lastWorkState = ModelView.Working;
            }
        }

        /// <summary>
        /// On entering move mode: fires "hold", hides the farm crop child, starts the pulse. On
        /// leaving: stops the pulse, restores materials, returns to the work or idle trigger, shows
        /// the crop child again.
        /// </summary>
        private void RefreshBuildingHoldAnimation()
        {
            if (_buildingModel == null)
            {
                EDebug.Log("No buildingModel!");
                return;
            }
            if (ModelView.IsInMoveMode != _lastMoveState)
            {
                if (ModelView.IsInMoveMode)
                {
                    _buildingModel.transform.SetSetTriggerDeep(BuildingFeatureAnimationHold);
                    //处理农作物闪光问题
                    GameObject _go = _buildingModel.transform.FindChildDeep("City_Farm01_Cz");
                    // The crop child is optional; models without "City_Farm01_Cz" skip the toggle.
                    if (_go != null)
                    {
                        _go.gameObject.SetActive(false);
                    }
                    // The null check keeps a second pulse from starting while one is already
                    // running.
                    if (_holdCor == null)
                    {
                        _holdCor = StartCoroutine(ShowHoldEffect());
                    }
                }
                else
                {
                    //移动模式结束时，建筑默认材质
                    if (_holdCor != null)
                    {
                        // Stopping the pulse from here skips its own cleanup, so the original
                        // materials are restored here for every renderer using the building
                        // shader.
                        StopCoroutine(_holdCor);
                        _holdCor = null;
                        Renderer[] renderers;
                        renderers = _buildingModel.GetComponentsInChildren<Renderer>();
                        for (int i = 0; i < renderers.Length; i++)
                        {
                            //处理建筑外观材质
                            if (renderers[i].sharedMaterial.shader.name == "Mark/COD/BuildingPBSM")
                            {
                                renderers[i].sharedMaterial = DefaultMaterialDic[renderers[i]];
                            }
                        }
                    }
                    // Leaving move mode restarts the animation the building had before, according
                    // to Working.
                    if (ModelView.Working)
                    {
                        _buildingModel.transform.SetSetTriggerDeep(BuildingFeatureAnimationWork);
                    }
                    else
                    {
                        _buildingModel.transform.SetSetTriggerDeep(BuildingFeatureAnimationIdle);
                    }
                    //处理农作物闪光问题
                    GameObject _go = _buildingModel.transform.FindChildDeep("City_Farm01_Cz");
                    if (_go != null)
                    {
                        _go.gameObject.SetActive(true);
                    }

                }
                _lastMoveState = ModelView.IsInMoveMode;
            }
        }

        /// <summary>
        /// Swaps renderers to their copies and, while the building stays in move mode, pulses "_HL"
        /// between 0.5 and 2.5. Each step is about 0.083 every 0.025 s, so each half cycle takes
        /// about 24 steps, roughly 0.6 s.
        /// </summary>
        private IEnumerator ShowHoldEffect()
        {
            Renderer[] renderers;
            renderers = _buildingModel.GetComponentsInChildren<Renderer>();
            for (int i = 0; i < renderers.Length; i++)
            {
                //处理建筑外观材质
                if (renderers[i].sharedMaterial.shader.name == "Mark/COD/BuildingPBSM")
                {
                    renderers[i].sharedMaterial = ChangeMaterialDic[renderers[i]];
                }
            }
            bool growLighter = true;
            bool growDarker = false;
            float startIndex = 0.5f;
            while (ModelView.IsInMoveMode)
            {
                if (growLighter)
                {
                    startIndex += 0.166666672f * 0.5f;
                    if (startIndex > 2.5f)
                    {
                        foreach (var item in _HLMaterial)
                        {
                            item.SetFloat("_HL", 2.5f);
                        }
                        growLighter = false;
                        growDarker = true;
                    }
                    else
                    {
                        foreach (var item in _HLMaterial)
                        {
                            item.SetFloat("_HL", startIndex);
                        }
                    }
                }
                // The two ifs are not exclusive, so the iteration that reaches the top limit also
                // takes the first step back down.
                if (growDarker)
                {
                    startIndex -= 0.166666672f * 0.5f;
                    if (startIndex < 0.5f)
                    {
                        foreach (var item in _HLMaterial)
                        {
                            item.SetFloat("_HL", 0.5f);
                        }
                        growLighter = true;
                        growDarker = false;
                    }
                    else
                    {
                        foreach (var item in _HLMaterial)
                        {
                            item.SetFloat("_HL", startIndex);
                        }
                    }
                }
                yield return new WaitForSeconds(0.05f * 0.5f);
            }

            // Reached only if the loop sees move mode end before the holder stops it. "_HL" is
            // reset to 1 and _holdCor cleared so the next move mode can start a new pulse.
            foreach (var item in _HLMaterial)
            {
                item.SetFloat("_HL", 1);
            }
            if (_holdCor != null)
            {
                StopCoroutine(_holdCor);
                _holdCor = null;
            }
        }
        #endregion

        #region - 建筑效果特效 -
        /// <summary>
        /// For hospitals, the BuildingEffectShow component on the model's root, if there is one,
        /// shows its effect while PlayerData.HospitalSoldierNum is above zero.
        /// </summary>
        private void RefreshEffect()
        {
            // 医院的特殊特效
            if (_buildingModel != null && ModelView.IsHospital)
            {
                BuildingEffectShow bes = _buildingModel.transform.GetComponent<BuildingEffectShow>();
                if (bes != null)
                    bes.SetEffct(PlayerData.HospitalSoldierNum > 0);
            }
        }
        #endregion

        #region - 建筑效果范围框 -
        /// <summary>
        /// Buildings with a positive effect length get a range frame, created once and resized on
        /// every refresh. Once created, it stays and is shown only while the building is selected.
        /// </summary>
        private void RefreshEffectScope()
        {
            int num = ModelView.GetBuildingEffectLength();
            // 对于某些建筑  需要显示建筑效果范围框
            if (num > 0)
            {
                // 若果有添加建筑效果框，则更新效果框范围
                if (_buildEffectScope == null)
                {
                    _buildEffectScope = CODAssetManager.Load<BuildingEffectScope>("BuildingEffectScope").AddChildAsLastSibling<BuildingEffectScope>(transform);
                    _buildEffectScope.SetData(ModelView);
                }
                _buildEffectScope.SetBuildingEffectScope(num);
            }
            if (_buildEffectScope)
            {
                _buildEffectScope.gameObject.SetActive(ModelView.Select);
            }
        }
        #endregion

        #region - 建筑事件 -

        /// <summary>
        /// The incident UI is only ever cleared here; RemoveData calls this to destroy it if it
        /// exists.
        /// </summary>
        private void RemoveBuildEffectUi()
        {
            if (_buildingIncidentUi != null)
            {
                UnityEngine.Object.Destroy(_buildingIncidentUi.gameObject);
                _buildingIncidentUi = null;
            }
        }
        #endregion

        #region - 海港 -

        /// <summary>
        /// Harbour buildings in the player's own city with harbour data show a countdown timer
        /// during COUNTDOWN and a reward icon during RECEIVE. During editing or moving both are
        /// destroyed.
        /// </summary>
        private void RefreshHarbour()
        {
            if (PlayerData.IsOtherCityModel)
            {
                return;
            }
            if (!ModelView.IsHarbourBuilding)
            {
                return;
            }
            if (PlayerData.HarbourInfo == null)
            {
                return;
            }

            if (RoadRootModelView.IsEditorRoadOrBuilding
                || BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                RemoveHarbourUI();
                return;
            }

            // Status is evaluated at the current server time, so the per-second loop moves from
            // timer to icon once the reward time passes.
            HarbourStatus harbourStatus = PlayerData.GetHarbourStatus(Utility.GetServerTime());
            SetupHarbourRewardTime(harbourStatus == HarbourStatus.COUNTDOWN, PlayerData.HarbourInfo.RewardTime);
            SetupHarbourRewardIcon(harbourStatus == HarbourStatus.RECEIVE);
        }

        private void SetupHarbourRewardTime(bool show, long endTime)
        {
            if (RoadRootModelView.IsEditorRoadOrBuilding)
            {
                return;
            }

            // The timer is created only when it must be shown. An existing timer is toggled by
            // activity, and gets the end time only while shown.
            if (show && _innerCityHarbourTimer == null)
            {
                _innerCityHarbourTimer = AddBuildingFollowUi<InnerCityHarbourTimer>("InnerCityHarbourTimer",
                                                new Vector3(0.0f, 0.0f, 0.0f), BuildingIconRoot);
            }
            if (_innerCityHarbourTimer != null && _innerCityHarbourTimer.gameObject.activeSelf != show)
            {
                _innerCityHarbourTimer.gameObject.SetActive(show);
            }
            if (show)
            {
                _innerCityHarbourTimer.SetData(endTime);
            }
        }

        private void SetupHarbourRewardIcon(bool show)
        {
            if (RoadRootModelView.IsEditorRoadOrBuilding)
            {
                return;
            }

            // Same create-on-show, toggle-afterwards rule as the harbour timer, without any data
            // to pass.
            if (show && _innerCityHarbourIcon == null)
            {
                _innerCityHarbourIcon = AddBuildingFollowUi<InnerCityHarbourIcon>("InnerCityHarbourIcon",
                                                new Vector3(0.0f, 0.0f, 0.0f), BuildingIconRoot);
            }
            if (_innerCityHarbourIcon != null && _innerCityHarbourIcon.gameObject.activeSelf != show)
            {
                _innerCityHarbourIcon.gameObject.SetActive(show);
            }
        }


        /// <summary>
        /// Destroys the harbour widgets only for harbour buildings, since other buildings never
        /// create them.
        /// </summary>
        private void RemoveHarbourUI()
        {
            if (ModelView.IsHarbourBuilding)
            {
                if (_innerCityHarbourTimer)
                {
                    UnityEngine.Object.Destroy(_innerCityHarbourTimer.gameObject);
                    _innerCityHarbourTimer = null;
                }
                if (_innerCityHarbourIcon)
                {
                    UnityEngine.Object.Destroy(_innerCityHarbourIcon.gameObject);
                    _innerCityHarbourIcon = null;
                }
            }
        }
        #endregion

        #region - 成就的星星 -

        /// <summary>
        /// Honour buildings in the player's own city show the achievement icon when the daily
        /// reward is not yet marked taken, or when any completed achievement is counted by the All
        /// classification query.
        /// </summary>
        private void RefreshHonourIcon()
        {
            if (PlayerData.IsOtherCityModel
                || BuildingBaseModelView.MovingBuildingBaseModelView != null
                || RoadRootModelView.IsEditorRoadOrBuilding)
            {
                RemoveHonourUI();
                return;
            }

            if (!ModelView.IsHonourBuilding)
            {
                return;
            }

            bool show = !PlayerData.AchievementIsDailyReward;

            if (!show)
            {
                show = PlayerData.GetAchievementCompleteNumByClassify(Classify.All, false, true) > 0;
            }

            SetupHonourRewardIcon(show);
        }

        /// <summary>
        /// The icon is created only when first needed. Afterwards it is only activated or
        /// deactivated, so it is not rebuilt every second.
        /// </summary>
        private void SetupHonourRewardIcon(bool show)
        {
            if (show && _innerCityAchievementIcon == null)
            {
                _innerCityAchievementIcon = AddBuildingFollowUi<InnerCityAchievementIcon>("InnerCityAchievementIcon",
                                                new Vector3(0.0f, 0.0f, 0.0f), BuildingIconRoot);
            }
            if (_innerCityAchievementIcon != null && _innerCityAchievementIcon.gameObject.activeSelf != show)
            {
                _innerCityAchievementIcon.gameObject.SetActive(show);
            }
        }

        /// <summary>
        /// Limited to honour buildings, the only ones that create the achievement icon.
        /// </summary>
        private void RemoveHonourUI()
        {
            if (ModelView.IsHonourBuilding)
            {
                if (_innerCityAchievementIcon)
                {
                    UnityEngine.Object.Destroy(_innerCityAchievementIcon.gameObject);
                    _innerCityAchievementIcon = null;
                }
            }
        }
        #endregion

        #region - PointerResponser -

        /// <summary>
        /// The building currently being moved has scene presses turned off on its responder, and
        /// every other building has them on. Refresh updates this whenever the moving building
        /// changes.
        /// </summary>
        private void RefreshPointerState()
        {
            if (PointerResponser == null)
            {
                return;
            }
            PointerResponser.EnablePressOnScene = BuildingBaseModelView.MovingBuildingBaseModelView != ModelView;
        }

        #endregion
    }
}
