/*
 * Returns the world camera to a stored position and angle with DOTween, switching the touch-driven
 * camera off during the move and back on once it arrives. Awake publishes the component as a
 * static Instance, which the static EnableMobileTouchCamera relies on, so Awake must run before
 * that method is called. MoveToOriginalPos starts the tweens and raises _cameraStop; Update polls
 * until the camera is within 0.5 units of the target, then kills both tweens and restores touch
 * control.
 */
using Assets.CustomAssets.Scripts.Foundation._3rdExt;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation._3rdExt.mobile_touch_camera;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.World;
using Assets.CustomAssets.Scripts.View.UiManager;
using BitBenderGames;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class BuildingFocus : MonoBehaviour
    {
        [SerializeField] public WorldMapView WorldMapView;
        public Camera Camera;
        public static BuildingFocus Instance { get; private set; }
        private const string WorldMapLayer = "WorldMapTerrain";
        private MobileTouchCamera _mobileTouchCamera;
        private Vector3 _targetEulerAngles = new Vector3(51.7f, 0, 0);
        private Vector3 _targetPositionOffset = new Vector3(2.5f, 1.46f, -3.38f);
        private Vector3 _targetForward = new Vector3(0, -0.8f, 0.6f);
        /// <summary>
        /// Stored statically, so the saved camera pose and its flag are shared by every instance.
        /// </summary>
        private static Vector3 _originalCameraPosition;
        private static Vector3 _originalCameraEulerAngles;
        private static bool _originalCameraSetted;
        private Vector3 _cameraTargetPosition;
        private bool _cameraStop;

        private TweenerCore<Vector3, Vector3, VectorOptions> _cameraPositionTween;
        private TweenerCore<Vector3, Vector3, VectorOptions> _cameraRotateTween;

        public static void EnableMobileTouchCamera(bool enable)
        {
            if (Instance._mobileTouchCamera != null)
            {
                Instance._mobileTouchCamera.enabled = enable;
            }
        }

        /// <summary>
        /// Closes the building menu and posts the ClickType event with "Home_Main".
        /// </summary>
        public void SetPlayerBuildingFocus(WorldPointType type, bool recordCameraOriginalInfo)
        {
            CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
            Utility.SafePostEvent(WorldMapView.ClickType, "Home_Main");
        }

        public void ResetCamera()
        {
            // The flag is cleared before moving, so a second call does nothing until a pose is
            // stored again.
            if (_originalCameraSetted)
            {
                _originalCameraSetted = false;
                MoveToOriginalPos(_originalCameraPosition);
            }
        }

        protected void Awake()
        {
            Instance = this;
            _mobileTouchCamera = Camera.GetComponent<MobileTouchCamera>();
        }

        protected void Update()
        {
            // E.g. target (0,10,0) with the camera at (0,10.3,0): distance 0.3 is under 0.5, so
            // the tweens are killed and touch input comes back before the tween quite ends.
            if (Vector3.Distance(_cameraTargetPosition, Camera.transform.position) < 0.5f && _cameraStop)
            {
                _cameraPositionTween.Kill();
                _cameraPositionTween = null;
                _cameraRotateTween.Kill();
                _cameraRotateTween = null;
                EnableMobileTouchCamera(true);
                _cameraStop = false;
            }
        }

        private void MoveToOriginalPos(Vector3 position)
        {
            _cameraTargetPosition = position;
            // Touch input is disabled so user drags cannot fight the tween.
            EnableMobileTouchCamera(false);
            var duration = 1.0f;
            _cameraStop = true;
            _cameraPositionTween = DOTween.To(() => Camera.transform.position, x => Camera.transform.position = x,
                _cameraTargetPosition, duration);
            _cameraRotateTween = DOTween.To(() => Camera.transform.eulerAngles,
                x => Camera.transform.eulerAngles = x, _originalCameraEulerAngles, 1.0f);
        }
    }
}
