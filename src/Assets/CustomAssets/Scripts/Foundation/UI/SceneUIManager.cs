/*
 * Keeps screen-space UI elements pinned over world objects. AddFollowUi either loads a prefab
 * named in FollowParam or takes an existing GameObject, parents it under the param's TargetUi or
 * the scene UI root, places it once and records it in FollowMap. Every LateUpdate re-projects each
 * recorded element through its FollowCamera, and drops and destroys elements whose camera is gone
 * or inactive. Awake must run first, since it sets Instance and creates FollowMap.
 */
using System;
using System.Collections.Generic;
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class SceneUIManager : MonoBehaviour
    {
        [SerializeField]
        protected Transform SceneUITrans;
        [SerializeField]
        protected Transform WorldUITrans;
        /// <summary>
        /// Keyed by the UI GameObject, so registering the same element again replaces its param.
        /// </summary>
        private Dictionary<GameObject, FollowParam> FollowMap;
        public static SceneUIManager Instance { get; private set; }
        /// <summary>
        /// Scratch list of entries to drop, filled first because FollowMap can't be changed while
        /// its keys are being enumerated; reused each frame.
        /// </summary>
        private List<GameObject> keyList = new List<GameObject>();
        public void Awake()
        {
            Instance = this;
            FollowMap = new Dictionary<GameObject, FollowParam>();
        }
        public Transform UiRoot()
        {
            return SceneUITrans;
        }
        public Transform WorldUiRoot()
        {
            return WorldUITrans;
        }
        public void SetUIRootVisible(bool visible)
        {
            SceneUITrans.gameObject.SetActive(visible);
        }

        public GameObject AddFollowUi(FollowParam param)
        {
            return Instance.AddUI(param);
        }
        public void AddFollowUi(FollowParam param, GameObject UI)
        {
            Utility.setChildSibling(UI.transform, param.TargetUi == null ? SceneUITrans : param.TargetUi);
            // Initial placement uses the target position plus world Offset only; UiOffset is added
            // from the first LateUpdate on.
            UI.transform.localPosition = Utility.GetCanvasPositionFromWorldPosition(param.Target.transform.position + param.Offset, param.FollowCamera);
            FollowMap[UI] = param;
        }

        public void RemoveFollowUI(GameObject FollowUI)
        {
            Instance.RemoveUI(FollowUI);
        }

        public void LateUpdate()
        {
            if (FollowMap == null || FollowMap.Count == 0)
            {
                return;
            }
            keyList.Clear();
            var t = FollowMap.Keys;
            foreach (var item in t)
            {
                // A destroyed UI object compares equal to null in Unity, so its stale entry is
                // queued for removal.
                if (item == null)
                {
                    keyList.Add(item);
                    continue;
                }
                var param = FollowMap[item];
                // Position is refreshed only while the target is itself active; an inactive target
                // leaves the element at its last place.
                if (param.Target != null && param.FollowCamera != null && param.Target.activeSelf && item != null)
                {
                    item.transform.localPosition = Utility.GetCanvasPositionFromWorldPosition(param.Target.transform.position + param.Offset, param.FollowCamera) + param.UiOffset;
                }

                // A missing or inactive camera ends following: the element is destroyed and its
                // entry removed below, even if it was just moved.
                if (param.FollowCamera == null || !param.FollowCamera.gameObject.activeSelf)
                {
                    keyList.Add(item);
                    continue;
                }

            }

            foreach (var item in keyList)
            {
                if (item != null)
                {
                    UnityEngine.Object.Destroy(item.gameObject);
                }
                FollowMap.Remove(item);
            }
        }
        private GameObject AddUI(FollowParam param)
        {
            var uiPrefab = CODAssetManager.Load<GameObject>(param.uiViewName);
            var UIGo = Utility.AddChildGameObjectAsLastSibling(uiPrefab, param.TargetUi == null ? SceneUITrans : param.TargetUi, null);
            // Only tracked when a prefab loaded and a camera is set; otherwise the object is
            // returned unregistered and never repositioned.
            if (uiPrefab != null && param.FollowCamera != null)
            {
                UIGo.transform.localPosition = Utility.GetCanvasPositionFromWorldPosition(param.Target.transform.position + param.Offset, param.FollowCamera);
                FollowMap[UIGo] = param;
            }
            return UIGo;
        }
        private void RemoveUI(GameObject FollowUI)
        {
            if (FollowUI == null)
            {
                return;
            }
            if (FollowMap.ContainsKey(FollowUI))
            {
                FollowMap.Remove(FollowUI);
            }
            Destroy(FollowUI);
        }
    }
}
