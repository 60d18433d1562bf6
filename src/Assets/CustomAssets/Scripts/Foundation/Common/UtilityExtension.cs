/*
 * Extension-method forms of the shared helpers, so callers can write
 * prefab.AddChildAsLastSibling(parent) or routine.UtilityStopCoroutine() on the receiver. Most
 * members forward straight to the static Utility class with their arguments unchanged. Three do
 * their own work: a recursive layer change, a get-or-add for components, and logging through
 * EDebug.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public static class UtilityExtension
    {
        /// <summary>
        /// 递归设置 GameObject 的 layer
        /// </summary>
        public static void ChangeLayersRecursively(this Transform trans, string name)
        {
            // The layer name is resolved again at every level of the recursion, so a deep
            // hierarchy looks it up once per object.
            trans.gameObject.layer = LayerMask.NameToLayer(name);
            // Enumerating a Transform yields only its direct children; the recursive call reaches
            // grandchildren and below, depth first.
            foreach (Transform child in trans)
            {
                ChangeLayersRecursively(child, name);
            }
        }

        public static T AddMissingComponent<T>(this GameObject go) where T : Component
        {
            var retComponent = go.GetComponent<T>();
            // Outside play mode a missing component is not added, so in the editor this can return
            // null.
            if (retComponent == null && Application.isPlaying)
            {
                retComponent = go.AddComponent<T>();
            }
            return retComponent;
        }

        public static void Log(this object message)
        {
            EDebug.Log(message);
        }

        public static void LogError(this object message)
        {
            EDebug.LogError(message);
        }

        public static void LogError(this object message, Exception exception)
        {
            // The exception is joined to the message through its string form, on a new line, and
            // logged as one error entry.
            EDebug.LogError(message + "\n" + exception);
        }

        // Extension forms of the Utility helpers, as the callers write them (prefab.AddChildAsLastSibling(parent),
        // action.SafePostEvent(data), routine.UtilityStopCoroutine(), ...).

        public static void SafePostEvent(this Action action)
        {
            Utility.SafePostEvent(action);
        }

        public static void SafePostEvent<T0>(this Action<T0> action, T0 data0)
        {
            Utility.SafePostEvent(action, data0);
        }

        public static void SafePostEvent<T0, T1>(this Action<T0, T1> action, T0 data0, T1 data1)
        {
            Utility.SafePostEvent(action, data0, data1);
        }

        public static T AddChildAsLastSibling<T>(this T prefab, Transform parent, Func<T, T> createFunc = null) where T : Component
        {
            return Utility.AddChildAsLastSibling(prefab, parent, createFunc);
        }

        public static T AddChildAsFirstSibling<T>(this T prefab, Transform parent, Func<T, T> createFunc = null) where T : Component
        {
            return Utility.AddChildAsFirstSibling(prefab, parent, createFunc);
        }

        public static GameObject AddChildGameObjectAsLastSibling(this GameObject prefab, Transform parent, Func<GameObject, GameObject> createFunc = null)
        {
            return Utility.AddChildGameObjectAsLastSibling(prefab, parent, createFunc);
        }

        public static void DestroyAllChildren(this Transform parent)
        {
            Utility.DestroyAllChildren(parent);
        }

        public static Coroutine UtilityStartCoroutine(this IEnumerator routine)
        {
            return Utility.UtilityStartCoroutine(routine);
        }

        public static void UtilityStopCoroutine(this Coroutine routine)
        {
            Utility.UtilityStopCoroutine(routine);
        }

        public static Vector3 GetCanvasPosition(this RectTransform rectTransform)
        {
            return Utility.GetCanvasPosition(rectTransform);
        }
    }
}
