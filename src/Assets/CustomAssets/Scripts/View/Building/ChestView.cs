/*
 * Shows a chest on the city map and keeps its follow-up widgets in step with the chest's state: a
 * name label, a progress bar and a claim button. Refresh places the object and then creates,
 * updates or destroys each widget from ChestStatus and camera height. Widgets are made lazily
 * through BuildingBaseView.AddBuildingFollowUi and kept in fields until removed. Camera height
 * changes re-run only the name logic, and clicks open the chest window. Finish tears down all
 * widgets and destroys the chest, either at once or after a two-second delay.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.View.CameraView;
using Assets.CustomAssets.Scripts.View.UiManager;
using BitBenderGames;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.View.Building
{
    public class ChestView : ViewBase<Assets.CustomAssets.Scripts.ModelView.Building.ChestModelView>
    {
        Assets.CustomAssets.Scripts.View.Ui.InnerCity.InnerCityName _innerCityName;
        Assets.CustomAssets.Scripts.View.Ui.InnerCity.InnerCityWorkList _innerCityWorkList;
        Assets.CustomAssets.Scripts.View.Ui.InnerCity.InnerCityClaimChestBtn _innerCityClaimBtn;
        /// <summary>
        /// Each helper both creates and removes its own widget, so Refresh can run any number of
        /// times and always matches the current status.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshCoord();
            RefreshChestName();
            RefreshProgressBar();
            RefreshClaimBtn();
        }

        private void RefreshClaimBtn()
        {
            // The claim button exists only while the status is Done, and any other status destroys
            // it.
            if (ModelView.Chest.ChestStatus == (int)ChestStatus.ChestStatusDone)
            {
                SetClaimBtn();
            }
            else
            {
                RemoveClaimBtn();
            }
        }

        private void SetClaimBtn()
        {
            // The button is created once and reused, but it gets the current ModelView on every
            // refresh.
            if (_innerCityClaimBtn == null)
            {
                _innerCityClaimBtn = Assets.CustomAssets.Scripts.View.Building.BuildingBaseView.AddBuildingFollowUi<Assets.CustomAssets.Scripts.View.Ui.InnerCity.InnerCityClaimChestBtn>("InnerCityClaimChestBtn", new Vector3(0.5f, 0.5f, -0.5f), this.gameObject);
            }
            _innerCityClaimBtn.SetData(ModelView);
        }

        private void RemoveClaimBtn()
        {
            if (_innerCityClaimBtn != null)
            {
                // The field is reset after Destroy so the next SetClaimBtn builds a new widget
                // instead of touching a destroyed one.
                GameObject.Destroy(_innerCityClaimBtn.gameObject);
                _innerCityClaimBtn = null;
            }
        }

        private void RefreshCoord()
        {
            // Converts the chest's map coordinates to a local position through CityView.
            var position = Assets.CustomAssets.Scripts.View.Building.CityView.GetCityObjPos(ModelView.XCoord, ModelView.YCoord);
            this.transform.localPosition = position;
        }

        private void RefreshChestName()
        {
            // The name is only hidden, not destroyed, while IsHigherThanCamera is true, so the
            // same label is shown again later.
            if (!Assets.CustomAssets.Scripts.View.CameraView.CameraHeightChangeController.IsHigherThanCamera)
            {
                SetChestNameView();
            }
            else
            {
                DisableChestNameView();
            }
        }

        private void SetChestNameView()
        {
            if (_innerCityName != null)
            {
                _innerCityName.gameObject.SetActive(true);
                _innerCityName.SetData(ModelView.ChestName);
            }
            else
            {
                _innerCityName = Assets.CustomAssets.Scripts.View.Building.BuildingBaseView.AddBuildingFollowUi<Assets.CustomAssets.Scripts.View.Ui.InnerCity.InnerCityName>("InnerCircle_Name", new Vector3(0.5f, 0f, -0.5f), this.gameObject);
                _innerCityName.SetData(ModelView.ChestName);
            }
        }

        private void DisableChestNameView()
        {
            if (_innerCityName != null)
            {
                _innerCityName.gameObject.SetActive(false);
            }
        }

        private void RefreshProgressBar()
        {
            // The progress bar exists only while the status is Loading, and it is fed the chest's
            // StartTime and EndTime.
            if (ModelView.Chest.ChestStatus == (int)ChestStatus.ChestStatusLoading)
            {
                SetBuildingProgressBar();
            }
            else
            {
                RemoveProgressBar();
            }
        }

        private void SetBuildingProgressBar()
        {
            if (_innerCityWorkList != null)
            {
                _innerCityWorkList.SetData(ModelView.Chest.StartTime, ModelView.Chest.EndTime);
            }
            else
            {
                _innerCityWorkList = Assets.CustomAssets.Scripts.View.Building.BuildingBaseView.AddBuildingFollowUi<Assets.CustomAssets.Scripts.View.Ui.InnerCity.InnerCityWorkList>("InnerCityWorkList", new Vector3(1, 0.5f, 0), this.gameObject);
                _innerCityWorkList.SetData(ModelView.Chest.StartTime, ModelView.Chest.EndTime);
            }
        }

        private void RemoveProgressBar()
        {
            if (_innerCityWorkList != null)
            {
                GameObject.Destroy(_innerCityWorkList.gameObject);
                _innerCityWorkList = null;
            }
        }

        /// <summary>
        /// These subscriptions are paired with the removals in OnDisable, so a disabled chest stops
        /// reacting to clicks and camera changes.
        /// </summary>
        private void OnEnable()
        {
            PointerResponser.PointerClickEvent += OnPointClickEvent;
            CameraHeightChangeController.CameraHeightChangeAction += OnCameraHeightChange;
        }

        private void OnDisable()
        {
            PointerResponser.PointerClickEvent -= OnPointClickEvent;
            CameraHeightChangeController.CameraHeightChangeAction -= OnCameraHeightChange;

            // Disabling removes the button and the bar but only hides the name, which Refresh can
            // show again.
            RemoveClaimBtn();
            RemoveProgressBar();
            DisableChestNameView();
            RemoveClaimBtn();
        }

        /// <summary>
        /// With rewards false the chest object is destroyed now; with true it is destroyed two
        /// seconds later.
        /// </summary>
        public void Finish(bool rewards)
        {
            DisableChestNameView();
            RemoveProgressBar();
            RemoveClaimBtn();

            if (!rewards)
            {
                DestroyChestObj();
            }
            else
            {
                PlayChestAniForRewards();
            }
        }

        private void DestroyChestObj()
        {
            GameObject.Destroy(this.gameObject);
        }

        private void PlayChestAniForRewards()
        {
            EDebug.Log("ChestView > PlayChestAniForRewards");
            // Invoke finds the method by its name string, so renaming DestroyChestObj would
            // quietly stop the delayed destroy.
            this.Invoke("DestroyChestObj", 2f);
        }

        void OnCameraHeightChange()
        {
            RefreshChestName();
        }

        void OnPointClickEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            // PointerClickEvent is static and reaches every subscriber, so each chest acts only
            // when the clicked object is its own.
            if (arg1.gameObject == this.gameObject)
            {
                // A chest in the Done state opens no window.
                if (ModelView.Chest.ChestStatus == (int)ChestStatus.ChestStatusDone)
                {
                    return;
                }

                EDebug.Log("OnPointClickEvent > Chest");
                // Opens the chest window as a popup, passing the chest's Id.
                CODWindowManager.Instance.Open(UiViewEnum.ChestUiView, ModelView.Id, WindowLayer.Popup);
            }
        }
    }
}
