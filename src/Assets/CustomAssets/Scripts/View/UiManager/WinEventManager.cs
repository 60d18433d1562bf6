/*
 * Closes the top message box or window on a back request and switches the city and world scene
 * cameras off while configured windows or popups cover them. OnEnable subscribes to window and
 * popup stack changes, scene load completion, device detection and camera recovery. The hide lists
 * and the on/off switch are read from config tables only after device detection ends; until then
 * the switch is false and camera hiding is skipped. Scene cameras are found by object name on
 * demand and cached. Update re-arms the back-press throttle about every 0.3 seconds.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.StateMachine;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.UiManager
{
    //管理窗口返回及场景摄像机显隐
    public partial class WinEventManager : Singleton<WinEventManager>
    {

        /// <summary>
        /// Cached after the first successful find. RefreshCitySceneCamera looks again only while
        /// this is null, which includes after Unity destroys the camera.
        /// </summary>
        private Camera _citySceneCamera;
        private Camera _worldSceneCamera;

        /// <summary>
        /// Keeps the last non-null Camera.main, so it survives a moment with no main camera.
        /// </summary>
        private Camera _mainCamera;

        //是否开启优化
        private bool _citySceneSwitch;

        //几种隐藏下，要还原的摄像机策略
        List<string> _hideCitySceneCameraViewNames = new List<string>();
        /// <summary>
        /// Object names of windows or popups that hide the world camera while shown; matched by
        /// exact GameObject name.
        /// </summary>
        List<string> _hideWorldSceneCameraViewNames = new List<string>();

        /// <summary>
        /// Seconds counted by Update since the throttle was last re-armed or consumed.
        /// </summary>
        private float _androidBackInterval;
        /// <summary>
        /// True while a throttled close may run; CheckCloseTimeActive consumes it.
        /// </summary>
        private bool _androidBackTimeActive = true;

        private bool _androidBackActive = true;
        public bool AndroidBackActive
        {
            get { return _androidBackActive; }
            set { _androidBackActive = value; }
        }

        /// <summary>
        /// Each config row adds at most one city name and one world name; null or empty values are
        /// skipped, and duplicates do no harm to Contains.
        /// </summary>
        private void SetPerformanceViewList()
        {
            _hideCitySceneCameraViewNames.Clear();
            _hideWorldSceneCameraViewNames.Clear();
            Dictionary<int, PerformanceViewList> _viewList = GdsManager.Instance.GetGds<GdsPerformanceViewList>().GetAllItem();
            foreach (var performanceViewList in _viewList.Values)
            {
                if (performanceViewList.HideCitySceneCameraView != null && performanceViewList.HideCitySceneCameraView!=string.Empty)
                {
                    _hideCitySceneCameraViewNames.Add(performanceViewList.HideCitySceneCameraView);
                }
                if (performanceViewList.HideWorldCameraView != null && performanceViewList.HideWorldCameraView != string.Empty)
                {
                    _hideWorldSceneCameraViewNames.Add(performanceViewList.HideWorldCameraView);
                }
            }
            // The switch is read from row id 1; if that row is missing, the previous value stays,
            // which starts as false.
            PerformanceSwitch performanceSwitch =GdsManager.Instance.GetGds<GdsPerformanceSwitch>().GetItemById(1);
            if (performanceSwitch!=null)
            {
                _citySceneSwitch = performanceSwitch.CitySceneCameraSwitch==1;
            }
           
        }

        /// <summary>
        /// Returns true at most once per re-arm and restarts the interval. With two presses 0.1 s
        /// apart, the first passes and the second is dropped.
        /// </summary>
        private bool CheckCloseTimeActive()
        {
            if (!_androidBackTimeActive)
            {
                return false;
            }
            _androidBackInterval = 0f;
            _androidBackTimeActive = false;
            return true;
        }

        /// <summary>
        /// Checks run in this order: disabled, dialogue showing, throttle, forced guide, message
        /// box, then the top window.
        /// </summary>
        public void UICloseAction(bool intervalFlag = false)
        {
            if (!AndroidBackActive)
            {
                return;
            }

            if (DialogueView.isDialoguing())
            {
                return;
            }
            
            // With intervalFlag false the throttle is neither checked nor consumed.
            if (intervalFlag && !CheckCloseTimeActive())
            {
                return;
            }
            // During a forced guide, only a message box allowed to close in the guide can close;
            // windows never do.
            if (ForceGuideManager.Instance.GetGuiding())
            {
                if (MessageBoxManager.Instance.isBoxShow &&
                    MessageBoxManager.Instance.CanCloseInGuide &&!MessageBoxManager.Instance.DontClose)
                {
                    FunUtil.SafePostEvent(MessageBoxManager.MessageBoxBackAction);
                }
                
                return;
            }

            // A shown box marked DontClose swallows the press, and the window beneath stays open.
            if (MessageBoxManager.Instance.isBoxShow)
            {
                if (!MessageBoxManager.Instance.DontClose)
                {
                    FunUtil.SafePostEvent(MessageBoxManager.MessageBoxBackAction);
                }
            }
            else
            {
                CODWindowManager.Instance.CloseLatestWindow();
            }
        }

        private void Update()
        {
            // With 0.2 s frames the interval reaches 0.4 on the second frame, passes 0.3, and the
            // throttle re-arms.
            _androidBackInterval += Time.deltaTime;
            if (_androidBackInterval > 0.3f)
            {
                _androidBackTimeActive = true;
                _androidBackInterval = 0f;
            }
        }

        private void OnEnable()
        {
            WinManager.OnWindowStackChanged += OnWindowStackChanged;
            WinManager.OnPopupStackChanged += OnPopupStackChanged;
            // Both the async and the sync scene load paths rerun the camera visibility check.
            SceneStateChangeAction.LoadSceneCompleteEvent += OnSceneChange;
            SceneStateChangeAction.LoadSyncSceneCompleteEvent += OnSyncSceneChange;
            EventHelper.DeviceDetectionOver += DeviceDetectionOver;
            
            EventHelper.RecoverCityCameraAction += RecoverCityCameraAction;
        }

        private void OnDisable()
        {
            WinManager.OnWindowStackChanged -= OnWindowStackChanged;
            WinManager.OnPopupStackChanged -= OnPopupStackChanged;
            SceneStateChangeAction.LoadSceneCompleteEvent -= OnSceneChange;
            SceneStateChangeAction.LoadSyncSceneCompleteEvent -= OnSyncSceneChange;
            EventHelper.DeviceDetectionOver -= DeviceDetectionOver;

            EventHelper.RecoverCityCameraAction -= RecoverCityCameraAction;
        }

        private void DeviceDetectionOver()
        {
            // The hide lists stay empty, and the switch stays off, until this event arrives.
            SetPerformanceViewList();
        }

        private void OnSceneChange(string sceneName)
        {
            
            RefreshMainCamera();
            CheckCitySceneRootVisible(CODWindowManager.Instance.GetWindowCount(), sceneName);
        }

        private void OnSyncSceneChange()
        {
            RefreshMainCamera();
            CheckCitySceneRootVisible(CODWindowManager.Instance.GetWindowCount(), SceneLoadManager.Instance.CurrentSceneName);
        }

        /// <summary>
        /// A popup in the hide lists hides the scene camera behind it, as a full-screen window does.
        /// </summary>
        private void OnPopupStackChanged(int num)
        {
            // Skipped when the switch is off or no popup is open.
            if (!_citySceneSwitch || CODWindowManager.Instance.GetPopupCount() == 0)
            {
                return;
            }

            GameObject popup = CODWindowManager.Instance.GetPopupScreen();
            RefreshCitySceneCamera();
            RefreshWorldSceneCamera();
            if (_citySceneCamera != null && _hideCitySceneCameraViewNames.Contains(popup.name))
            {
                _citySceneCamera.enabled = false;
            }
            if (_worldSceneCamera != null && _hideWorldSceneCameraViewNames.Contains(popup.name))
            {
                _worldSceneCamera.enabled = false;
            }
        }

        private void OnWindowStackChanged(int num)
        {
            // The popup check runs first. Then, for each loaded scene, the window-count check sets
            // the camera again.
            OnPopupStackChanged(num);
            RefreshMainCamera();
            
            if (SceneLoadManager.Instance.IsInScene("CityScene"))
            {
                CheckCitySceneRootVisible(num, "CityScene");
            }

            // The two scene checks are independent. If both scenes report loaded, the world check
            // runs last and turns the city camera off.
            if (SceneLoadManager.Instance.IsInScene("WorldMapScene"))
            {
                CheckCitySceneRootVisible(num, "WorldMapScene");
            }
        }

        /// <summary>
        /// Returns null if no object named "CityScene Main Camera" was found; show is ignored in
        /// that case.
        /// </summary>
        public Camera GetAndShowCitySceneCamera(bool show=true)
        {
            RefreshCitySceneCamera();
            ShowCitySceneCamera(show);
            return _citySceneCamera;
        }
        public Camera GetCitySceneCamera()
        {
            RefreshCitySceneCamera();
            return _citySceneCamera;
        }

        
        public Camera GetAndShowWorldSceneCamera(bool show = true)
        {
            RefreshWorldSceneCamera();
            ShowWorldSceneCamera(show);
            return _worldSceneCamera;
        }
        public Camera GetWorldSceneCamera()
        {
            RefreshWorldSceneCamera();
            return _worldSceneCamera;
        }

        public Camera GetMainCamera()
        {
            RefreshMainCamera();
            ShowMainCamera();
            return _mainCamera;
        }

        public void ShowCitySceneCamera(bool show = true)
        {
            if (_citySceneCamera != null)
            {
                _citySceneCamera.enabled = show;
            }
        }

        public void ShowWorldSceneCamera(bool show = true)
        {
            if (_worldSceneCamera != null)
            {
                _worldSceneCamera.enabled = show;
            }
        }

        public void ShowMainCamera()
        {
            if (_mainCamera != null)
            {
                _mainCamera.enabled = true;
            }
        }
        
        /// <summary>
        /// When no camera is tagged MainCamera, the previous cache is kept.
        /// </summary>
        private void RefreshMainCamera()
        {
            if (Camera.main != null)
            {
                _mainCamera = Camera.main;
            }
        }

        private void RecoverCityCameraAction()
        {
            Camera camera = GetAndShowCitySceneCamera();
            if (camera != null)
            {
                // Enabling the component alone would not render while its object is inactive, so
                // the object is activated too.
                camera.gameObject.SetActive(true);
            }
        }

        private void RefreshWorldSceneCamera()
        {
            if (_worldSceneCamera == null)
            {
                // GameObject.Find only returns active objects, so an inactive world camera leaves
                // the cache null until a later call finds it.
                GameObject cityCamera = GameObject.Find("World Main Camera");
                if (cityCamera != null)
                {
                    _worldSceneCamera = cityCamera.GetComponent<Camera>();
                }
            }
        }

        private void RefreshCitySceneCamera()
        {
            if (_citySceneCamera == null)
            {
                GameObject cityCamera = GameObject.Find("CityScene Main Camera");
                if (cityCamera == null)
                {
                    EDebug.Log("[gk] citySceneCamera == null.");
                    return;
                }
                _citySceneCamera = cityCamera.GetComponent<Camera>();
                EDebug.Log("[gk] citySceneCamera OK.");
            }
        }

        /// <summary>
        /// Applies these rules. With the switch off, nothing happens. In CityScene, the city camera
        /// turns on with no windows, with no current screen, or when the current screen is not in
        /// the city hide list. In WorldMapScene, the city camera turns off and the world camera
        /// follows the same rules, without the no-window shortcut. In any other scene, only the
        /// city camera turns off.
        /// </summary>
        private void CheckCitySceneRootVisible(int num, string sceneName)
        {
            if (!_citySceneSwitch)
            {
                return;
            }
            RefreshCitySceneCamera();
            if (sceneName == "CityScene")
            {
                if (_citySceneCamera == null)
                {
                    return;
                }

                // num is the window count passed by the caller.
                if (num == 0)
                {
                    _citySceneCamera.enabled = true;
                }
                else
                {
                    GameObject curView = CODWindowManager.Instance.GetCurrentScreen();
                    if (curView == null)
                    {
                        _citySceneCamera.enabled = true;
                        return;
                    }

                    if (_hideCitySceneCameraViewNames.Contains(curView.name))
                    {
                        _citySceneCamera.enabled = false;
                    }
                    else
                    {
                        _citySceneCamera.enabled = true;
                    }
                }
            }
            else if (sceneName == "WorldMapScene")
            {
                if (_citySceneCamera != null)
                {
                    _citySceneCamera.enabled = false;
                }
                RefreshWorldSceneCamera();
                if (_worldSceneCamera == null)
                {
                    return;
                }
                GameObject curView = CODWindowManager.Instance.GetCurrentScreen();
                if (curView == null)
                {
                    _worldSceneCamera.enabled = true;
                    return;
                }
                if (_hideWorldSceneCameraViewNames.Contains(curView.name))
                {
                    _worldSceneCamera.enabled = false;
                }
                else
                {
                    _worldSceneCamera.enabled = true;
                }
            }
            else
            {
                if (_citySceneCamera != null)
                {
                    _citySceneCamera.enabled = false;
                }
            }
        }
    }
}
