/*
 * Drives the monkey test items and provides UI sampling helpers for them. OnEnable turns every
 * listed item on or off according to ActiveFlag, numbers the items from 1 in list order,
 * subscribes to the shared completion event and deletes the old log file. Each completed item
 * writes a line with its step, name and status. CatchAllObjects probes the screen on a grid with
 * the UI raycaster, and with an optional physics raycaster where no UI is hit, and returns the
 * distinct hits. CheckFlag then chooses between UI and scene targets.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;           
using Assets.CustomAssets.Scripts.Foundation.Network;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;

namespace Assets.CustomAssets.Scripts.Test
{
    public class MonkeyManager : MonoBehaviour
    {
        [SerializeField]
        public List<MonkeyTestBase> TestItems;

        private bool _activeFlag;
        public bool ActiveFlag
        {
            get { return _activeFlag;}
            set { _activeFlag = value; }
        }

        public void OnEnable()
        {
            // ActiveFlag is read here, so it must be set before this component is enabled to take
            // effect.
            for (var i = 0; i < TestItems.Count; i++)
            {
                if (ActiveFlag)
                {
                    TestItems[i].gameObject.SetActive(true);
                }
                else
                {
                    TestItems[i].gameObject.SetActive(false);
                }
                // Steps are 1-based list positions and appear in each log line.
                TestItems[i].Step = i + 1;
            }
            MonkeyTestBase.DependItemComplete += OnMonkeyFinish;
            // Removes the previous run's log before new results are written.
            FileUtil.DeleteFileFromTempPath("MonkeyLogInfo.txt");
        }

        public void OnMonkeyFinish(MonkeyTestBase monkey)
        {
            FileUtil.WriteTxtFileToTempPath("MonkeyLogInfo.txt", string.Format("Step:{0}  Name:{1}  Status:{2}", monkey.Step, monkey.name,
                monkey.Status));
        }

        public static KeyValuePair<HashSet<GameObject>, HashSet<Selectable>> CatchAllObjects(int sideLength,
            Canvas canvas, GraphicRaycaster graphicRaycaster, PhysicsRaycaster physicRaycaster = null)
        {
            HashSet<Selectable> raycastSelectableHashSet = new HashSet<Selectable>();
            HashSet<GameObject> raycastGameObjectHashSet = new HashSet<GameObject>();
            List<RaycastResult> uiRaycastResultCache = new List<RaycastResult>();
            List<RaycastResult> raycastResultCache = new List<RaycastResult>();
            PointerEventData eventData = new PointerEventData(EventSystem.current);
            // Scales the step from canvas units to screen pixels: 100 on a 1080-wide canvas shown
            // on a 2160-pixel screen gives 200.
            sideLength = (int) (sideLength * Screen.width/canvas.GetComponent<RectTransform>().sizeDelta.x);
            EDebug.Log("Monkey: sideLength:" + sideLength);
            // Samples sit at cell centres, so with a step of 200 the points are 100, 300, 500 and
            // onward while inside the canvas pixel rect.
            for (var x = 0.5f * sideLength; x < canvas.pixelRect.width; x += sideLength)
            {
                for (var y = 0.5f * sideLength; y < canvas.pixelRect.height; y += sideLength)
                {
                    uiRaycastResultCache.Clear();
                    raycastResultCache.Clear();
                    eventData.position = new Vector2(x, y);
                    graphicRaycaster.Raycast(eventData, uiRaycastResultCache);
                    // Physics hits are tried only where no UI element lies under the point, so UI
                    // blocks scene objects.
                    if (uiRaycastResultCache.Count <= 0)
                    {
                        if (physicRaycaster != null)
                        {
                            physicRaycaster.Raycast(eventData, raycastResultCache);
                            foreach (var result in raycastResultCache)
                            {
                                // Stops at the first result on layer 19 or 20 and keeps that
                                // object only if it is active and not yet collected.
                                if (result.gameObject.layer == 20 || result.gameObject.layer == 19)
                                {
                                    var raycastObject = result.gameObject;
                                    if (raycastObject != null && !raycastGameObjectHashSet.Contains(raycastObject) && raycastObject.activeSelf)
                                    {
                                        raycastGameObjectHashSet.Add(raycastObject);
                                    }
                                    break;
                                }
                                
                            }
                        }
                        continue;
                    }
                    // Takes the topmost UI hit and climbs to its nearest Selectable, so hits on
                    // child graphics map to their control.
                    var raycastSelectable = uiRaycastResultCache[0].gameObject.GetComponentInParent<Selectable>();
                    // Skips duplicates, disabled or non-interactable controls, and InputFields.
                    if (raycastSelectable != null && !raycastSelectableHashSet.Contains(raycastSelectable) &&
                        raycastSelectable.enabled && raycastSelectable.interactable &&
                        raycastSelectable.GetType() != typeof(InputField))
                    {
                        raycastSelectableHashSet.Add(raycastSelectable);
                    }
                }
            }

            // Key holds the scene objects and Value the UI controls.
            return new KeyValuePair<HashSet<GameObject>, HashSet<Selectable>>(raycastGameObjectHashSet,
                raycastSelectableHashSet);
        }

        /// <summary>
        /// LogAllUiInfos
        /// </summary>
        public static void LogAllUiInfos(HashSet<Selectable> raycastSelectableHashSet, HashSet<Type> selectableTypeHashSet)
        {
            // Adds each concrete Selectable type to the caller's type set and logs every control
            // with its type.
            foreach (var selectable in raycastSelectableHashSet)
            {
                var selectableType = selectable.GetType();
                if (!selectableTypeHashSet.Contains(selectableType))
                {
                    selectableTypeHashSet.Add(selectableType);
                }
                EDebug.Log(selectable + ":" + selectable.GetType(), selectable);
            }
        }

        /// <summary>
        /// CheckFlag
        /// </summary>
        public static int CheckFlag(HashSet<Selectable> raycastSelectableHashSet,
            HashSet<GameObject> raycastGameObjectHashSet)
        {
            // Returns -1 when both sets are empty, 1 when only scene objects exist, 0 when only UI
            // controls exist, and a random 0 or 1 when both do.
            var uiAlgFlag = -1;
            if (raycastSelectableHashSet.Count < 1)
            {
                if (raycastGameObjectHashSet.Count >= 1)
                {
                    uiAlgFlag = 1;
                }
            }
            else
            {
                if (raycastGameObjectHashSet.Count < 1)
                {
                    uiAlgFlag = 0;
                }

                if (raycastSelectableHashSet.Count >= 1 && raycastGameObjectHashSet.Count >= 1)
                {
                    uiAlgFlag = UnityEngine.Random.Range(0, 2);
                }
            }
            return uiAlgFlag;

        }
    }
}
