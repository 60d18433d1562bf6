/*
 * Switches groups of scene effect objects and their click colliders on and off to follow whether
 * the city or world scene camera is active. SceneCameraHelper sits on a camera object. It posts
 * true through EventHelper's city or world action when enabled and false when disabled, chosen by
 * CameraType. Every enabled SceneCameraEffectObj receives the post and applies the flag to its
 * matching lists. An effect object that is not enabled when the camera changes misses that post
 * and keeps its state.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.UiManager
{
    public class SceneCameraEffectObj : MonoBehaviour
    {
        [SerializeField]
        protected List<GameObject> CityCameraEffectObjs;
        [SerializeField]
        protected List<GameObject> WorldCameraEffectObjs;
        [SerializeField]
        protected List<GameObject> CityCameraEffectBoxCollider;
        [SerializeField]
        protected List<GameObject> WorldCameraEffectBoxCollider;
        /// <summary>
        /// Sets each listed effect object active to flag, then enables or disables the BoxCollider
        /// on each listed collider object. Collider objects that are themselves inactive are
        /// skipped and keep their collider state.
        /// </summary>
        private void RefreshCityCameraEffectObj(bool flag)
        {
            foreach (var effObj in CityCameraEffectObjs)
            {
                // Unity's bool conversion is false for null and destroyed objects, so empty list
                // slots are skipped.
                if (effObj)
                {
                    effObj.SetActive(flag);
                }
            }
            foreach (var collider in CityCameraEffectBoxCollider)
            {
                if (collider && collider.activeSelf)
                {
                    BoxCollider betClick = collider.gameObject.GetComponent<BoxCollider>();
                    if (betClick != null)
                    {
                        betClick.enabled = flag;
                    }
                }
            }
        }
        /// <summary>
        /// Does the same as the city version, for the world camera's lists.
        /// </summary>
        private void RefreshWorldCameraEffectObj(bool flag)
        {
            foreach (var effObj in WorldCameraEffectObjs)
            {
                if (effObj)
                {
                    effObj.SetActive(flag);
                }
            }
            foreach (var collider in WorldCameraEffectBoxCollider)
            {
                if (collider && collider.activeSelf)
                {
                    BoxCollider betClick = collider.gameObject.GetComponent<BoxCollider>();
                    if (betClick != null)
                    {
                        betClick.enabled = flag;
                    }
                }
            }
        }
        private void OnEnable()
        {
            //城市摄像机相关事情
            EventHelper.OnCityCameraHelpAction += RefreshCityCameraEffectObj;
            //世界摄像机相关事情
            EventHelper.OnWorldCameraHelpAction += RefreshWorldCameraEffectObj;
        }

        private void OnDisable()
        {
            EventHelper.OnCityCameraHelpAction -= RefreshCityCameraEffectObj;
            EventHelper.OnWorldCameraHelpAction -= RefreshWorldCameraEffectObj;
        }
    }
    public class SceneCameraHelper : MonoBehaviour
    {
        /// <summary>
        /// A value of 1 selects the city camera and 2 the world camera; any other value posts
        /// nothing.
        /// </summary>
        [SerializeField]
        protected int CameraType;
        private void OnEnable()
        {
            if (CameraType == 1)
            {
                Utility.SafePostEvent(EventHelper.OnCityCameraHelpAction, true);
                Debug.Log("TestCameraVisible === CityCamera OnEnable");
            }
            else if (CameraType == 2)
            {
                Utility.SafePostEvent(EventHelper.OnWorldCameraHelpAction, true);
                Debug.Log("TestCameraVisible === WorldCamera OnEnable");
            }
        }
        private void OnDisable()
        {
            // Disabling the camera object posts false, so effects and colliders go off along with
            // the camera.
            if (CameraType == 1)
            {
                Utility.SafePostEvent(EventHelper.OnCityCameraHelpAction, false);
                Debug.Log("TestCameraVisible === CityCamera --OnDisable");
            }
            else if (CameraType == 2)
            {
                Utility.SafePostEvent(EventHelper.OnWorldCameraHelpAction, false);
                Debug.Log("TestCameraVisible === WorldCamera --OnDisable");
            }
        }
    }
}
