// Stand-in for the Unity engine: renderers, camera, light, particles, audio, canvas — plain components holding what is set on them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Components that mostly store what is set on them, with a little logic for camera coordinate
    /// conversion, audio timing from Time.s_Time and particle play flags.
    /// </summary>
    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        bool m_Enabled = true;

        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
        /// <summary>
        /// Visible here means enabled and active in the hierarchy, whereas Unity reports whether
        /// any camera currently draws the object.
        /// </summary>
        public bool isVisible => m_Enabled && gameObject.activeInHierarchy;
        public Material sharedMaterial { get => m_Materials.Length > 0 ? m_Materials[0] : null; set => m_Materials = value == null ? new Material[0] : new[] { value }; }
        public Material[] sharedMaterials { get => (Material[])m_Materials.Clone(); set => m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
        public Material material
        {
            // Unity makes and keeps a per-renderer copy of the shared material on first access.
            // This getter returns the shared material itself and only creates one when none is
            // set, so edits change every holder of that material.
            get
            {
                if (m_Materials.Length == 0) m_Materials = new[] { new Material((Shader)null) { name = "Default-Material (Instance)" } };
                return m_Materials[0];
            }
            set => sharedMaterial = value;
        }
        /// <summary>
        /// Returns a copy of the shared array without instancing each material, unlike Unity.
        /// </summary>
        public Material[] materials { get => sharedMaterials; set => sharedMaterials = value; }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public bool receiveShadows { get; set; } = true;
        public Rendering.ShadowCastingMode shadowCastingMode { get; set; } = Rendering.ShadowCastingMode.On;
        /// <summary>
        /// Always a zero-size box at the transform position, unlike Unity, which gives the
        /// world-space bounds of the drawn geometry.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
        readonly Dictionary<string, object> m_Block = new Dictionary<string, object>();
        /// <summary>
        /// The block is kept by reference, so later edits to it show up in GetPropertyBlock,
        /// whereas Unity copies the values at the time of the call.
        /// </summary>
        public void SetPropertyBlock(MaterialPropertyBlock properties) { m_LastBlock = properties; }
        public void GetPropertyBlock(MaterialPropertyBlock dest) { if (m_LastBlock != null) dest.CopyFrom(m_LastBlock); }
        MaterialPropertyBlock m_LastBlock;
    }

    public sealed class MaterialPropertyBlock
    {
        readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
        public bool isEmpty => m_Values.Count == 0;
        public void Clear() => m_Values.Clear();
        internal void CopyFrom(MaterialPropertyBlock o) { m_Values.Clear(); foreach (var kv in o.m_Values) m_Values[kv.Key] = kv.Value; }
        public void SetFloat(string name, float value) => m_Values[name] = value;
        public void SetFloat(int nameID, float value) => SetFloat(Shader.NameOf(nameID), value);
        public void SetColor(string name, Color value) => m_Values[name] = value;
        public void SetColor(int nameID, Color value) => SetColor(Shader.NameOf(nameID), value);
        public void SetVector(string name, Vector4 value) => m_Values[name] = value;
        public void SetVector(int nameID, Vector4 value) => SetVector(Shader.NameOf(nameID), value);
        public void SetTexture(string name, Texture value) => m_Values[name] = value;
        public void SetTexture(int nameID, Texture value) => SetTexture(Shader.NameOf(nameID), value);
        public float GetFloat(string name) => m_Values.TryGetValue(name, out object v) && v is float f ? f : 0f;
        public Color GetColor(string name) => m_Values.TryGetValue(name, out object v) && v is Color c ? c : Color.clear;
        public Vector4 GetVector(string name) => m_Values.TryGetValue(name, out object v) && v is Vector4 c ? c : Vector4.zero;
        public Texture GetTexture(string name) => m_Values.TryGetValue(name, out object v) ? v as Texture : null;
    }

    public sealed class MeshRenderer : Renderer { }

    public sealed class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
        /// <summary>
        /// mesh and sharedMesh are one object here, whereas Unity's mesh getter first makes an
        /// instance of the shared mesh.
        /// </summary>
        public Mesh sharedMesh { get => mesh; set => mesh = value; }
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
        public Vector2 size { get; set; }
    }

    public sealed class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[0];
        public int positionCount { get => m_Positions.Length; set => Array.Resize(ref m_Positions, Math.Max(0, value)); }
        public int numPositions { get => positionCount; set => positionCount = value; }
        public bool useWorldSpace { get; set; } = true;
        public bool loop { get; set; }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public void SetPosition(int index, Vector3 position) { if (index >= 0 && index < m_Positions.Length) m_Positions[index] = position; }
        public Vector3 GetPosition(int index) => m_Positions[index];
        public void SetPositions(Vector3[] positions) { for (int i = 0; i < positions.Length && i < m_Positions.Length; i++) m_Positions[i] = positions[i]; }
        public int GetPositions(Vector3[] positions) { int n = Math.Min(positions.Length, m_Positions.Length); Array.Copy(m_Positions, positions, n); return n; }
        public void SetVertexCount(int count) => positionCount = count;
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
    }

    public sealed class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public bool emitting { get; set; } = true;
        /// <summary>
        /// Does nothing, as this stub keeps no trail points.
        /// </summary>
        public void Clear() { }
    }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public sealed class Camera : Behaviour
    {
        static readonly List<Camera> s_All = new List<Camera>();

        public Camera() { s_All.Add(this); }

        public static Camera main
        {
            get
            {
                foreach (Camera c in s_All.ToArray())
                {
                    if (c.m_Destroyed) { s_All.Remove(c); continue; }
                    if (c.isActiveAndEnabled && !c.m_GameObject.m_IsAsset && c.CompareTag("MainCamera")) return c;
                }
                return null;
            }
        }
        /// <summary>
        /// Unity's current is the camera now rendering and is null outside rendering, but this
        /// returns main.
        /// </summary>
        public static Camera current => main;
        public static Camera[] allCameras
        {
            get
            {
                s_All.RemoveAll(c => c.m_Destroyed);
                return s_All.FindAll(c => c.isActiveAndEnabled && !c.m_GameObject.m_IsAsset).ToArray();
            }
        }
        public static int allCamerasCount => allCameras.Length;

        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public bool allowHDR { get; set; }
        public bool allowMSAA { get; set; }
        public bool useOcclusionCulling { get; set; } = true;
        public DepthTextureMode depthTextureMode { get; set; }
        public Rect pixelRect
        {
            get { Rect r = rect; return new Rect(r.x * ScreenW, r.y * ScreenH, r.width * ScreenW, r.height * ScreenH); }
            set => rect = new Rect(value.x / ScreenW, value.y / ScreenH, value.width / ScreenW, value.height / ScreenH);
        }
        float ScreenW => targetTexture != null ? targetTexture.width : Screen.width;
        float ScreenH => targetTexture != null ? targetTexture.height : Screen.height;
        public int pixelWidth => (int)pixelRect.width;
        public int pixelHeight => (int)pixelRect.height;
        public int scaledPixelWidth => pixelWidth;
        public int scaledPixelHeight => pixelHeight;
        float m_Aspect = -1f;
        public float aspect
        {
            get => m_Aspect > 0f ? m_Aspect : (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f);
            set => m_Aspect = value;
        }
        public void ResetAspect() { m_Aspect = -1f; }
        public Matrix4x4 worldToCameraMatrix => Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
        public Matrix4x4 cameraToWorldMatrix => worldToCameraMatrix.inverse;

        // camera-local half extents of the view at distance z
        Vector2 HalfExtents(float z)
        {
            float h = orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * z;
            return new Vector2(h * aspect, h);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Vector2 he = HalfExtents(local.z);
            float nx = he.x != 0f ? local.x / he.x : 0f, ny = he.y != 0f ? local.y / he.y : 0f;
            return new Vector3((nx + 1f) * 0.5f, (ny + 1f) * 0.5f, local.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector2 he = HalfExtents(position.z);
            Vector3 local = new Vector3((position.x * 2f - 1f) * he.x, (position.y * 2f - 1f) * he.y, position.z);
            return transform.position + transform.rotation * local;
        }
        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect pr = pixelRect;
            return new Vector3(pr.x + position.x * pr.width, pr.y + position.y * pr.height, position.z);
        }
        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect pr = pixelRect;
            return new Vector3(pr.width != 0f ? (position.x - pr.x) / pr.width : 0f, pr.height != 0f ? (position.y - pr.y) / pr.height : 0f, position.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 position) => ViewportToScreenPoint(WorldToViewportPoint(position));
        public Vector3 ScreenToWorldPoint(Vector3 position) => ViewportToWorldPoint(ScreenToViewportPoint(position));
        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 dir = orthographic ? transform.forward : (near - transform.position);
            return new Ray(near, dir);
        }
        public Ray ScreenPointToRay(Vector3 position) => ViewportPointToRay(ScreenToViewportPoint(position));

        /// <summary>
        /// No drawing happens, and targetTexture is never written.
        /// </summary>
        public void Render() { }
        public void RenderWithShader(Shader shader, string replacementTag) { }
        public void SetReplacementShader(Shader shader, string replacementTag) { }
        public void ResetReplacementShader() { }
        /// <summary>
        /// Copies only these fields and the transform pose, whereas Unity's CopyFrom also carries
        /// the remaining camera settings and the layer.
        /// </summary>
        public void CopyFrom(Camera other)
        {
            orthographic = other.orthographic; orthographicSize = other.orthographicSize; fieldOfView = other.fieldOfView;
            nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane; depth = other.depth; cullingMask = other.cullingMask;
            clearFlags = other.clearFlags; backgroundColor = other.backgroundColor; rect = other.rect; targetTexture = other.targetTexture;
            transform.position = other.transform.position; transform.rotation = other.transform.rotation;
        }
    }

    [Flags]
    public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }

    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
    public enum LightShadows { None = 0, Hard = 1, Soft = 2 }

    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public LightShadows shadows { get; set; }
        public float shadowStrength { get; set; } = 1f;
        public int cullingMask { get; set; } = -1;
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    public sealed class AudioSource : Behaviour
    {
        bool m_Playing, m_Paused;
        double m_StartTime;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public int priority { get; set; } = 128;
        public float spatialBlend { get; set; }
        public float panStereo { get; set; }
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public bool ignoreListenerPause { get; set; }
        public bool ignoreListenerVolume { get; set; }
        public float time
        {
            // Position is elapsed Time.s_Time since Play, ignoring pitch and paused spans, unlike
            // Unity.
            get => m_Playing ? (float)(Time.s_Time - m_StartTime) : 0f;
            set => m_StartTime = Time.s_Time - value;
        }
        public bool isPlaying
        {
            get
            {
                if (!m_Playing || m_Paused) return false;
                if (!loop && clip != null && clip.length > 0f && Time.s_Time - m_StartTime >= clip.length) m_Playing = false;
                return m_Playing;
            }
        }
        public void Play() { m_Playing = true; m_Paused = false; m_StartTime = Time.s_Time; }
        /// <summary>
        /// The delay is ignored and playback starts at once, unlike Unity; PlayScheduled likewise
        /// ignores its start time.
        /// </summary>
        public void Play(ulong delay) => Play();
        public void PlayDelayed(float delay) { Play(); m_StartTime += delay; }
        public void PlayScheduled(double time) => Play();
        /// <summary>
        /// One-shot and point playback do nothing and leave isPlaying unchanged, whereas Unity
        /// plays the clip.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { m_Playing = false; m_Paused = false; }
        public void Pause() { m_Paused = true; }
        public void UnPause() { m_Paused = false; }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
    }

    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }
    public enum ParticleSystemSimulationSpace { Local = 0, World = 1, Custom = 2 }
    public enum ParticleSystemScalingMode { Hierarchy = 0, Local = 1, Shape = 2 }

    public sealed class ParticleSystem : Component
    {
        bool m_Playing, m_Paused;
        internal float m_Time;
        internal float m_Duration = 5f;
        internal bool m_Loop = true;
        internal bool m_PlayOnAwake = true;
        internal float m_SimulationSpeed = 1f;
        internal MinMaxGradient m_StartColor = new MinMaxGradient(Color.white);
        internal MinMaxCurve m_StartSize = new MinMaxCurve(1f);
        internal MinMaxCurve m_StartLifetime = new MinMaxCurve(5f);
        internal MinMaxCurve m_StartSpeed = new MinMaxCurve(5f);
        internal MinMaxCurve m_StartDelay = new MinMaxCurve(0f);
        internal MinMaxCurve m_StartRotation = new MinMaxCurve(0f);
        internal int m_MaxParticles = 1000;
        internal bool m_EmissionEnabled = true;
        internal MinMaxCurve m_RateOverTime = new MinMaxCurve(10f);
        internal ParticleSystemSimulationSpace m_SimulationSpace;
        internal ParticleSystemScalingMode m_ScalingMode = ParticleSystemScalingMode.Local;

        public bool isPlaying => m_Playing && !m_Paused;
        public bool isPaused => m_Paused;
        public bool isStopped => !m_Playing;
        public bool isEmitting => m_Playing && !m_Paused && m_EmissionEnabled;
        /// <summary>
        /// Mirrors the playing flag only, so after Stop with StopEmitting this is false at once,
        /// whereas Unity stays alive until the last particle dies.
        /// </summary>
        public bool IsAlive() => m_Playing;
        public bool IsAlive(bool withChildren) => m_Playing;
        /// <summary>
        /// Nothing simulates particles: the count changes only through Emit, Clear and
        /// StopEmittingAndClear.
        /// </summary>
        public int particleCount { get; private set; }
        public float time { get => m_Time; set => m_Time = value; }
        public float duration => m_Duration;
        public bool loop { get => m_Loop; set => m_Loop = value; }
        public float playbackSpeed { get => m_SimulationSpeed; set => m_SimulationSpeed = value; }
        public Color startColor { get => m_StartColor.color; set => m_StartColor = new MinMaxGradient(value); }
        public float startSize { get => m_StartSize.constant; set => m_StartSize = new MinMaxCurve(value); }
        public float startLifetime { get => m_StartLifetime.constant; set => m_StartLifetime = new MinMaxCurve(value); }
        public float startSpeed { get => m_StartSpeed.constant; set => m_StartSpeed = new MinMaxCurve(value); }
        public float startDelay { get => m_StartDelay.constant; set => m_StartDelay = new MinMaxCurve(value); }
        public bool playOnAwake { get => m_PlayOnAwake; set => m_PlayOnAwake = value; }
        public uint randomSeed { get; set; }
        public bool useAutoRandomSeed { get; set; } = true;
        public MainModule main => new MainModule(this);
        public EmissionModule emission => new EmissionModule(this);

        IEnumerable<ParticleSystem> Systems(bool withChildren)
        {
            if (!withChildren) { yield return this; yield break; }
            foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>(true)) yield return p;
        }

        public void Play() => Play(true);
        public void Play(bool withChildren) { foreach (ParticleSystem p in Systems(withChildren)) { p.m_Playing = true; p.m_Paused = false; } }
        public void Stop() => Stop(true, ParticleSystemStopBehavior.StopEmitting);
        public void Stop(bool withChildren) => Stop(withChildren, ParticleSystemStopBehavior.StopEmitting);
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
        {
            foreach (ParticleSystem p in Systems(withChildren))
            {
                p.m_Playing = false; p.m_Paused = false;
                if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear) { p.particleCount = 0; p.m_Time = 0f; }
            }
        }
        public void Pause() => Pause(true);
        public void Pause(bool withChildren) { foreach (ParticleSystem p in Systems(withChildren)) if (p.m_Playing) p.m_Paused = true; }
        public void Clear() => Clear(true);
        public void Clear(bool withChildren) { foreach (ParticleSystem p in Systems(withChildren)) p.particleCount = 0; }
        public void Simulate(float t) => Simulate(t, true, true, true);
        public void Simulate(float t, bool withChildren) => Simulate(t, withChildren, true, true);
        public void Simulate(float t, bool withChildren, bool restart) => Simulate(t, withChildren, restart, true);
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep)
        {
            foreach (ParticleSystem p in Systems(withChildren))
            {
                p.m_Time = restart ? t : p.m_Time + t;
                if (p.m_Loop && p.m_Duration > 0f) p.m_Time %= p.m_Duration;
                p.m_Paused = true;
                p.m_Playing = true;
            }
        }
        public void Emit(int count) { particleCount = Math.Min(m_MaxParticles, particleCount + count); }

        public struct MainModule
        {
            readonly ParticleSystem m_PS;
            internal MainModule(ParticleSystem ps) { m_PS = ps; }
            public float duration { get => m_PS.m_Duration; set => m_PS.m_Duration = value; }
            public bool loop { get => m_PS.m_Loop; set => m_PS.m_Loop = value; }
            public bool playOnAwake { get => m_PS.m_PlayOnAwake; set => m_PS.m_PlayOnAwake = value; }
            public float simulationSpeed { get => m_PS.m_SimulationSpeed; set => m_PS.m_SimulationSpeed = value; }
            public MinMaxGradient startColor { get => m_PS.m_StartColor; set => m_PS.m_StartColor = value; }
            public MinMaxCurve startSize { get => m_PS.m_StartSize; set => m_PS.m_StartSize = value; }
            public MinMaxCurve startLifetime { get => m_PS.m_StartLifetime; set => m_PS.m_StartLifetime = value; }
            public MinMaxCurve startSpeed { get => m_PS.m_StartSpeed; set => m_PS.m_StartSpeed = value; }
            public MinMaxCurve startDelay { get => m_PS.m_StartDelay; set => m_PS.m_StartDelay = value; }
            public MinMaxCurve startRotation { get => m_PS.m_StartRotation; set => m_PS.m_StartRotation = value; }
            public int maxParticles { get => m_PS.m_MaxParticles; set => m_PS.m_MaxParticles = value; }
            public ParticleSystemSimulationSpace simulationSpace { get => m_PS.m_SimulationSpace; set => m_PS.m_SimulationSpace = value; }
            public ParticleSystemScalingMode scalingMode { get => m_PS.m_ScalingMode; set => m_PS.m_ScalingMode = value; }
            public bool useUnscaledTime { get; set; }
        }

        public struct EmissionModule
        {
            readonly ParticleSystem m_PS;
            internal EmissionModule(ParticleSystem ps) { m_PS = ps; }
            public bool enabled { get => m_PS.m_EmissionEnabled; set => m_PS.m_EmissionEnabled = value; }
            public MinMaxCurve rateOverTime { get => m_PS.m_RateOverTime; set => m_PS.m_RateOverTime = value; }
        }

        public struct MinMaxCurve
        {
            public float constant { get; set; }
            public float constantMin { get; set; }
            public float constantMax { get; set; }
            public float curveMultiplier { get; set; }
            public MinMaxCurve(float constant) { this.constant = constant; constantMin = constant; constantMax = constant; curveMultiplier = 1f; }
            public MinMaxCurve(float min, float max) { constant = max; constantMin = min; constantMax = max; curveMultiplier = 1f; }
            public float Evaluate(float time) => constant;
            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }

        public struct MinMaxGradient
        {
            public Color color { get; set; }
            public Color colorMin { get; set; }
            public Color colorMax { get; set; }
            public MinMaxGradient(Color color) { this.color = color; colorMin = color; colorMax = color; }
            public MinMaxGradient(Color min, Color max) { color = max; colorMin = min; colorMax = max; }
            public Color Evaluate(float time) => color;
            public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
        }
    }

    public sealed class ParticleSystemRenderer : Renderer
    {
        public float lengthScale { get; set; } = 2f;
        public float velocityScale { get; set; }
        public float maxParticleSize { get; set; } = 0.5f;
    }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }
}
