// Stand-in for the Unity engine: Input (state the host sets between frames), Random, Gizmos and GUI (no drawing).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }
    public enum TouchType { Direct = 0, Indirect = 1, Stylus = 2 }
    public enum IMECompositionMode { Auto = 0, On = 1, Off = 2 }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 rawPosition { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
        public float pressure { get; set; }
        public float maximumPossiblePressure { get; set; }
        public TouchType type { get; set; }
        public float radius { get; set; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
        A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
        N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
        Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279,
        PageUp = 280, PageDown = 281, F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290,
        F10 = 291, F11 = 292, F12 = 293, RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307,
        LeftAlt = 308, Menu = 319, Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
    }

    public class Input
    {
        static Vector3 s_MousePosition;
        static readonly bool[] s_Mouse = new bool[3];
        static readonly bool[] s_MousePrev = new bool[3];
        static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_KeysPrev = new HashSet<KeyCode>();
        static Touch[] s_Touches = new Touch[0];
        static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
        static Vector2 s_Scroll;
        static string s_InputString = "";

        // ---- what the host sets between frames ----
        /// <summary>Sets the pointer position (screen pixels) the next frames read.</summary>
        public static void SetMousePosition(Vector3 position) => s_MousePosition = position;
        /// <summary>Presses or releases a mouse button; GetMouseButtonDown/Up report the change for one frame.</summary>
        public static void SetMouseButton(int button, bool pressed) => s_Mouse[button] = pressed;
        /// <summary>Presses or releases a key; GetKeyDown/Up report the change for one frame.</summary>
        public static void SetKey(KeyCode key, bool pressed) { if (pressed) s_Keys.Add(key); else s_Keys.Remove(key); }
        /// <summary>The touches of the next frames.</summary>
        public static void SetTouches(params Touch[] touches) => s_Touches = touches ?? new Touch[0];
        public static void SetAxis(string axisName, float value) => s_Axes[axisName] = value;
        public static void SetMouseScrollDelta(Vector2 delta) => s_Scroll = delta;
        /// <summary>The characters typed during the next frame.</summary>
        public static void SetInputString(string text) => s_InputString = text ?? "";

        public static Vector3 mousePosition => s_MousePosition;
        public static Vector2 mouseScrollDelta => s_Scroll;
        /// <summary>
        /// Always true here, whereas Unity reports whether a mouse is actually connected.
        /// </summary>
        public static bool mousePresent => true;
        public static bool anyKey => s_Keys.Count > 0 || s_Mouse[0] || s_Mouse[1] || s_Mouse[2];
        public static bool anyKeyDown
        {
            get
            {
                foreach (KeyCode k in s_Keys) if (!s_KeysPrev.Contains(k)) return true;
                for (int i = 0; i < 3; i++) if (s_Mouse[i] && !s_MousePrev[i]) return true;
                return false;
            }
        }
        public static string inputString => s_InputString;
        /// <summary>
        /// Always empty here, whereas Unity returns the text an IME is still composing.
        /// </summary>
        public static string compositionString => "";
        public static Vector2 compositionCursorPos { get; set; }
        public static IMECompositionMode imeCompositionMode { get; set; }
        public static int touchCount => s_Touches.Length;
        public static Touch[] touches => (Touch[])s_Touches.Clone();
        public static bool touchSupported => true;
        public static bool multiTouchEnabled { get; set; } = true;
        public static bool simulateMouseWithTouches { get; set; } = true;
        public static bool backButtonLeavesApp { get; set; }
        /// <summary>
        /// Always zero here, whereas Unity returns the accelerometer reading.
        /// </summary>
        public static Vector3 acceleration => Vector3.zero;
        public static Touch GetTouch(int index) => s_Touches[index];

        public static bool GetMouseButton(int button) => s_Mouse[button];
        public static bool GetMouseButtonDown(int button) => s_Mouse[button] && !s_MousePrev[button];
        public static bool GetMouseButtonUp(int button) => !s_Mouse[button] && s_MousePrev[button];
        public static bool GetKey(KeyCode key) => s_Keys.Contains(key);
        public static bool GetKeyDown(KeyCode key) => s_Keys.Contains(key) && !s_KeysPrev.Contains(key);
        public static bool GetKeyUp(KeyCode key) => !s_Keys.Contains(key) && s_KeysPrev.Contains(key);
        /// <summary>
        /// The name is parsed as a KeyCode member name, ignoring case. Unity key names such as
        /// "left shift" therefore give false, as do unknown names, whereas Unity throws
        /// ArgumentException for an unknown name.
        /// </summary>
        public static bool GetKey(string name) => Enum.TryParse(name, true, out KeyCode k) && GetKey(k);
        public static bool GetKeyDown(string name) => Enum.TryParse(name, true, out KeyCode k) && GetKeyDown(k);
        public static bool GetKeyUp(string name) => Enum.TryParse(name, true, out KeyCode k) && GetKeyUp(k);
        /// <summary>
        /// An axis that was never set reads 0, whereas Unity throws ArgumentException for an axis
        /// not set up. The value comes back exactly as set, with no smoothing, so GetAxisRaw
        /// returns the same value.
        /// </summary>
        public static float GetAxis(string axisName) => s_Axes.TryGetValue(axisName, out float v) ? v : 0f;
        public static float GetAxisRaw(string axisName) => GetAxis(axisName);
        /// <summary>
        /// Buttons have no state of their own here. GetButton is true whenever the axis of that
        /// name is non-zero, and GetButtonDown and GetButtonUp always give false, unlike Unity.
        /// </summary>
        public static bool GetButton(string buttonName) => GetAxis(buttonName) != 0f;
        public static bool GetButtonDown(string buttonName) => false;
        public static bool GetButtonUp(string buttonName) => false;
        /// <summary>
        /// Only the SetAxis values are cleared; keys, mouse buttons and touches stay held, unlike
        /// Unity.
        /// </summary>
        public static void ResetInputAxes() { s_Axes.Clear(); }

        internal static void ResetAll()
        {
            s_MousePosition = Vector3.zero;
            Array.Clear(s_Mouse, 0, 3);
            Array.Clear(s_MousePrev, 0, 3);
            s_Keys.Clear();
            s_KeysPrev.Clear();
            s_Touches = new Touch[0];
            s_Axes.Clear();
            s_Scroll = Vector2.zero;
            s_InputString = "";
        }

        /// <summary>Called by the frame loop: edges seen in one frame stop being edges, typed text is consumed.</summary>
        internal static void EndFrame()
        {
            Array.Copy(s_Mouse, s_MousePrev, 3);
            s_KeysPrev.Clear();
            s_KeysPrev.UnionWith(s_Keys);
            s_InputString = "";
            s_Scroll = Vector2.zero;
        }
    }

    public sealed class Random
    {
        static System.Random s_Rng = new System.Random(SeedFromEnv());

        /// <summary>
        /// The seed comes from the UNITY_RANDOM_SEED environment variable when it parses as an int,
        /// and otherwise from the tick count. Unity reads no such variable.
        /// </summary>
        static int SeedFromEnv()
            => int.TryParse(Environment.GetEnvironmentVariable("UNITY_RANDOM_SEED"), out int s) ? s : Environment.TickCount;

        public static void InitState(int seed) { s_Rng = new System.Random(seed); }
        [Obsolete("Deprecated. Use InitState() function or Random.state property instead.")]
        public static int seed { get => 0; set => InitState(value); }

        /// <summary>Inclusive of both ends.</summary>
        public static float Range(float min, float max) => min + (float)s_Rng.NextDouble() * (max - min);
        /// <summary>min inclusive, max exclusive (min when max &lt;= min).</summary>
        public static int Range(int min, int max) => max <= min ? min : s_Rng.Next(min, max);
        public static float value => (float)s_Rng.NextDouble();
        public static Vector2 insideUnitCircle
        {
            get
            {
                double a = s_Rng.NextDouble() * Math.PI * 2, r = Math.Sqrt(s_Rng.NextDouble());
                return new Vector2((float)(Math.Cos(a) * r), (float)(Math.Sin(a) * r));
            }
        }
        public static Vector3 onUnitSphere
        {
            get
            {
                double z = s_Rng.NextDouble() * 2 - 1, a = s_Rng.NextDouble() * Math.PI * 2, r = Math.Sqrt(1 - z * z);
                return new Vector3((float)(r * Math.Cos(a)), (float)(r * Math.Sin(a)), (float)z);
            }
        }
        public static Vector3 insideUnitSphere => onUnitSphere * (float)Math.Pow(s_Rng.NextDouble(), 1.0 / 3.0);
        public static Quaternion rotation => Quaternion.Euler(Range(0f, 360f), Range(0f, 360f), Range(0f, 360f));
        public static Color ColorHSV() => ColorHSV(0f, 1f, 0f, 1f, 0f, 1f, 1f, 1f);
        public static Color ColorHSV(float hueMin, float hueMax) => ColorHSV(hueMin, hueMax, 0f, 1f, 0f, 1f, 1f, 1f);
        public static Color ColorHSV(float hueMin, float hueMax, float saturationMin, float saturationMax, float valueMin, float valueMax, float alphaMin = 1f, float alphaMax = 1f)
        {
            Color c = Color.HSVToRGB(Range(hueMin, hueMax), Range(saturationMin, saturationMax), Range(valueMin, valueMax), true);
            c.a = Range(alphaMin, alphaMax);
            return c;
        }
    }

    /// <summary>
    /// Every Draw method has an empty body, so nothing is ever drawn in this stub, unlike Unity.
    /// </summary>
    public sealed class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawRay(Ray r) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawIcon(Vector3 center, string name) { }
        public static void DrawIcon(Vector3 center, string name, bool allowScaling) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation) { }
    }
}
