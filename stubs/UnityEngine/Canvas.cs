// Stand-in for the Unity engine: Canvas, CanvasGroup, CanvasRenderer, RectTransformUtility and text layout enums.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }

    [Flags]
    public enum AdditionalCanvasShaderChannels { None = 0, TexCoord1 = 1, TexCoord2 = 2, TexCoord3 = 4, Normal = 8, Tangent = 16 }

    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }
    public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }
    public enum VerticalWrapMode { Truncate = 0, Overflow = 1 }

    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    public interface ISerializationCallbackReceiver
    {
        void OnBeforeSerialize();
        void OnAfterDeserialize();
    }

    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
        public static event WillRenderCanvases willRenderCanvases;

        static readonly List<Canvas> s_All = new List<Canvas>();
        RenderMode m_RenderMode = RenderMode.ScreenSpaceOverlay;
        float m_ScaleFactor = 1f;

        public Canvas() { s_All.Add(this); }

        public RenderMode renderMode { get => m_RenderMode; set { m_RenderMode = value; UpdateRootRect(); } }
        public Camera worldCamera { get; set; }
        public float scaleFactor { get => m_ScaleFactor; set { m_ScaleFactor = value > 0f ? value : 1f; UpdateRootRect(); } }
        public float referencePixelsPerUnit { get; set; } = 100f;
        public float planeDistance { get; set; } = 100f;
        public bool pixelPerfect { get; set; }
        public bool overrideSorting { get; set; }
        public bool overridePixelPerfect { get; set; }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int targetDisplay { get; set; }
        public int renderOrder => sortingOrder;
        public AdditionalCanvasShaderChannels additionalShaderChannels { get; set; }
        public Rect pixelRect => new Rect(0f, 0f, Screen.width, Screen.height);
        public bool isRootCanvas
        {
            get
            {
                for (Transform t = transform.parent; t != null; t = t.parent)
                    foreach (Canvas c in t.GetComponents<Canvas>()) if (c.enabled) return false;
                return true;
            }
        }
        public Canvas rootCanvas
        {
            get
            {
                Canvas root = this;
                for (Transform t = transform.parent; t != null; t = t.parent)
                {
                    Canvas c = t.GetComponent<Canvas>();
                    if (c != null) root = c;
                }
                return root;
            }
        }

        public static void ForceUpdateCanvases() => RaiseWillRenderCanvases();

        internal static void RaiseWillRenderCanvases()
        {
            UpdateAll();
            try { willRenderCanvases?.Invoke(); }
            catch (Exception e) { EngineLoop.Report(e); }
        }

        /// <summary>
        /// Each call builds a new Material with no shader in this stub, whereas Unity hands back
        /// its shared built-in default UI material.
        /// </summary>
        public static Material GetDefaultCanvasMaterial() => new Material((Shader)null) { name = "Default UI Material" };
        public static Material GetETC1SupportedCanvasMaterial() => GetDefaultCanvasMaterial();

        internal override void OnAddedInternal() => UpdateRootRect();

        internal static void UpdateAll()
        {
            s_All.RemoveAll(c => c.m_Destroyed);
            foreach (Canvas c in s_All.ToArray())
                if (!ReferenceEquals(c.m_GameObject, null)) c.UpdateRootRect();
        }

        /// <summary>A root screen-space canvas covers the screen, as Unity drives it.</summary>
        internal void UpdateRootRect()
        {
            if (ReferenceEquals(m_GameObject, null) || !(transform is RectTransform rt) || !isRootCanvas) return;
            if (m_RenderMode == RenderMode.WorldSpace) return;
            Vector2 screen = new Vector2(Screen.width, Screen.height);
            rt.anchorMin = Vector2.zero;
            rt.anchorMax = Vector2.zero;
            rt.pivot = new Vector2(0.5f, 0.5f);
            rt.sizeDelta = screen / m_ScaleFactor;
            Camera cam = worldCamera;
            if (m_RenderMode == RenderMode.ScreenSpaceCamera && cam != null)
            {
                float worldHeight = cam.orthographic ? cam.orthographicSize * 2f : 2f * planeDistance * (float)Math.Tan(cam.fieldOfView * 0.5f * Mathf.Deg2Rad);
                float s = screen.y > 0f ? worldHeight / (screen.y / m_ScaleFactor) : 1f;
                rt.localScale = new Vector3(s, s, s);
                rt.rotation = cam.transform.rotation;
                rt.position = cam.transform.position + cam.transform.forward * planeDistance;
            }
            else
            {
                rt.localScale = new Vector3(m_ScaleFactor, m_ScaleFactor, m_ScaleFactor);
                rt.rotation = Quaternion.identity;
                rt.position = new Vector3(screen.x / 2f, screen.y / 2f, 0f);
            }
        }
    }

    public sealed class CanvasGroup : Behaviour, ICanvasRaycastFilter
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) => blocksRaycasts;
    }

    public sealed class CanvasRenderer : Component
    {
        Color m_Color = Color.white;
        Material m_Material;
        Texture m_Texture;

        public bool cull { get; set; }
        public bool cullTransparentMesh { get; set; }
        /// <summary>
        /// Always false in this stub, whereas Unity reports whether the renderer has moved since
        /// the last rebuild.
        /// </summary>
        public bool hasMoved => false;
        public bool hasPopInstruction { get; set; }
        public int materialCount { get; set; }
        /// <summary>
        /// Both depths are fixed at 0 in this stub, unlike Unity, which gives the renderer's draw
        /// depth in the canvas.
        /// </summary>
        public int absoluteDepth => 0;
        public int relativeDepth => 0;
        public void SetColor(Color color) => m_Color = color;
        public Color GetColor() => m_Color;
        public void SetAlpha(float alpha) => m_Color.a = alpha;
        public float GetAlpha() => m_Color.a;
        public float GetInheritedAlpha()
        {
            float a = m_Color.a;
            for (Transform t = transform; t != null; t = t.parent)
                foreach (CanvasGroup g in t.GetComponents<CanvasGroup>())
                {
                    if (!g.enabled) continue;
                    a *= g.alpha;
                    if (g.ignoreParentGroups) return a;
                }
            return a;
        }
        /// <summary>
        /// The index is ignored and only one material is kept, so GetMaterial(int) returns it for
        /// every index, unlike Unity, which stores a material per slot.
        /// </summary>
        public void SetMaterial(Material material, int index) => m_Material = material;
        public void SetMaterial(Material material, Texture texture) { m_Material = material; m_Texture = texture; }
        public Material GetMaterial() => m_Material;
        public Material GetMaterial(int index) => m_Material;
        public void SetTexture(Texture texture) => m_Texture = texture;
        public void SetAlphaTexture(Texture texture) { }
        /// <summary>
        /// SetMesh, Clear, the clipping calls and SetPopMaterial do nothing in this stub, whereas
        /// Unity uploads, clears and clips the geometry it renders.
        /// </summary>
        public void SetMesh(Mesh mesh) { }
        public void Clear() { }
        public void EnableRectClipping(Rect rect) { }
        public void DisableRectClipping() { }
        public void SetPopMaterial(Material material, int index) { }
    }

    public sealed class RectTransformUtility
    {
        static Ray ScreenRay(Camera cam, Vector2 screenPos)
            => cam != null ? cam.ScreenPointToRay(screenPos) : new Ray(new Vector3(screenPos.x, screenPos.y, -10000f), Vector3.forward);

        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = Vector3.zero;
            Ray ray = ScreenRay(cam, screenPoint);
            var plane = new Plane(rect.rotation * Vector3.back, rect.position);
            float vdot = Vector3.Dot(ray.direction, plane.normal);
            if (Mathf.Approximately(vdot, 0f)) return false;
            float enter = (-Vector3.Dot(ray.origin, plane.normal) - plane.distance) / vdot;
            worldPoint = ray.GetPoint(enter);
            return true;
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            if (ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out Vector3 world))
            {
                localPoint = rect.InverseTransformPoint(world);
                return true;
            }
            return false;
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint) => RectangleContainsScreenPoint(rect, screenPoint, null);
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
            => ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out Vector2 local) && rect.rect.Contains(local);

        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
            => cam == null ? new Vector2(worldPoint.x, worldPoint.y) : (Vector2)cam.WorldToScreenPoint(worldPoint);

        public static Ray ScreenPointToRay(Camera cam, Vector2 screenPos) => ScreenRay(cam, screenPos);

        /// <summary>
        /// Both helpers return their input unchanged in this stub, whereas Unity snaps the point or
        /// rect to screen pixels.
        /// </summary>
        public static Vector2 PixelAdjustPoint(Vector2 point, Transform elementTransform, Canvas canvas) => point;
        public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas) => rectTransform.rect;

        public static Bounds CalculateRelativeRectTransformBounds(Transform root, Transform child)
        {
            var corners = new Vector3[4];
            Matrix4x4 toLocal = root.worldToLocalMatrix;
            bool any = false;
            var b = new Bounds();
            foreach (RectTransform rt in child.GetComponentsInChildren<RectTransform>(false))
            {
                rt.GetWorldCorners(corners);
                foreach (Vector3 c in corners)
                {
                    Vector3 p = toLocal.MultiplyPoint3x4(c);
                    if (!any) { b = new Bounds(p, Vector3.zero); any = true; } else b.Encapsulate(p);
                }
            }
            return b;
        }
        public static Bounds CalculateRelativeRectTransformBounds(Transform trans) => CalculateRelativeRectTransformBounds(trans, trans);

        public static void FlipLayoutOnAxis(RectTransform rect, int axis, bool keepPositioning, bool recursive)
        {
            if (rect == null) return;
            if (recursive)
                for (int i = 0; i < rect.childCount; i++)
                    if (rect.GetChild(i) is RectTransform ch) FlipLayoutOnAxis(ch, axis, false, true);
            Vector2 pivot = rect.pivot; pivot[axis] = 1f - pivot[axis]; rect.pivot = pivot;
            if (keepPositioning) return;
            Vector2 ap = rect.anchoredPosition; ap[axis] = -ap[axis]; rect.anchoredPosition = ap;
            Vector2 amin = rect.anchorMin, amax = rect.anchorMax;
            float t = amin[axis]; amin[axis] = 1f - amax[axis]; amax[axis] = 1f - t;
            rect.anchorMin = amin; rect.anchorMax = amax;
        }
        public static void FlipLayoutAxes(RectTransform rect, bool keepPositioning, bool recursive)
        {
            if (rect == null) return;
            if (recursive)
                for (int i = 0; i < rect.childCount; i++)
                    if (rect.GetChild(i) is RectTransform ch) FlipLayoutAxes(ch, false, true);
            rect.pivot = Swap(rect.pivot);
            rect.sizeDelta = Swap(rect.sizeDelta);
            if (keepPositioning) return;
            rect.anchoredPosition = Swap(rect.anchoredPosition);
            rect.anchorMin = Swap(rect.anchorMin);
            rect.anchorMax = Swap(rect.anchorMax);
        }
        static Vector2 Swap(Vector2 v) => new Vector2(v.y, v.x);
    }
}
