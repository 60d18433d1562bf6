// Stand-in for the Unity engine: UnityEngine.SceneManagement (scenes hold the root objects made while they were active; no scene files exist, so a loaded scene starts empty).
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }

    public struct Scene
    {
        private readonly int m_Handle;

        internal Scene(int handle)
        {
            m_Handle = handle;
        }

        internal int handle => m_Handle;

        private SceneManager.SceneData Data => SceneManager.GetData(m_Handle);

        public string name => Data?.Name;

        public bool isLoaded => Data != null && Data.Loaded;

        public GameObject[] GetRootGameObjects() => SceneManager.GetRootGameObjects(this);
    }

    public static class SceneManager
    {
        internal sealed class SceneData
        {
            public int Handle;
            public string Name;
            public string Path;
            public int BuildIndex;
            public bool Loaded;
        }

        private static readonly List<string> s_BuildScenes = new List<string>();
        private static readonly Dictionary<int, SceneData> s_Scenes = new Dictionary<int, SceneData>();
        private static readonly Dictionary<GameObject, int> s_RootScene = new Dictionary<GameObject, int>(ReferenceEqualityComparer.Instance);
        private static int s_NextHandle = 1;
        private static int s_ActiveHandle;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        static SceneManager()
        {
            // Unity always has one scene open: the first one of the build.
            var first = CreateScene("SplashScene");
            first.Loaded = true;
            s_ActiveHandle = first.Handle;
        }

        internal static SceneData GetData(int handle) => s_Scenes.TryGetValue(handle, out var data) ? data : null;

        /// <summary>Scenes listed in the build: every scene that has been opened so far.</summary>
        public static int sceneCountInBuildSettings => s_BuildScenes.Count;

        internal static string GetScenePathByBuildIndex(int buildIndex) =>
            buildIndex >= 0 && buildIndex < s_BuildScenes.Count ? s_BuildScenes[buildIndex] : string.Empty;

        public static Scene GetActiveScene() => new Scene(s_ActiveHandle);

        public static bool SetActiveScene(Scene scene)
        {
            var data = GetData(scene.handle);
            if (data == null || !data.Loaded)
            {
                return false;
            }
            if (scene.handle == s_ActiveHandle)
            {
                return true;
            }
            AssignNewRoots();
            var previous = GetActiveScene();
            s_ActiveHandle = scene.handle;
            activeSceneChanged?.Invoke(previous, scene);
            return true;
        }

        public static Scene GetSceneByName(string name)
        {
            foreach (var data in s_Scenes.Values)
            {
                if (data.Loaded && (data.Name == name || data.Path == name))
                {
                    return new Scene(data.Handle);
                }
            }
            return default;
        }

        public static Scene GetSceneByPath(string scenePath)
        {
            foreach (var data in s_Scenes.Values)
            {
                if (data.Loaded && data.Path == scenePath)
                {
                    return new Scene(data.Handle);
                }
            }
            return default;
        }

        /// <summary>As in Unity, the scene is loaded at the start of the next frame.</summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            EngineLoop.Post(() => Load(sceneName, mode));
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            var operation = new AsyncOperation();
            // The load happens on the next frame, as in Unity.
            EngineLoop.Post(() =>
            {
                Load(sceneName, mode);
                operation.Complete();
            });
            return operation;
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            var scene = GetSceneByName(sceneName);
            if (GetData(scene.handle) == null || CountLoaded() <= 1)
            {
                return null;
            }
            var operation = new AsyncOperation();
            EngineLoop.Post(() =>
            {
                Unload(GetData(scene.handle));
                operation.Complete();
            });
            return operation;
        }

        internal static GameObject[] GetRootGameObjects(Scene scene)
        {
            AssignNewRoots();
            var roots = new List<GameObject>();
            foreach (var pair in s_RootScene)
            {
                if (pair.Value == scene.handle && pair.Key != null && pair.Key.transform.parent == null && !pair.Key.m_DontDestroyOnLoad)
                {
                    roots.Add(pair.Key);
                }
            }
            return roots.ToArray();
        }

        private static SceneData CreateScene(string sceneName)
        {
            // Any name loads here. An unknown name becomes the path Assets/Scenes/<name>.unity, is
            // appended to the build list and opens as an empty scene. In Unity, a scene missing
            // from the build settings is not loaded and an error is logged instead.
            string path = sceneName.Contains("/") ? sceneName : "Assets/Scenes/" + sceneName + ".unity";
            string name = System.IO.Path.GetFileNameWithoutExtension(path);
            int buildIndex = s_BuildScenes.IndexOf(path);
            if (buildIndex < 0)
            {
                s_BuildScenes.Add(path);
                buildIndex = s_BuildScenes.Count - 1;
            }
            var data = new SceneData { Handle = s_NextHandle++, Name = name, Path = path, BuildIndex = buildIndex };
            s_Scenes.Add(data.Handle, data);
            return data;
        }

        private static int CountLoaded()
        {
            int count = 0;
            foreach (var data in s_Scenes.Values)
            {
                if (data.Loaded) count++;
            }
            return count;
        }

        /// <summary>Root objects not yet placed belong to the scene that was active when they were made.</summary>
        private static void AssignNewRoots()
        {
            foreach (var root in EngineLoop.RootGameObjects())
            {
                if (!s_RootScene.ContainsKey(root) && !root.m_DontDestroyOnLoad)
                {
                    s_RootScene[root] = s_ActiveHandle;
                }
            }
        }

        private static void Load(string sceneName, LoadSceneMode mode)
        {
            AssignNewRoots();
            var previous = GetActiveScene();
            if (mode == LoadSceneMode.Single)
            {
                // Every open scene closes: all roots but the DontDestroyOnLoad ones go.
                EngineLoop.DestroySceneObjects();
                s_RootScene.Clear();
                foreach (var data in s_Scenes.Values)
                {
                    data.Loaded = false;
                }
            }
            var scene = CreateScene(sceneName);
            scene.Loaded = true;
            if (mode == LoadSceneMode.Single)
            {
                s_ActiveHandle = scene.Handle;
                activeSceneChanged?.Invoke(previous, new Scene(scene.Handle));
            }
            sceneLoaded?.Invoke(new Scene(scene.Handle), mode);
        }

        /// <summary>Destroys the scene's root objects; DontDestroyOnLoad objects belong to no scene and stay.</summary>
        private static void Unload(SceneData data)
        {
            data.Loaded = false;
            foreach (var pair in new List<KeyValuePair<GameObject, int>>(s_RootScene))
            {
                if (pair.Value == data.Handle)
                {
                    s_RootScene.Remove(pair.Key);
                    if (pair.Key != null && !pair.Key.m_DontDestroyOnLoad)
                    {
                        EngineLoop.DestroyNow(pair.Key);
                    }
                }
            }
            if (data.Handle == s_ActiveHandle)
            {
                // Another open scene becomes the active one.
                foreach (var other in s_Scenes.Values)
                {
                    if (other.Loaded)
                    {
                        var previous = new Scene(data.Handle);
                        s_ActiveHandle = other.Handle;
                        activeSceneChanged?.Invoke(previous, new Scene(other.Handle));
                        break;
                    }
                }
            }
        }
    }

    public static class SceneUtility
    {
        public static string GetScenePathByBuildIndex(int buildIndex) => SceneManager.GetScenePathByBuildIndex(buildIndex);
    }
}
