// Stand-in for the Unity engine: Resources and AssetBundle loads read files under src/Assets/Resources; a prefab with no file is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class Resources
    {
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
        static readonly string[] s_TextExtensions = { ".bytes", ".txt", ".json", ".xml", ".csv", ".yaml", ".html", ".htm", ".fnt", "" };
        static string s_Root;

        /// <summary>
        /// The Resources folder: UNITY_RESOURCES_ROOT, else the first src/Assets/Resources found walking up from the
        /// current directory, then from AppContext.BaseDirectory. Null when none is found.
        /// </summary>
        public static string RootPath
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("UNITY_RESOURCES_ROOT");
                if (!string.IsNullOrEmpty(env)) return env;
                if (s_Root != null) return s_Root;
                s_Root = Search(Directory.GetCurrentDirectory()) ?? Search(AppContext.BaseDirectory);
                return s_Root;
            }
        }

        static string Search(string start)
        {
            for (DirectoryInfo d = string.IsNullOrEmpty(start) ? null : new DirectoryInfo(start); d != null; d = d.Parent)
            {
                string candidate = Path.Combine(d.FullName, "src", "Assets", "Resources");
                if (Directory.Exists(candidate)) return candidate;
            }
            return null;
        }

        internal static void ClearCache()
        {
            s_Cache.Clear();
            s_Root = null;
        }

        static string Normalize(string path) => (path ?? "").Replace('\\', '/').Trim('/');

        /// <summary>The file for a Resources path: NAME.bytes, NAME.txt, NAME.json … or NAME itself (case-insensitive fallback).</summary>
        internal static string FindFile(string path)
        {
            string root = RootPath;
            if (root == null) return null;
            path = Normalize(path);
            foreach (string ext in s_TextExtensions)
            {
                string f = Path.Combine(root, path + ext);
                if (File.Exists(f)) return f;
            }
            // case-insensitive fallback
            string dir = Path.GetDirectoryName(Path.Combine(root, path));
            string file = Path.GetFileName(path);
            if (!Directory.Exists(dir)) dir = FindDirIgnoreCase(root, Path.GetDirectoryName(path));
            if (dir == null || !Directory.Exists(dir)) return null;
            foreach (string ext in s_TextExtensions)
                foreach (string f in Directory.GetFiles(dir))
                    if (string.Equals(Path.GetFileName(f), file + ext, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }

        static string FindDirIgnoreCase(string root, string rel)
        {
            string cur = root;
            if (string.IsNullOrEmpty(rel)) return root;
            foreach (string part in rel.Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Directory.Exists(cur) ? Directory.GetDirectories(cur).FirstOrDefault(d => string.Equals(Path.GetFileName(d), part, StringComparison.OrdinalIgnoreCase)) : null;
                if (next == null) return null;
                cur = next;
            }
            return cur;
        }

        static string LastName(string path)
        {
            path = Normalize(path);
            int i = path.LastIndexOf('/');
            return i < 0 ? path : path.Substring(i + 1);
        }

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path) => Load(path, typeof(Object));

        public static Object Load(string path, Type systemTypeInstance)
        {
            Type type = systemTypeInstance ?? typeof(Object);
            path = Normalize(path);
            if (type == typeof(TextAsset) || type == typeof(Object))
            {
                Object cached;
                if (s_Cache.TryGetValue("text:" + path, out cached) && !Object.IsNull(cached)) return cached;
                string file = FindFile(path);
                if (file != null)
                {
                    var ta = new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
                    s_Cache["text:" + path] = ta;
                    return ta;
                }
                if (type == typeof(TextAsset)) return null;
            }
            // A GameObject or plain Object request with no matching file gets a blank placeholder
            // prefab in this stub, unlike Unity, which returns null when nothing exists at the
            // path. A Component type gets a placeholder component on such a prefab.
            if (type == typeof(GameObject) || type == typeof(Object)) return LoadPrefab(path);
            if (typeof(Component).IsAssignableFrom(type)) return PrefabComponent(LoadPrefab(path), type);
            if (type.IsAbstract || !typeof(Object).IsAssignableFrom(type)) return null;
            string key = type.FullName + ":" + path;
            if (s_Cache.TryGetValue(key, out Object asset) && !Object.IsNull(asset)) return asset;
            // In this stub, any other concrete Object type with no asset gets a new instance,
            // cached by type and path. Unity returns null for a path with no asset of that type.
            asset = typeof(ScriptableObject).IsAssignableFrom(type) ? ScriptableObject.CreateInstance(type) : (Object)ObjectCloner.NewInstance(type);
            asset.name = LastName(path);
            s_Cache[key] = asset;
            return asset;
        }

        static GameObject LoadPrefab(string path)
        {
            string key = "prefab:" + path;
            if (s_Cache.TryGetValue(key, out Object o) && !Object.IsNull(o)) return (GameObject)o;
            GameObject go = Placeholder.CreatePrefab(LastName(path));
            s_Cache[key] = go;
            return go;
        }

        static Component PrefabComponent(GameObject prefab, Type type)
        {
            Component c = prefab.GetComponent(type);
            if (c != null || type.IsAbstract) return c;
            return Placeholder.AddFilled(prefab, type);
        }

        public static T[] LoadAll<T>(string path) where T : Object => LoadAll(path, typeof(T)).Cast<T>().ToArray();
        public static Object[] LoadAll(string path) => LoadAll(path, typeof(Object));
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            var list = new List<Object>();
            string root = RootPath;
            Type type = systemTypeInstance ?? typeof(Object);
            if (root == null) return list.ToArray();
            path = Normalize(path);
            string dir = Path.Combine(root, path);
            if (Directory.Exists(dir))
            {
                if (type == typeof(TextAsset) || type == typeof(Object))
                    foreach (string f in Directory.GetFiles(dir).OrderBy(x => x, StringComparer.Ordinal))
                    {
                        if (f.EndsWith(".meta")) continue;
                        string rel = (path.Length == 0 ? "" : path + "/") + Path.GetFileNameWithoutExtension(f);
                        Object a = Load(rel, typeof(TextAsset));
                        if (a != null) list.Add(a);
                    }
            }
            else
            {
                Object a = FindFile(path) != null ? Load(path, type) : null;
                if (a != null && type.IsInstanceOfType(a)) list.Add(a);
            }
            return list.ToArray();
        }

        public static ResourceRequest LoadAsync(string path) => LoadAsync(path, typeof(Object));
        public static ResourceRequest LoadAsync<T>(string path) where T : Object => LoadAsync(path, typeof(T));
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            // The asset loads synchronously and the request is already complete on return, unlike
            // Unity, which loads in the background.
            var r = new ResourceRequest { m_Asset = Load(path, type) };
            r.Complete();
            return r;
        }

        public static T GetBuiltinResource<T>(string path) where T : Object => (T)GetBuiltinResource(typeof(T), path);
        /// <summary>
        /// In this stub, built-in resources resolve through the project Resources folder, not
        /// Unity's built-in engine resources.
        /// </summary>
        public static Object GetBuiltinResource(Type type, string path) => Load(path, type);

        /// <summary>
        /// This does nothing in this stub, unlike Unity, which unloads the asset from memory.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }

        /// <summary>
        /// This completes at once without freeing anything, unlike Unity, which unloads unused
        /// assets.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            var op = new AsyncOperation();
            op.Complete();
            return op;
        }

        public static T[] FindObjectsOfTypeAll<T>() where T : Object => FindObjectsOfTypeAll(typeof(T)).Cast<T>().ToArray();
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            var list = new List<Object>(EngineLoop.FindObjects(type, true));
            foreach (Object o in s_Cache.Values)
                if (!Object.IsNull(o) && type.IsInstanceOfType(o) && !list.Contains(o)) list.Add(o);
            return list.ToArray();
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset => m_Asset;
    }

    /// <summary>Builds the blank placeholder for a prefab that has no file.</summary>
    internal static class Placeholder
    {
        const int MaxDepth = 3;
        static readonly Assembly s_Engine = typeof(Object).Assembly;
        static Dictionary<string, Type> s_Types;
        static int s_AssemblyCount;

        internal static Type FindBehaviourType(string simpleName)
        {
            Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
            if (s_Types == null || (asms.Length != s_AssemblyCount && !s_Types.ContainsKey(simpleName)))
            {
                s_AssemblyCount = asms.Length;
                var d = new Dictionary<string, Type>();
                foreach (Assembly a in asms.OrderBy(a => a == s_Engine ? 1 : 0))
                {
                    Type[] types;
                    try { types = a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    catch (Exception) { continue; }
                    foreach (Type t in types)
                        if (typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && !d.ContainsKey(t.Name))
                            d[t.Name] = t;
                }
                s_Types = d;
            }
            if (s_Types.TryGetValue(simpleName, out Type r)) return r;
            // Bundle loads ask by lower-cased asset name, which Unity matches regardless of case.
            foreach (var pair in s_Types)
                if (string.Equals(pair.Key, simpleName, StringComparison.OrdinalIgnoreCase)) return pair.Value;
            return null;
        }

        internal static GameObject CreatePrefab(string name)
        {
            EngineLoop.s_AssetMode++;
            try
            {
                Type t = FindBehaviourType(name);
                var go = new GameObject(t != null ? t.Name : name);
                go.AddComponent(typeof(RectTransform));
                if (t != null)
                {
                    int budget = 2000;
                    Component c = go.AddComponent(t);
                    if (c != null) Fill(c, 0, new HashSet<Type>(), ref budget);
                }
                return go;
            }
            finally { EngineLoop.s_AssetMode--; }
        }

        internal static Component AddFilled(GameObject prefab, Type type)
        {
            EngineLoop.s_AssetMode++;
            try
            {
                int budget = 2000;
                Component c = prefab.AddComponent(type);
                if (c != null && c.GetType().Assembly != s_Engine) Fill(c, 0, new HashSet<Type>(), ref budget);
                return c;
            }
            finally { EngineLoop.s_AssetMode--; }
        }

        static void Fill(Component comp, int depth, HashSet<Type> stack, ref int budget)
        {
            stack.Add(comp.GetType());
            // A view written for a model behaviour (a base type's generic argument, e.g. Window<TModel>) has it on the same object: the prefab carries both.
            for (Type t = comp.GetType(); t != null && t.Assembly != s_Engine; t = t.BaseType)
                if (t.IsGenericType)
                    foreach (Type a in t.GetGenericArguments())
                        if (typeof(MonoBehaviour).IsAssignableFrom(a) && !a.IsAbstract && !a.ContainsGenericParameters && a.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                            && comp.gameObject.GetComponent(a) == null && budget-- > 0)
                        {
                            Component m = comp.gameObject.AddComponent(a);
                            if (m != null && !stack.Contains(a)) Fill(m, depth + 1, stack, ref budget);
                        }
            for (Type t = comp.GetType(); t != null && t.Assembly != s_Engine; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (!ObjectCloner.IsSerializedField(f, false)) continue;
                    Type ft = f.FieldType;
                    object value = f.GetValue(comp);
                    if (value is Object uo ? !Object.IsNull(uo) : value != null) continue;
                    if (ft == typeof(string)) { f.SetValue(comp, ""); continue; }
                    if (ft.IsArray && ft.GetArrayRank() == 1) { f.SetValue(comp, Array.CreateInstance(ft.GetElementType(), 0)); continue; }
                    if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) { f.SetValue(comp, Activator.CreateInstance(ft)); continue; }
                    if (ft == typeof(GameObject))
                    {
                        if (budget-- <= 0) continue;
                        f.SetValue(comp, NewChild(comp, f.Name));
                        continue;
                    }
                    if (typeof(Component).IsAssignableFrom(ft))
                    {
                        if (ft.IsAbstract || budget-- <= 0) continue;
                        GameObject child = NewChild(comp, f.Name);
                        Component c = typeof(Transform).IsAssignableFrom(ft) ? child.transform : child.AddComponent(ft);
                        f.SetValue(comp, c);
                        // A button in a prefab carries its Image and its label as a child Text, a slider its fill Image.
                        if (c is UnityEngine.UI.Button)
                        {
                            if (child.GetComponent(typeof(UnityEngine.UI.Image)) == null) child.AddComponent(typeof(UnityEngine.UI.Image));
                            NewChild(c, "Text").AddComponent(typeof(UnityEngine.UI.Text));
                        }
                        // A selectable in a prefab has its Image as its target graphic.
                        if (c is UnityEngine.UI.Selectable selectable && selectable.image == null)
                            selectable.image = (UnityEngine.UI.Image)(child.GetComponent(typeof(UnityEngine.UI.Image)) ?? child.AddComponent(typeof(UnityEngine.UI.Image)));
                        // A scroll view in a prefab carries its content.
                        if (c is UnityEngine.UI.ScrollRect scroll && scroll.content == null) scroll.content = (RectTransform)NewChild(c, "Content").transform;
                        if (c is UnityEngine.UI.Slider slider)
                        {
                            GameObject fill = NewChild(c, "Fill");
                            fill.AddComponent(typeof(UnityEngine.UI.Image));
                            slider.fillRect = (RectTransform)fill.transform;
                        }
                        if (c is MonoBehaviour && ft.Assembly != s_Engine && depth < MaxDepth && !stack.Contains(ft))
                            Fill(c, depth + 1, stack, ref budget);
                        else if (c is MonoBehaviour && ft.Assembly != s_Engine)
                            FillStrings(c);
                        continue;
                    }
                    if (!typeof(Object).IsAssignableFrom(ft) && !ft.IsValueType && ObjectCloner.IsSerializableType(ft, false))
                        f.SetValue(comp, ObjectCloner.NewInstance(ft));
                }
            }
            stack.Remove(comp.GetType());
        }

        /// <summary>Past the depth that gets parts, a script's serialized strings still load as "" (Unity never leaves them null).</summary>
        static void FillStrings(Component comp)
        {
            for (Type t = comp.GetType(); t != null && t.Assembly != s_Engine; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (f.FieldType == typeof(string) && f.GetValue(comp) == null && ObjectCloner.IsSerializedField(f, false)) f.SetValue(comp, "");
        }

        static GameObject NewChild(Component owner, string fieldName)
        {
            string n = fieldName.TrimStart('_');
            if (n.StartsWith("m_")) n = n.Substring(2);
            var go = new GameObject(n);
            go.AddComponent(typeof(RectTransform));
            go.transform.SetParentRaw(owner.transform);
            return go;
        }
    }

    public class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_Loaded = new List<AssetBundle>();
        bool m_Unloaded;

        /// <summary>
        /// This is fixed false in this stub, even for a scene bundle.
        /// </summary>
        public bool isStreamedSceneAssetBundle => false;

        static AssetBundle Open(string name)
        {
            var b = new AssetBundle { m_Name = name };
            s_Loaded.Add(b);
            return b;
        }

        public static AssetBundle LoadFromFile(string path) => LoadFromFile(path, 0u, 0ul);
        public static AssetBundle LoadFromFile(string path, uint crc) => LoadFromFile(path, crc, 0ul);
        /// <summary>
        /// The crc and offset are ignored and the file contents are never read. Assets are later
        /// served from the Resources folder by name, unlike Unity, which reads the bundle's own
        /// contents.
        /// </summary>
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            return Open(Path.GetFileName(path));
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path) => LoadFromFileAsync(path, 0u, 0ul);
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) => LoadFromFileAsync(path, crc, 0ul);
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc, ulong offset)
        {
            var r = new AssetBundleCreateRequest { m_Bundle = LoadFromFile(path, crc, offset) };
            r.Complete();
            return r;
        }

        public static AssetBundle LoadFromMemory(byte[] binary) => LoadFromMemory(binary, 0u);
        /// <summary>
        /// The bytes are never parsed, so any non-empty array opens a bundle. Unity returns null
        /// for data that is not a valid bundle.
        /// </summary>
        public static AssetBundle LoadFromMemory(byte[] binary, uint crc)
        {
            if (binary == null || binary.Length == 0) return null;
            return Open("memory");
        }

        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) => LoadFromMemoryAsync(binary, 0u);
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary, uint crc)
        {
            var r = new AssetBundleCreateRequest { m_Bundle = LoadFromMemory(binary, crc) };
            r.Complete();
            return r;
        }

        public static AssetBundle[] GetAllLoadedAssetBundles() => s_Loaded.ToArray();
        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
            foreach (AssetBundle b in s_Loaded.ToArray()) b.Unload(unloadAllObjects);
        }

        /// <summary>An asset name inside a bundle ("Assets/…/Resources/UI/X.prefab" or "X") as a Resources path.</summary>
        static string ResourcePath(string name)
        {
            string n = (name ?? "").Replace('\\', '/');
            int i = n.LastIndexOf("/resources/", StringComparison.OrdinalIgnoreCase);
            if (i >= 0) n = n.Substring(i + "/resources/".Length);
            else if (n.StartsWith("assets/", StringComparison.OrdinalIgnoreCase)) n = Path.GetFileName(n);
            string ext = Path.GetExtension(n);
            if (ext.Length > 0 && ext.Length <= 8) n = n.Substring(0, n.Length - ext.Length);
            return n;
        }

        public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));
        public T LoadAsset<T>(string name) where T : Object => LoadAsset(name, typeof(T)) as T;
        public Object LoadAsset(string name, Type type)
        {
            if (m_Unloaded || string.IsNullOrEmpty(name)) return null;
            if (name == "AssetBundleManifest" && (type == typeof(Object) || type == typeof(AssetBundleManifest)))
                return new AssetBundleManifest { m_Name = "AssetBundleManifest" };
            // In this stub, any bundle asset name resolves through Resources.Load, so a missing
            // asset can still yield a placeholder. Unity returns null for an asset the bundle does
            // not hold.
            return Resources.Load(ResourcePath(name), type);
        }

        public AssetBundleRequest LoadAssetAsync(string name) => LoadAssetAsync(name, typeof(Object));
        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object => LoadAssetAsync(name, typeof(T));
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            Object a = LoadAsset(name, type);
            var r = new AssetBundleRequest { m_Asset = a, m_All = a == null ? new Object[0] : new[] { a } };
            r.Complete();
            return r;
        }

        /// <summary>
        /// The LoadAllAssets, GetAllAssetNames and GetAllScenePaths calls always return empty
        /// arrays here, unlike Unity, which lists the bundle's contents.
        /// </summary>
        public Object[] LoadAllAssets() => new Object[0];
        public T[] LoadAllAssets<T>() where T : Object => new T[0];
        public Object[] LoadAllAssets(Type type) => new Object[0];
        public string[] GetAllAssetNames() => new string[0];
        public string[] GetAllScenePaths() => new string[0];
        /// <summary>
        /// This checks the Resources folder rather than the bundle's contents.
        /// </summary>
        public bool Contains(string name) => !m_Unloaded && Resources.FindFile(ResourcePath(name)) != null;

        /// <summary>
        /// The unloadAllLoadedObjects flag is ignored in this stub. Unity, when it is true, also
        /// destroys the objects already loaded from the bundle.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            m_Unloaded = true;
            s_Loaded.Remove(this);
            m_Destroyed = true;
        }
    }

    public class AssetBundleManifest : Object
    {
        /// <summary>
        /// Every manifest query returns empty results in this stub, unlike Unity, which reports the
        /// bundles and dependencies recorded at build time.
        /// </summary>
        public string[] GetAllAssetBundles() => new string[0];
        public string[] GetAllAssetBundlesWithVariant() => new string[0];
        public string[] GetAllDependencies(string assetBundleName) => new string[0];
        public string[] GetDirectDependencies(string assetBundleName) => new string[0];
        public Hash128 GetAssetBundleHash(string assetBundleName) => new Hash128();
    }

    public struct Hash128
    {
        /// <summary>
        /// This is always false in this stub, unlike Unity, where a hash taken from a built
        /// manifest is valid.
        /// </summary>
        public bool isValid => false;
        public override string ToString() => "00000000000000000000000000000000";
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_Bundle;
        public AssetBundle assetBundle => m_Bundle;
    }

    public class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;
        internal Object[] m_All;
        public Object asset => m_Asset;
        public Object[] allAssets => m_All;
    }
}
