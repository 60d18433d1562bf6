// Stand-in for the Unity engine: the frame loop that the host and tests call (lifecycle, coroutines, Invoke, Destroy, Time).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Drives everything that Unity's player loop would: pending Start calls, Update, Invoke,
    /// coroutines, LateUpdate, WaitForEndOfFrame, deferred Destroy, and Time. Single-threaded and
    /// deterministic; other threads may hand work to the main thread with Post.
    /// </summary>
    public static class EngineLoop
    {
        internal static int s_AssetMode;
        internal static int s_MainThreadId = Environment.CurrentManagedThreadId;
        internal static bool IsMainThread => Environment.CurrentManagedThreadId == s_MainThreadId;
        internal static event Action<float> s_EngineTick;   // engine components that move by themselves (NavMeshAgent)   // >0 while building assets/clones: new GameObjects get no lifecycle

        static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, double>> s_Destroys = new List<KeyValuePair<Object, double>>();
        static readonly ConcurrentQueue<Action> s_Posted = new ConcurrentQueue<Action>();
        static readonly Dictionary<string, MethodInfo> s_MessageCache = new Dictionary<string, MethodInfo>();

        /// <summary>Exceptions thrown by scripts' callbacks (they are logged and the frame goes on, as in Unity); the last 1000.</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();

        /// <summary>Set when the game called Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        sealed class InvokeEntry
        {
            public MonoBehaviour target;
            public string method;
            public double time;
            public float repeat;
            public bool cancelled;
        }

        /// <summary>
        /// Runs one frame of deltaTime seconds (scaled by Time.timeScale for Time.deltaTime); input, if given, is the
        /// event system's input (the host's), which Unity hands over in the event system's Update.
        /// </summary>
        public static void RunFrame(float deltaTime = 1f / 30f, Action input = null)
        {
            s_MainThreadId = Environment.CurrentManagedThreadId;
            // A Destroy called between frames (the host's input) ends with the frame it came in, before this frame's messages reach its object.
            RunDestroys();
            Time.s_FrameCount++;
            Time.s_UnscaledDeltaTime = deltaTime;
            // Time.deltaTime is not capped here, whereas Unity limits it to Time.maximumDeltaTime;
            // for example, a 1 second frame at timeScale 1 gives a deltaTime of 1 here.
            Time.s_DeltaTime = deltaTime * Time.timeScale;
            Time.s_Time += Time.s_DeltaTime;
            Time.s_UnscaledTime += deltaTime;
            // The real-time clock advances by the frame's unscaled deltaTime rather than by the
            // wall clock that Unity's real-time values follow, so a frame of 1/30 s always adds
            // exactly 1/30 s.
            Time.s_Realtime += deltaTime;
            Time.s_TimeSinceLevelLoad += Time.s_DeltaTime;

            while (s_Posted.TryDequeue(out Action a))
            {
                try { a(); } catch (Exception e) { Report(e); }
            }

            Canvas.UpdateAll();
            RunStarts();

            // FixedUpdate runs exactly once per frame here, whereas Unity runs it zero or more
            // times per frame on the fixed timestep; for example, a 0.1 s frame with a 0.02 s
            // fixed step gets five calls in Unity and one here.
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && !b.m_Destroyed && b.isActiveAndEnabled) Message(b, "FixedUpdate");
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && !b.m_Destroyed && b.isActiveAndEnabled) Message(b, "Update");
            if (input != null)
            {
                // After the Update calls: what the input enables starts before this frame's LateUpdate and first updates in the next frame.
                try { input(); } catch (Exception e) { Report(e); }
                RunStarts();
            }
            s_EngineTick?.Invoke(Time.s_DeltaTime);

            RunInvokes();
            RunCoroutines(false);

            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && !b.m_Destroyed && b.isActiveAndEnabled) Message(b, "LateUpdate");
            Canvas.RaiseWillRenderCanvases();

            RunCoroutines(true);
            RunDestroys();
            Input.EndFrame();
        }

        /// <summary>Runs count frames.</summary>
        public static void RunFrames(int count, float deltaTime = 1f / 30f)
        {
            for (int i = 0; i < count; i++) RunFrame(deltaTime);
        }

        /// <summary>Hands an action to the main thread; it runs at the start of the next frame.</summary>
        public static void Post(Action action)
        {
            if (action != null) s_Posted.Enqueue(action);
        }

        /// <summary>Forgets every object, coroutine, Invoke and pending Destroy, and sets Time back to zero (for tests).</summary>
        public static void Reset()
        {
            foreach (GameObject go in s_GameObjects)
            {
                foreach (Component c in go.m_Components) c.m_Destroyed = true;
                go.m_Destroyed = true;
            }
            s_GameObjects.Clear();
            s_Behaviours.Clear();
            foreach (Coroutine c in s_Coroutines) c.m_Done = true;
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_Destroys.Clear();
            while (s_Posted.TryDequeue(out _)) { }
            Exceptions.Clear();
            QuitRequested = false;
            Time.ResetAll();
            Input.ResetAll();
            Resources.ClearCache();
        }

        // ------------------------------------------------------------------ registry

        internal static void RegisterGameObject(GameObject go) => s_GameObjects.Add(go);

        internal static IEnumerable<GameObject> AllGameObjects()
        {
            foreach (GameObject go in s_GameObjects.ToArray())
                if (!go.m_Destroyed) yield return go;
        }

        /// <summary>The scene's root objects, in creation order.</summary>
        internal static List<GameObject> RootGameObjects()
        {
            var list = new List<GameObject>();
            foreach (GameObject go in s_GameObjects)
                if (!go.m_Destroyed && ReferenceEquals(go.m_Transform.m_Parent, null)) list.Add(go);
            return list;
        }

        internal static int RootIndex(GameObject go) => Math.Max(0, RootGameObjects().IndexOf(go));

        /// <summary>Destroys every root object not kept by DontDestroyOnLoad (for scene loads).</summary>
        internal static void DestroySceneObjects()
        {
            foreach (GameObject go in RootGameObjects())
                if (!go.m_DontDestroyOnLoad) DestroyNow(go);
            Time.s_TimeSinceLevelLoad = 0;
        }

        internal static GameObject FindGameObject(string name)
        {
            if (name == null) return null;
            bool rooted = name.StartsWith("/");
            string[] parts = name.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return null;
            foreach (GameObject go in s_GameObjects.ToArray())
            {
                if (go.m_Destroyed || !go.activeInHierarchy) continue;
                Transform t = go.m_Transform;
                bool ok = true;
                for (int i = parts.Length - 1; i >= 0; i--)
                {
                    if (t == null || t.m_GameObject.m_Name != parts[i]) { ok = false; break; }
                    if (i > 0) t = t.m_Parent;
                }
                if (!ok) continue;
                if (rooted && !ReferenceEquals(t.m_Parent, null)) continue;
                return go;
            }
            return null;
        }

        internal static IEnumerable<Object> FindObjects(Type type, bool includeInactive)
        {
            foreach (GameObject go in s_GameObjects.ToArray())
            {
                if (go.m_Destroyed || (!includeInactive && !go.activeInHierarchy)) continue;
                if (type.IsInstanceOfType(go)) { yield return go; continue; }
                foreach (Component c in go.m_Components.ToArray())
                    if (!c.m_Destroyed && type.IsInstanceOfType(c)) yield return c;
            }
        }

        // ------------------------------------------------------------------ lifecycle

        internal static void OnComponentAdded(Component c)
        {
            if (!(c is MonoBehaviour mb)) return;
            GameObject go = c.m_GameObject;
            if (go.m_IsAsset) return;
            s_Behaviours.Add(mb);
            if (go.activeInHierarchy)
            {
                DoAwake(mb);
                if (mb.m_Enabled && !mb.m_Destroyed && go.activeInHierarchy) Message(mb, "OnEnable");
            }
        }

        /// <summary>Brings clones built in asset mode into the scene: registers them and wakes what is active.</summary>
        internal static void AddToScene(GameObject root)
        {
            var all = new List<GameObject>();
            Collect(root, all);
            foreach (GameObject go in all)
            {
                go.m_IsAsset = false;
                s_GameObjects.Add(go);
                foreach (Component c in go.m_Components)
                {
                    if (c is MonoBehaviour mb) s_Behaviours.Add(mb);
                    else c.OnAddedInternal();
                }
            }
            if (root.activeInHierarchy) ActivateTree(root);
        }

        static void Collect(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform ch in go.m_Transform.m_Children) Collect(ch.m_GameObject, into);
        }

        static void DoAwake(MonoBehaviour mb)
        {
            if (mb.m_Awoken) return;
            mb.m_Awoken = true;
            Message(mb, "Awake");
        }

        internal static void OnActiveChanged(GameObject go, bool nowActive)
        {
            if (go.m_IsAsset) return;
            if (nowActive) ActivateTree(go);
            else DeactivateTree(go, true);
        }

        static void ActivateTree(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || mb.m_Destroyed) continue;
                if (!go.activeInHierarchy) return;
                DoAwake(mb);
                if (mb.m_Enabled && !mb.m_Destroyed && go.activeInHierarchy) Message(mb, "OnEnable");
            }
            foreach (Transform ch in go.m_Transform.m_Children.ToArray())
                if (ch.m_GameObject.m_ActiveSelf && ch.m_GameObject.activeInHierarchy) ActivateTree(ch.m_GameObject);
        }

        static void DeactivateTree(GameObject go, bool isRoot)
        {
            if (!isRoot && !go.m_ActiveSelf) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || mb.m_Destroyed) continue;
                StopCoroutines(mb, x => true);
                if (mb.m_Awoken && mb.m_Enabled) Message(mb, "OnDisable");
            }
            foreach (Transform ch in go.m_Transform.m_Children.ToArray())
                DeactivateTree(ch.m_GameObject, false);
        }

        internal static void OnEnabledChanged(Behaviour b, bool value)
        {
            if (!(b is MonoBehaviour mb)) return;
            GameObject go = mb.m_GameObject;
            if (ReferenceEquals(go, null) || go.m_IsAsset || mb.m_Destroyed || !go.activeInHierarchy) return;
            if (value)
            {
                DoAwake(mb);
                Message(mb, "OnEnable");
            }
            else if (mb.m_Awoken) Message(mb, "OnDisable");
        }

        /// <summary>Calls Start on the behaviours enabled since the last frame's, as a frame does before the event system's input.</summary>
        public static void RunStarts()
        {
            for (int pass = 0; pass < 100; pass++)
            {
                bool any = false;
                foreach (MonoBehaviour b in s_Behaviours.ToArray())
                {
                    if (b.m_Started || b.m_Destroyed || !b.m_Awoken || !b.isActiveAndEnabled) continue;
                    b.m_Started = true;
                    any = true;
                    object r = Message(b, "Start");
                    if (r is IEnumerator e && !b.m_Destroyed && b.isActiveAndEnabled) StartCoroutine(b, e, "Start");
                }
                if (!any) break;
            }
        }

        // ------------------------------------------------------------------ destroy

        internal static void ScheduleDestroy(Object obj, float t)
        {
            if (obj is GameObject go && go.m_IsAsset)
            {
                Debug.LogError("Destroying assets is not permitted to avoid data loss.");
                return;
            }
            s_Destroys.Add(new KeyValuePair<Object, double>(obj, t > 0f ? Time.s_Time + t : double.NegativeInfinity));
        }

        static void RunDestroys()
        {
            if (s_Destroys.Count == 0) return;
            var due = new List<Object>();
            for (int i = 0; i < s_Destroys.Count; i++)
            {
                if (s_Destroys[i].Value <= Time.s_Time + 1e-6)
                {
                    due.Add(s_Destroys[i].Key);
                    s_Destroys.RemoveAt(i);
                    i--;
                }
            }
            foreach (Object o in due)
                if (!Object.IsNull(o)) DestroyNow(o);
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            switch (obj)
            {
                case GameObject go:
                    if (!go.m_IsAsset && go.activeInHierarchy) DeactivateTree(go, true);
                    DestroyTree(go);
                    Transform p = go.m_Transform.m_Parent;
                    if (!ReferenceEquals(p, null)) p.m_Children.Remove(go.m_Transform);
                    break;
                case Transform t:
                    Debug.LogError("Can't destroy Transform component of '" + t.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead. Destroying the transform component is not allowed.");
                    break;
                case Component c:
                    DestroyComponent(c, true);
                    c.m_GameObject.m_Components.Remove(c);
                    break;
                default:
                    // Objects that are neither GameObjects nor components are only flagged as
                    // destroyed here, so no OnDisable or OnDestroy reaches them, whereas Unity
                    // sends both to a destroyed ScriptableObject.
                    obj.m_Destroyed = true;
                    break;
            }
        }

        static void DestroyTree(GameObject go)
        {
            if (go.m_Destroyed) return;
            foreach (Transform ch in go.m_Transform.m_Children.ToArray()) DestroyTree(ch.m_GameObject);
            foreach (Component c in go.m_Components.ToArray()) DestroyComponent(c, false);
            go.m_Destroyed = true;
            s_GameObjects.Remove(go);
        }

        static void DestroyComponent(Component c, bool callDisable)
        {
            if (c.m_Destroyed) return;
            if (c is MonoBehaviour mb && !c.m_GameObject.m_IsAsset)
            {
                StopCoroutines(mb, x => true);
                if (callDisable && mb.m_Awoken && mb.m_Enabled && c.m_GameObject.activeInHierarchy) Message(mb, "OnDisable");
                if (mb.m_Awoken) Message(mb, "OnDestroy");
                CancelInvoke(mb, null);
                s_Behaviours.Remove(mb);
            }
            c.m_Destroyed = true;
        }

        // ------------------------------------------------------------------ messages

        internal static object Message(MonoBehaviour b, string name)
        {
            // OnEnable and OnDisable take turns, as in Unity: an activation that reaches a behaviour already enabled (one a callback has just created and activated) sends nothing.
            if (name == "OnEnable" || name == "OnDisable")
            {
                if (b.m_EnableSent == (name == "OnEnable")) return null;
                b.m_EnableSent = name == "OnEnable";
            }
            MethodInfo m = LifecycleMethod(b.GetType(), name);
            return m == null ? null : Call(m, b);
        }

        static MethodInfo LifecycleMethod(Type type, string name)
        {
            string key = type.AssemblyQualifiedName + ":" + name;
            if (s_MessageCache.TryGetValue(key, out MethodInfo m)) return m;
            m = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (mi.Name == name && mi.GetParameters().Length == 0 && !mi.IsGenericMethodDefinition) { m = mi; break; }
                if (m != null) break;
            }
            s_MessageCache[key] = m;
            return m;
        }

        /// <summary>A method by name with no parameter, or with one that takes value.</summary>
        internal static MethodInfo FindMethod(Type type, string name, object value)
        {
            MethodInfo zero = null, one = null;
            for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
            {
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (mi.Name != name || mi.IsGenericMethodDefinition) continue;
                    ParameterInfo[] ps = mi.GetParameters();
                    if (ps.Length == 1 && one == null && (value == null ? !ps[0].ParameterType.IsValueType || Nullable.GetUnderlyingType(ps[0].ParameterType) != null : ps[0].ParameterType.IsInstanceOfType(value)))
                        one = mi;
                    if (ps.Length == 0 && zero == null) zero = mi;
                }
            }
            return value == null ? (zero ?? one) : (one ?? zero);
        }

        internal static object Call(MethodInfo m, object target, params object[] args)
        {
            try
            {
                return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : args, null);
            }
            catch (Exception e)
            {
                Report(e);
                return null;
            }
        }

        internal static void Report(Exception e)
        {
            if (Exceptions.Count >= 1000) Exceptions.RemoveAt(0);
            Exceptions.Add(e);
            Debug.LogException(e);
        }

        internal static bool SendMessageTo(GameObject go, string methodName, object value)
        {
            if (Object.IsNull(go) || !go.activeInHierarchy) return false;
            bool received = false;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.m_Destroyed) continue;
                MethodInfo m = FindMethod(c.GetType(), methodName, value);
                if (m == null) continue;
                received = true;
                Call(m, c, value);
            }
            return received;
        }

        internal static void Quit()
        {
            QuitRequested = true;
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (!b.m_Destroyed) Message(b, "OnApplicationQuit");
        }

        // ------------------------------------------------------------------ coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null)
            {
                Debug.LogError("Coroutine couldn't be started: the routine is null.");
                return null;
            }
            GameObject go = owner.m_GameObject;
            if (owner.m_Destroyed || ReferenceEquals(go, null) || go.m_IsAsset || !go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + (ReferenceEquals(go, null) ? "" : go.m_Name) + "' is inactive!");
                return null;
            }
            var c = new Coroutine { m_Owner = owner, m_Root = routine, m_MethodName = methodName };
            c.m_Stack.Push(routine);
            s_Coroutines.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            while (!c.m_Done)
            {
                if (c.m_Stack.Count == 0) { c.m_Done = true; return; }
                IEnumerator top = c.m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Report(e); c.m_Done = true; return; }
                if (c.m_Done) return;
                if (!moved) { c.m_Stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { c.m_Stack.Push(nested); continue; }
                c.m_Wait = y;
                c.m_YieldFrame = Time.s_FrameCount;
                if (y is WaitForSeconds w) c.m_ResumeTime = Time.s_Time + w.m_Seconds;
                return;
            }
        }

        static bool Ready(Coroutine c, bool endOfFrame)
        {
            object w = c.m_Wait;
            if (w is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (Time.s_FrameCount <= c.m_YieldFrame) return false;
            if (w is WaitForSeconds) return Time.s_Time + 1e-6 >= c.m_ResumeTime;
            if (w is Coroutine other) return other.m_Done;
            if (w is AsyncOperation op) return op.isDone;
            // A WaitForFixedUpdate falls through to here like null or any other value, so the
            // coroutine resumes in a later frame's pass after Update; Unity resumes it after the
            // next FixedUpdate.
            return true;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Done) continue;
                MonoBehaviour o = c.m_Owner;
                if (o.m_Destroyed) { c.m_Done = true; continue; }
                if (!o.m_GameObject.activeInHierarchy) continue;
                if (Ready(c, endOfFrame)) Step(c);
            }
            s_Coroutines.RemoveAll(x => x.m_Done);
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in s_Coroutines)
                if (!c.m_Done && ReferenceEquals(c.m_Owner, owner) && match(c)) c.m_Done = true;
        }

        // ------------------------------------------------------------------ invoke

        internal static void AddInvoke(MonoBehaviour target, string methodName, float time, float repeat)
        {
            s_Invokes.Add(new InvokeEntry { target = target, method = methodName, time = Time.s_Time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour target, string methodName)
        {
            foreach (InvokeEntry e in s_Invokes)
                if (ReferenceEquals(e.target, target) && (methodName == null || e.method == methodName)) e.cancelled = true;
            s_Invokes.RemoveAll(e => e.cancelled);
        }

        internal static bool IsInvoking(MonoBehaviour target, string methodName)
        {
            foreach (InvokeEntry e in s_Invokes)
                if (!e.cancelled && ReferenceEquals(e.target, target) && (methodName == null || e.method == methodName)) return true;
            return false;
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (e.cancelled) continue;
                if (e.target.m_Destroyed) { e.cancelled = true; continue; }
                if (Time.s_Time + 1e-6 < e.time) continue;
                if (e.repeat > 0f) e.time += e.repeat; else e.cancelled = true;
                MethodInfo m = FindMethod(e.target.GetType(), e.method, null);
                if (m == null || m.GetParameters().Length != 0)
                {
                    Debug.LogError("Trying to Invoke method: " + e.target.GetType().Name + "." + e.method + " couldn't be called.");
                    continue;
                }
                Call(m, e.target);
            }
            s_Invokes.RemoveAll(e => e.cancelled);
        }
    }
}
