/*
 * Drives the world map from the touch camera: it streams tiles as the camera moves, turns a short
 * tap into a tile selection, and moves the selection effect during city relocation. Touch events
 * from TouchInputController are subscribed in OnEnable and removed in OnDisable; drags and
 * post-drag momentum recenter the map viewport on the ground point under the screen center. Update
 * handles tap selection and LateUpdate refreshes viewport tiles once the camera has moved past
 * SmoothMoveDelta. _isOnDragStop, shared by the drag handlers and both selection paths, stops the
 * selection effect from following momentum scrolling after a drag ends.
 */
using BitBenderGames;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation._3rdExt;
using Assets.CustomAssets.Scripts.Foundation._3rdExt.mobile_touch_camera;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System;
using UnityEngine;
using System.Collections;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class CameraBehavior : MonoBehaviour
    {
        /// <summary>
        /// Posts true when a pinch starts and false when it stops.
        /// </summary>
        public static Action<bool> CameraIsRotating;
        private Camera _camera;
        private FocusCameraOnItem _focusCameraOnItem;

        private MobileTouchCamera _mobileTouchCamera;
        private TouchInputController _touchInputController;

        public WorldMapView MapView;

        /// <summary>
        /// Compared with a squared pixel distance, so the default 20 lets a tap drift about 4.5
        /// pixels.
        /// </summary>
        [SerializeField] protected float IgnoreDistance = 20;

        // 拖动时候tile刷新阈值
        [SerializeField] protected Vector3 SmoothMoveDelta;
        private Vector3 _lastRefreshTilePosition;
        private Vector3 _lastUpdateCameraPosition;

        /// <summary>
        /// Set once a tap has selected a tile so the same press cannot select again; each new
        /// mouse-down clears it.
        /// </summary>
        private bool _hasSelect;

        //预防单点在UGUI上时，点击地图选中选中地块的情况
        Vector2 _mouseDownPosition = Vector2.zero;
        bool _lastFrameOverUgui;
        bool _thisFrameOverUgui;
        bool _isOnDragStop = false;

        protected void Awake()
        {
            // All four components are taken from this camera's GameObject, so they must sit on the
            // same object.
            _camera = GetComponent<Camera>();
            _touchInputController = GetComponent<TouchInputController>();
            _mobileTouchCamera = GetComponent<MobileTouchCamera>();
            _focusCameraOnItem = GetComponent<FocusCameraOnItem>();
            _lastRefreshTilePosition = Vector3.zero;
            _lastUpdateCameraPosition = Vector3.zero;
        }

        public void OnEnable()
        {
            _touchInputController.OnDragStart += OnDragStart;
            _touchInputController.OnDragStop += OnDragStop;
            _touchInputController.OnDragUpdate += OnDragUpdate;
            _touchInputController.OnPinchStart += OnPinchStart;
            _touchInputController.OnPinchStop += OnPinchStop;
            _touchInputController.OnPinchUpdateExtended += OnPinchUpdate;
        }

        public void OnDisable()
        {
            _touchInputController.OnDragStart -= OnDragStart;
            _touchInputController.OnDragStop -= OnDragStop;
            _touchInputController.OnDragUpdate -= OnDragUpdate;
            _touchInputController.OnPinchStart -= OnPinchStart;
            _touchInputController.OnPinchStop -= OnPinchStop;
            _touchInputController.OnPinchUpdateExtended -= OnPinchUpdate;
        }



        //移动相机，将目标点移到屏幕中心
        public void FocusOn(Vector3 targetPosition)
        {
            _focusCameraOnItem.FocusCameraOnTarget(targetPosition);
        }

        //不带动画移动相机，将目标点移到屏幕中心
        public void TeleportOn(Vector3 targetPos)
        {
            // Finds the ground point under the screen center and shifts the camera by its offset
            // from the target, so the target lands at the center without animation. E.g. center
            // (10,0,20), target (15,0,20) moves the camera +5 on x. The whole vector is added, so
            // a height difference between the points also changes camera height.
            var centerScreenPos = new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0);
            //计算地图上的中心点。
            var oldTargetPos = _mobileTouchCamera.GetIntersectionPoint(_camera.ScreenPointToRay(centerScreenPos));
            bool equalZ = Math.Abs(oldTargetPos.x - targetPos.x) <= 0.01f;
            bool equalX = Math.Abs(oldTargetPos.z - targetPos.z) <= 0.01f;
            // Within 0.01 on both x and z the camera is left alone.
            if (equalZ && equalX) return;
            transform.position += targetPos - oldTargetPos; // 移动相机的位置
        }
        
        
        
        protected void LateUpdate()
        {
            // Runs in LateUpdate so tile streaming sees the camera position after this frame's
            // movement.
            CheckCameraPosition();
        }

        protected void Update()
        {
            if (CheckCameraIsMoving())
            {
                UpdateSelectTilePostion();
            }
            
            // panel打开的时候禁止选择地块
            _lastFrameOverUgui = _thisFrameOverUgui;
            // Over-UI state is kept for this frame and the previous one, so a release in the same
            // frame the pointer leaves the UI still cannot select a tile.
            _thisFrameOverUgui = !UguiFingersHoldDefine.NotPointerOverUi();
            if (Input.GetMouseButtonDown(0))
            {
                _hasSelect = false;
                _mouseDownPosition = Input.mousePosition;
            }
            
            // Selection happens only after release, never on the frame of a UI hit, and once per
            // press.
            if( Input.GetMouseButton(0) || _lastFrameOverUgui || _thisFrameOverUgui || _hasSelect)
                return;

            // A release too far from the press point counts as a drag, not a tap.
            if (((Vector2) Input.mousePosition - _mouseDownPosition).SqrMagnitude() > IgnoreDistance)
            {
                return;
            }
            
            var ray = _camera.ScreenPointToRay(Input.mousePosition);
            var isGround = _mobileTouchCamera.RaycastGround(ray, out var groundHitPoint);
            if (isGround)
            {
                // A tap selection also clears _isOnDragStop, so the selection effect follows
                // camera moves again.
                _hasSelect = true;
                MapView.SelectTile(groundHitPoint);
                _isOnDragStop = false;
            }
        }

        #region 刷新视野地块

        private void CheckCameraPosition()
        {
            // E.g. SmoothMoveDelta (5,0,5): moving local x from 0 to 6 refreshes tiles and makes 6
            // the new reference, and its y component is ignored.
            if (Math.Abs(_camera.transform.localPosition.z - _lastRefreshTilePosition.z) > SmoothMoveDelta.z ||
                Math.Abs(_camera.transform.localPosition.x - _lastRefreshTilePosition.x) > SmoothMoveDelta.x)
            {
                MapView.UpdateViewportTiles();
                _lastRefreshTilePosition = _camera.transform.localPosition;
            }
        }

        private bool CheckCameraIsMoving()
        {
            // Reports movement only after more than one unit on x or z since the last report, then
            // takes the current position as the new baseline.
            if (Math.Abs(_lastUpdateCameraPosition.z - _camera.transform.localPosition.z) > 1f ||
                Math.Abs(_lastUpdateCameraPosition.x - _camera.transform.localPosition.x) > 1f)
            {
                _lastUpdateCameraPosition = _camera.transform.localPosition;
                return true;
            }

            return false;
        }

        private void UpdateSelectTilePostion()
        {
            // The selection effect follows the screen center only in move-city mode and not after
            // a drag has ended.
            if (NoObjSingleton<WorldMapData>.Instance.IsMoveCity && !_isOnDragStop)
            {
                var ray = _camera.ScreenPointToRay(new Vector2(Screen.width / 2F, Screen.height / 2F));
                var isGround = _mobileTouchCamera.RaycastGround(ray, out var groundHitPoint);
                if (isGround)
                {
                    MapView.UpdateSelectTileFx(groundHitPoint);
                }
            }
        }

        #endregion

        #region Touch input

        private void OnDragStart(Vector3 pos, bool isLongTap)
        {
            // Any drag closes the building menu and cancels a running focus move.
            CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
            MapView.CancelFocusOnTarget();
            _isOnDragStop = false;
        }

        private void OnDragStop(Vector3 dragStopPos, Vector3 dragFinalMomentum)
        {
            StartCoroutine(UpdateViewWhenAutoScrolling());
            _isOnDragStop = true;
        }

        private IEnumerator UpdateViewWhenAutoScrolling()
        {
            // Skips one frame before checking IsAutoScrolling, then keeps the viewport centered
            // each frame while momentum scrolling lasts.
            yield return null;
            while (_mobileTouchCamera.IsAutoScrolling)
            {
                MoveViewport();
                yield return null;
            }
        }

        private void OnDragUpdate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset)
        {
            MoveViewport();
        }

        private void MoveViewport()
        {
            var ray = _camera.ScreenPointToRay(new Vector2(Screen.width / 2F, Screen.height / 2F));
            var isGround = _mobileTouchCamera.RaycastGround(ray, out var groundHitPoint);
            if (isGround)
            {
                // The viewport is recentered on the map coordinate under the screen center; false
                // is passed through to OnMoveViewport unchanged.
                var coord = WorldMapHelper.GetCoordByPosition(groundHitPoint);
                MapView.OnMoveViewport(coord, false);
                
                //更新选中Tile
                if (NoObjSingleton<WorldMapData>.Instance.IsMoveCity && !_isOnDragStop)
                {
                    MapView.UpdateSelectTileFx(groundHitPoint);
                }
            }
        }

        private void OnPinchStart(Vector3 pinchCenter, float pinchDistance)
        {
            // A pinch closes the building menu like a drag does.
            Utility.SafePostEvent(CameraIsRotating, true);
            CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
        }

        private void OnPinchUpdate(PinchUpdateData pinchUpdateData)
        {
        }

        private void OnPinchStop()
        {
            Utility.SafePostEvent(CameraIsRotating, false);
        }

        #endregion
    }
}
