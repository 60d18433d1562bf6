/*
 * Base view for objects placed on the world map, handling position and a floating name plate.
 * Awake picks the name plate prefab and offset by concrete subclass, and subclasses without a
 * match get no plate. Init stores the world point and sets the x/z position, then after a delay
 * lazily creates the plate through an async load. Once the plate exists, RefreshName shows or
 * hides it according to the world camera and calls the SetName hook that subclasses override.
 * MoveOutCamera parks the plate under a hidden root, and the next InitNameView moves it back.
 */
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.World;
using Assets.CustomAssets.Scripts.View.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class BuildingView : ViewBase<BuildingModelView>
    {
        protected GameObject NameViewPrefab;

        // 名牌信息
        protected Vector3 NameLabelOffset;

        protected BuildingNameView _buildingName;
        private bool _cameraStateChangedFlag;

        private string _namePrefab = string.Empty;
        private bool _isLoadingName;

        protected override void Awake()
        {
            base.Awake();

            // Only these subclasses get a plate; for any other, _namePrefab stays empty and
            // InitNameView returns at once.
            if (this is MonsterTile || this is ResourceBuildingView)
            {
                _namePrefab = "MonsterName";
                NameLabelOffset = new Vector3(0, 0, -0.7f);
            }
            else if (this is global::CustomAssets.Scripts.View.World.UserBuildingView || this is AllianceBuildingView)
            {
                _namePrefab = "BuildingName";
                NameLabelOffset = new Vector3(0, 0, -1.1f);
            }
            else if (this is WorldBossMonsterView)
            {
                _namePrefab = "WorldBossBuildingName";
                NameLabelOffset = new Vector3(0, 0, 0.3f);
            }
        }

        private void InitNameView()
        {
            if (_buildingName == null)
            {
                // _isLoadingName stops a second Init from starting another load while one is still
                // waiting or loading.
                if (string.IsNullOrEmpty(_namePrefab) || _isLoadingName)
                {
                    return;
                }

                _isLoadingName = true;
                // Waits 0.22 s, then loads asynchronously; the plate is parented to the world UI
                // root, given this view's offset and transform as its target, then refreshed
                // before the loading flag is cleared.
                Utility.DoWait(() =>
                {
                    CODAssetManager.LoadAsync<GameObject>(_namePrefab, prefObj =>
                    {
                        NameViewPrefab = prefObj;
                        var parent = SceneUIManager.Instance.WorldUiRoot();
                        var uiObj = Utility.AddChildGameObjectAsLastSibling(NameViewPrefab, parent, null);
                        _buildingName = uiObj.GetComponent<BuildingNameView>();
                        _buildingName.LabelOffset = NameLabelOffset;
                        _buildingName.SetTarget(transform);
                        RefreshName();
                        _isLoadingName = false;
                    });
                } , new WaitForSeconds(0.22f) );
            }
            else
            {
                // Moves an existing plate back from the hidden root where MoveOutCamera may have
                // put it.
                _buildingName.transform.SetParent(SceneUIManager.Instance.WorldUiRoot());
                RefreshName();
            }
        }

        // 刷新建筑名字
        private void RefreshName()
        {
            // 相机判断是否显示
            Camera currCamera = WinEventManager.Instance.GetWorldSceneCamera();
            // The plate shows only when a world scene camera exists and its GameObject is active.
            if (currCamera && currCamera.gameObject.activeSelf)
            {
                _buildingName.gameObject.SetActive(true);
            }
            else
            {
                _buildingName.gameObject.SetActive(false);
            }

            SetName();
            _buildingName.UpdateViewPos();
        }

        // 相机切换状态
        private void OnCameraStateChanged(bool flag)
        {
            // Toggles plate visibility on world camera events; the flag is also stored when no
            // plate exists yet.
            _cameraStateChangedFlag = flag;
            if (_buildingName != null)
            {
                _buildingName.gameObject.SetActive(_cameraStateChangedFlag);
            }
        }

        public virtual void OnEnable()
        {
            EventHelper.OnWorldCameraHelpAction += OnCameraStateChanged;
        }

        public virtual void OnDisable()
        {
            // The plate is hidden before unsubscribing so a disabled view leaves no plate on
            // screen.
            OnCameraStateChanged(false);
            EventHelper.OnWorldCameraHelpAction -= OnCameraStateChanged;
        }

        public virtual void Init(WorldPoint wp)
        {
            // The point must be stored first; SetPosition and every subclass's SetName read it.
            ModelView.PointDataData = wp;
            var posWorld = WorldMapHelper.GetPositionByCoord(wp.Coord);
            SetPosition(posWorld);
            // 延迟出现
            Utility.DoWait(InitNameView , new WaitForSeconds(0.5f));

             // For a reused view whose plate already exists, the text and position update
             // immediately instead of waiting.
             if (_buildingName != null)
             {
                 SetName();
                 _buildingName.UpdateViewPos();
             }
        }

        public virtual bool InitByType(int castleFunType)
        {
            return true;
        }

        public virtual bool IsSameType(WorldPoint wp)
        {
            return true;
        }

        /// <summary>
        /// Empty hook called each time the plate refreshes; subclasses fill in text and color.
        /// </summary>
        public virtual void SetName()
        {
        }

        // 建筑第一次初始化设置位置
        private void SetPosition(Vector3 posWorld)
        {
            // Only x and z come from the map coordinate; the existing height is kept.
            var tmp = transform.position;
            tmp.x = posWorld.x;
            tmp.z = posWorld.z;
            transform.position = tmp;
        }

        public void UpdateBuildingName()
        {
            if (_buildingName != null)
            {
                _buildingName.UpdateViewPos();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (_buildingName != null)
            {
                _buildingName.Hide();
            }
        }

        public void MoveOutCamera()
        {
            // 移出相机后隐藏名牌
            if (_buildingName != null)
            {
                // The plate is reparented under a "HideContent" child of the world UI root if one
                // exists; otherwise it stays where it is.
                var hideRoot = SceneUIManager.Instance.WorldUiRoot().Find("HideContent");
                if (hideRoot != null)
                {
                    _buildingName.transform.SetParent(hideRoot);
                }
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
