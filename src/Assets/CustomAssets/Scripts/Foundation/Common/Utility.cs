using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    /// <summary>
    /// Shared helpers: event posting, server time, child creation, time formatting, and a runner
    /// object that hosts coroutines and actions queued for LateUpdate.
    /// </summary>
    public class Utility : Singleton<Utility>
    {
        public const int MlSecondsPerSecond = 1000;

        public static readonly WaitForEndOfFrame WaitForEndOfFrame = new WaitForEndOfFrame();

        /// <summary>
        /// Set once loading is over; the next Update unloads unused assets and clears it.
        /// </summary>
        public static bool ShouldStartUnloadUnusedAssets;

        public string GameVersion
        {
            get { return Application.version; }
        }

        #region Events

        public static void SafePostEvent(Action action)
        {
            if (action != null) action();
        }

        public static void SafePostEvent<T0>(Action<T0> action, T0 data0)
        {
            if (action != null) action(data0);
        }

        public static void SafePostEvent<T0, T1>(Action<T0, T1> action, T0 data0, T1 data1)
        {
            if (action != null) action(data0, data1);
        }

        public static void SafePostEvent<T0, T1, T2>(Action<T0, T1, T2> action, T0 data0, T1 data1, T2 data2)
        {
            if (action != null) action(data0, data1, data2);
        }

        public static void SafePostEvent<T0, T1, T2, T3>(Action<T0, T1, T2, T3> action, T0 data0, T1 data1, T2 data2, T3 data3)
        {
            if (action != null) action(data0, data1, data2, data3);
        }

        public static void SafePostEvent<T0, T1, T2, T3, T4>(Action<T0, T1, T2, T3, T4> action, T0 data0, T1 data1, T2 data2, T3 data3, T4 data4)
        {
            if (action != null) action(data0, data1, data2, data3, data4);
        }

        public static void SafePostEvent<T0, T1, T2, T3, T4, T5, T6>(Action<T0, T1, T2, T3, T4, T5, T6> action, T0 data0, T1 data1, T2 data2, T3 data3, T4 data4, T5 data5, T6 data6)
        {
            if (action != null) action(data0, data1, data2, data3, data4, data5, data6);
        }

        public static void SetValueAndSendChangeEvent<T>(T value, ref T field, Action changeAction)
        {
            if (EqualityComparer<T>.Default.Equals(value, field))
            {
                return;
            }
            field = value;
            SafePostEvent(changeAction);
        }

        #endregion

        #region Server time

        /// <summary>
        /// Server time in milliseconds minus the local UTC clock at the moment it was set.
        /// </summary>
        private static long _serverTimeOffset;

        public static bool ServerTimeReady { get; private set; }

        /// <summary>
        /// Takes the server time (milliseconds since 1970 UTC) from a server message; from then on
        /// GetServerTime runs on from it with the local clock.
        /// </summary>
        public static void SetSeverTime(long serverTime)
        {
            _serverTimeOffset = serverTime - GetTimeStamp(DateTime.UtcNow);
            ServerTimeReady = true;
        }

        /// <summary>
        /// Current server time in milliseconds since 1970 UTC.
        /// </summary>
        public static long GetServerTime()
        {
            return GetTimeStamp(DateTime.UtcNow) + _serverTimeOffset;
        }

        /// <summary>
        /// Milliseconds since 1970 UTC for the given time.
        /// </summary>
        public static long GetTimeStamp(DateTime time)
        {
            return (long) (time.ToUniversalTime() - Consts.UnixTime.ToUniversalTime()).TotalMilliseconds;
        }

        /// <summary>
        /// Local time for a stamp in milliseconds since 1970 UTC.
        /// </summary>
        public static DateTime ConvertIntDateTime(double milliseconds)
        {
            return Consts.UnixTime.ToUniversalTime().AddMilliseconds(milliseconds).ToLocalTime();
        }

        /// <summary>
        /// Local time for a stamp in seconds since 1970 UTC.
        /// </summary>
        public static DateTime GetDateTime(long seconds)
        {
            return Consts.UnixTime.ToUniversalTime().AddSeconds(seconds).ToLocalTime();
        }

        /// <summary>
        /// Seconds as "HH:mm:ss", with a day part in front from one day on: 3725 gives "01:02:05",
        /// 90061 gives "1d 01:01:01". Negative values count as 0.
        /// </summary>
        public static string FormatTimeFromSeconds(long seconds)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            var days = seconds / 86400;
            var hours = seconds % 86400 / 3600;
            var minutes = seconds % 3600 / 60;
            var secs = seconds % 60;
            var time = hours.ToString("00") + Consts.ColonChar + minutes.ToString("00") + Consts.ColonChar + secs.ToString("00");
            return days > 0 ? days + Consts.DayString + Consts.BlankChar + time : time;
        }

        /// <summary>
        /// Seconds as "mm:ss", minutes running past 59: 125 gives "02:05".
        /// </summary>
        public static string FormatTimeToMinFromSeconds(int seconds)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            return (seconds / 60).ToString("00") + Consts.ColonChar + (seconds % 60).ToString("00");
        }

        #endregion

        #region Coroutines and late actions

        private static readonly object LateActionsLock = new object();
        private static readonly List<KeyValuePair<object, Action<object>>> LateActions = new List<KeyValuePair<object, Action<object>>>();

        public static Coroutine UtilityStartCoroutine(IEnumerator routine)
        {
            return Instance.StartCoroutine(routine);
        }

        public static void UtilityStopCoroutine(Coroutine routine)
        {
            if (routine != null)
            {
                Instance.StopCoroutine(routine);
            }
        }

        public static void UtilityStopCoroutine(IEnumerator routine)
        {
            if (routine != null)
            {
                Instance.StopCoroutine(routine);
            }
        }

        /// <summary>
        /// Runs the action after the wait (a yield instruction such as WaitForSeconds).
        /// </summary>
        public static Coroutine DoWait(Action action, object wait)
        {
            return UtilityStartCoroutine(WaitAndDo(action, wait));
        }

        public static Coroutine DoNextFrame(Action action)
        {
            return UtilityStartCoroutine(WaitAndDo(action, null));
        }

        public static Coroutine DoSomethingAfterSeconds(float seconds, Action action)
        {
            return UtilityStartCoroutine(WaitAndDo(action, new WaitForSeconds(seconds)));
        }

        private static IEnumerator WaitAndDo(Action action, object wait)
        {
            yield return wait;
            SafePostEvent(action);
        }

        /// <summary>
        /// Queues the action for the next LateUpdate on the main thread; it is called with owner.
        /// Safe to call from any thread. The name tells the action apart in the log when it fails.
        /// </summary>
        public static void ActionOnLateUpdate(object owner, Action<object> action, string actionName = null)
        {
            if (action == null)
            {
                return;
            }
            lock (LateActionsLock)
            {
                LateActions.Add(new KeyValuePair<object, Action<object>>(owner, WrapNamed(action, actionName)));
            }
        }

        private static Action<object> WrapNamed(Action<object> action, string actionName)
        {
            return o =>
            {
                try
                {
                    action(o);
                }
                catch (Exception e)
                {
                    Debug.LogError("ActionOnLateUpdate " + actionName + ": " + e);
                }
            };
        }

        protected void Update()
        {
            if (ShouldStartUnloadUnusedAssets)
            {
                ShouldStartUnloadUnusedAssets = false;
                Resources.UnloadUnusedAssets();
            }
        }

        protected void LateUpdate()
        {
            KeyValuePair<object, Action<object>>[] actions;
            lock (LateActionsLock)
            {
                if (LateActions.Count == 0)
                {
                    return;
                }
                actions = LateActions.ToArray();
                LateActions.Clear();
            }
            foreach (var pair in actions)
            {
                pair.Value(pair.Key);
            }
        }

        /// <summary>
        /// Eases Time.timeScale toward the target, a factor of the remaining gap per real second.
        /// </summary>
        private static Coroutine _timeScaleCoroutine;

        public static void ChangeTimeScaleLerp(float targetTimeScale, float factor)
        {
            UtilityStopCoroutine(_timeScaleCoroutine);
            _timeScaleCoroutine = UtilityStartCoroutine(TimeScaleLerp(targetTimeScale, factor));
        }

        private static IEnumerator TimeScaleLerp(float targetTimeScale, float factor)
        {
            while (Mathf.Abs(Time.timeScale - targetTimeScale) > 0.01f)
            {
                Time.timeScale = Mathf.Lerp(Time.timeScale, targetTimeScale, Mathf.Clamp01(factor * Time.unscaledDeltaTime));
                yield return null;
            }
            Time.timeScale = targetTimeScale;
            _timeScaleCoroutine = null;
        }

        public static void ApplicationQuit()
        {
            Application.Quit();
        }

        #endregion

        #region Children and transforms

        public static T AddChildAsLastSibling<T>(T prefab, Transform parent, Func<T, T> createFunc = null) where T : Component
        {
            var child = AddChild(prefab, parent, createFunc);
            child.transform.SetAsLastSibling();
            return child;
        }

        public static T AddChildAsFirstSibling<T>(T prefab, Transform parent, Func<T, T> createFunc = null) where T : Component
        {
            var child = AddChild(prefab, parent, createFunc);
            child.transform.SetAsFirstSibling();
            return child;
        }

        public static GameObject AddChildGameObjectAsLastSibling(GameObject prefab, Transform parent, Func<GameObject, GameObject> createFunc = null)
        {
            var child = createFunc != null ? createFunc(prefab) : Object.Instantiate(prefab);
            SetChild(child.transform, parent);
            child.transform.SetAsLastSibling();
            child.SetActive(true);
            return child;
        }

        private static T AddChild<T>(T prefab, Transform parent, Func<T, T> createFunc) where T : Component
        {
            var child = createFunc != null ? createFunc(prefab) : Object.Instantiate(prefab);
            SetChild(child.transform, parent);
            child.gameObject.SetActive(true);
            return child;
        }

        /// <summary>
        /// Keeps the prefab's local position, rotation and scale under the new parent.
        /// </summary>
        private static void SetChild(Transform child, Transform parent)
        {
            var localPosition = child.localPosition;
            var localRotation = child.localRotation;
            var localScale = child.localScale;
            child.SetParent(parent, false);
            child.localPosition = localPosition;
            child.localRotation = localRotation;
            child.localScale = localScale;
        }

        /// <summary>
        /// Grows the list with new children from the prefab until it has one per data item, and
        /// returns it.
        /// </summary>
        public static List<T> AddChild<T, TData>(List<T> list, IList<TData> dataList, T prefab, Transform parent,
            Func<T, Transform, Func<T, T>, T> addFunc, Func<T, T> createFunc) where T : Component
        {
            var count = dataList == null ? 0 : dataList.Count;
            while (list.Count < count)
            {
                list.Add(addFunc(prefab, parent, createFunc));
            }
            return list;
        }

        /// <summary>
        /// Shows and fills one component per data item; components beyond the data are hidden.
        /// </summary>
        public static void RefreshComponentList<T, TData>(List<T> components, IList<TData> dataList, Action<T, TData> processAction) where T : Component
        {
            var count = dataList == null ? 0 : dataList.Count;
            for (var i = 0; i < components.Count; i++)
            {
                var active = i < count;
                components[i].gameObject.SetActive(active);
                if (active && processAction != null)
                {
                    processAction(components[i], dataList[i]);
                }
            }
        }

        public static void SetParentAndNormalized(Transform parent, Transform child)
        {
            child.SetParent(parent, false);
            child.localPosition = Vector3.zero;
            child.localRotation = Quaternion.identity;
            child.localScale = Vector3.one;
        }

        public static void setChildSibling(Transform child, Transform parent)
        {
            child.SetParent(parent, false);
            child.SetAsLastSibling();
        }

        public static void DestroyAllChildren(Transform parent)
        {
            for (var i = parent.childCount - 1; i >= 0; i--)
            {
                Object.Destroy(parent.GetChild(i).gameObject);
            }
        }

        /// <summary>
        /// Hands the item to the despawn action (a pool), or destroys it when there is none.
        /// </summary>
        public static void Destroy(Transform trans, Action<Transform> despawnAction)
        {
            if (despawnAction != null)
            {
                despawnAction(trans);
            }
            else
            {
                Object.Destroy(trans.gameObject);
            }
        }

        /// <summary>
        /// Destroys every root object, those kept across scene loads included.
        /// </summary>
        public static void DestroyAllInScene()
        {
            foreach (var go in Object.FindObjectsOfType<GameObject>())
            {
                if (go.transform.parent == null)
                {
                    Object.Destroy(go);
                }
            }
        }

        public static void SendMessage(Func<string, GameObject> getGameObjectFunc, string gameObjectName, string message)
        {
            var go = getGameObjectFunc(gameObjectName);
            if (go != null)
            {
                go.SendMessage(message, SendMessageOptions.DontRequireReceiver);
            }
        }

        public static void SetRectTransformSize(RectTransform rectTransform, Vector2 size)
        {
            rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, size.x);
            rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, size.y);
        }

        public static void SetRectTransform(RectTransform rectTransform, float x, float y, float width, float height)
        {
            rectTransform.localPosition = new Vector3(x, y, rectTransform.localPosition.z);
            SetRectTransformSize(rectTransform, new Vector2(width, height));
        }

        #endregion

        #region Canvas positions

        private static RectTransform CanvasRectTransform
        {
            get { return Singleton<CanvasInfo>.Instance.GetComponent<RectTransform>(); }
        }

        /// <summary>
        /// A screen point in the local space of the canvas rect, which covers the whole screen.
        /// </summary>
        public static Vector3 GetCanvasLocalPosFromScreenPos(RectTransform canvas, Vector3 screenPos)
        {
            var rect = canvas.rect;
            return new Vector3((screenPos.x / Screen.width - canvas.pivot.x) * rect.width,
                (screenPos.y / Screen.height - canvas.pivot.y) * rect.height, 0f);
        }

        /// <summary>
        /// A screen point in the local space of target, a rect under the canvas.
        /// </summary>
        public static Vector3 GetLocalPosFromScreenPos(RectTransform canvas, RectTransform target, Vector3 screenPos)
        {
            var world = canvas.TransformPoint(GetCanvasLocalPosFromScreenPos(canvas, screenPos));
            return target.InverseTransformPoint(world);
        }

        /// <summary>
        /// A world point seen by the camera, in canvas space; z keeps the depth from the camera.
        /// </summary>
        public static Vector3 GetCanvasPositionFromWorldPosition(Vector3 worldPos, UnityEngine.Camera camera)
        {
            var screenPos = camera.WorldToScreenPoint(worldPos);
            var canvasPos = GetCanvasLocalPosFromScreenPos(CanvasRectTransform, screenPos);
            canvasPos.z = screenPos.z;
            return canvasPos;
        }

        public static Vector3 GetCanvasPositionZeroZFromWorldPosition(Vector3 worldPos, UnityEngine.Camera camera)
        {
            var canvasPos = GetCanvasPositionFromWorldPosition(worldPos, camera);
            canvasPos.z = 0f;
            return canvasPos;
        }

        /// <summary>
        /// The position of a UI element in canvas space.
        /// </summary>
        public static Vector3 GetCanvasPosition(RectTransform rectTransform)
        {
            return CanvasRectTransform.InverseTransformPoint(rectTransform.position);
        }

        /// <summary>
        /// The scale of a UI element relative to the canvas.
        /// </summary>
        public static Vector3 GetToCanvasScale(RectTransform rectTransform)
        {
            var scale = rectTransform.lossyScale;
            var canvasScale = CanvasRectTransform.lossyScale;
            return new Vector3(scale.x / canvasScale.x, scale.y / canvasScale.y, scale.z / canvasScale.z);
        }

        #endregion

        #region Files, hashes, types

        public static string GetFileMd5(string path)
        {
            using (var stream = File.OpenRead(path))
            using (var md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(stream));
            }
        }

        public static string GetStringMd5(string content)
        {
            using (var md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(content)));
            }
        }

        private static string ToHex(byte[] bytes)
        {
            var sb = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
            {
                sb.Append(b.ToString(Consts.X2String));
            }
            return sb.ToString();
        }

        /// <summary>
        /// A byte count in the largest unit that keeps it at 1 or more: 1536 gives "1.5KB".
        /// </summary>
        public static string GetReadableFilesize(double size)
        {
            var unit = 0;
            while (size >= Consts.BytesUnit && unit < Consts.BytesArray.Length - 1)
            {
                size /= Consts.BytesUnit;
                unit++;
            }
            return size.ToString("0.##") + Consts.BytesArray[unit];
        }

        public static void WriteAllBytes(string path, byte[] bytes)
        {
            var directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory))
            {
                Directory.CreateDirectory(directory);
            }
            File.WriteAllBytes(path, bytes);
        }

        public static void ProcessEnums<T>(Action<T> action) where T : struct
        {
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                action(value);
            }
        }

        /// <summary>
        /// The concrete classes of T's assembly that derive from T.
        /// </summary>
        public static IEnumerable<Type> GetAllSubClassTypes<T>()
        {
            return typeof(T).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.IsSubclassOf(typeof(T)));
        }

        #endregion
    }
}
