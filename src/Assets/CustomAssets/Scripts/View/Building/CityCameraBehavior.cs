/*
 * Turns touch drags into a static DragStart flag and static start and stop actions, and moves the
 * camera onto a building when one is selected. Awake takes the Camera and TouchInputController
 * from the same object and adds a FocusCameraOnItem, and OnEnable then subscribes to both the
 * touch events and the building selection event. The pinch and drag-update handlers are empty.
 */
using System;
using BitBenderGames;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Building 
{
	public class CityCameraBehavior : MonoBehaviour 
    {
        Camera _camera;
        TouchInputController _touchInputController;
        FocusCameraOnItem _focusCameraOnItem;
        /// <summary>
        /// These members are static, so other code can read DragStart or listen for drags without
        /// holding this component.
        /// </summary>
        public static Action DragStopAction;
        public static Action DragStartAction = null;
        public static bool DragStart = false;

	/// <summary>
	/// Awake runs before OnEnable, so the controller is already fetched when OnEnable subscribes;
	/// OnEnable needs a TouchInputController on this object.
	/// </summary>
	protected void Awake() 
        {
			_camera = GetComponent<Camera>();
			_touchInputController = GetComponent<TouchInputController>();
            if (null != _camera)
            {
                // The focus helper is added only when a Camera exists; without it
                // OnBuildingSelected does nothing.
                _focusCameraOnItem = _camera.gameObject.AddComponent<FocusCameraOnItem>();
            }
		}

		/// <summary>
		// This function is called when the object becomes enabled and active.
		/// </summary>
		public void OnEnable() {
			_touchInputController.OnDragStart += OnDragStart;
			_touchInputController.OnDragStop += OnDragStop;
			_touchInputController.OnDragUpdate += OnDragUpdate;
			_touchInputController.OnPinchStart += OnPinchStart;
			_touchInputController.OnPinchStop += OnPinchStop;
			_touchInputController.OnPinchUpdateExtended += OnPinchUpdate;

			Assets.CustomAssets.Scripts.ModelView.Building.BuildingBaseModelView.SelectedChangeEvent += OnBuildingSelected;
		}

		/// <summary>
		// This function is called when the behaviour becomes disabled or inactive.
		/// </summary>
		public void OnDisable() {
			_touchInputController.OnDragStart -= OnDragStart;
			_touchInputController.OnDragStop -= OnDragStop;
			_touchInputController.OnDragUpdate -= OnDragUpdate;
			_touchInputController.OnPinchStart -= OnPinchStart;
			_touchInputController.OnPinchStop -= OnPinchStop;
			_touchInputController.OnPinchUpdateExtended -= OnPinchUpdate;

			Assets.CustomAssets.Scripts.ModelView.Building.BuildingBaseModelView.SelectedChangeEvent -= OnBuildingSelected;
		}

		private void OnDragStart(Vector3 pos, bool isLongTap) {
            DragStart = true;
            Utility.SafePostEvent(DragStartAction);
		}

		private void OnDragStop(Vector3 dragStopPos, Vector3 dragFinalMomentum) {
            DragStart = false;
            Utility.SafePostEvent(DragStopAction);
		}

		private void OnDragUpdate(Vector3 dragPosStart,
			Vector3 dragPosCurrent, Vector3 correctionOffset) {	
		}

		private void OnPinchStart(Vector3 pinchCenter, float pinchDistance) {
		}

		private void OnPinchUpdate(PinchUpdateData pinchUpdateData) {
		}

		private void OnPinchStop() {
		}

		private void OnBuildingSelected(Assets.CustomAssets.Scripts.ModelView.Building.BuildingBaseModelView building) 
        {
            if (null != _focusCameraOnItem && null != building)
            {
                // Buildings whose Init is true return early, and the camera does not move for
                // them.
                if(building.Init)
                {
                    return;
                }
                Vector3 pos = building.transform.position;
                if (building.BuildingTypeId == (int)Com.Albetro.Cod.Protocol.BuildingType.Wall)
                {
                    // A wall is focused on the fixed point x 18, z -5 and not on its own
                    // transform.
                    pos.x = 18;
                    pos.z = -5f;
                }
                else
                {
                    // Other buildings are offset by half their Width on both axes; for example, a
                    // position of (10, 0, -4) with Width 2 gives (11, 0, -5).
                    pos.x = pos.x + building.Width * 0.5f;
                    pos.z = pos.z - building.Width * 0.5f;
                }
                _focusCameraOnItem.FocusCameraOnTarget(pos);
            }
        }
    }
}
