// Stand-in for the Unity engine: immediate-mode GUI (nothing is drawn; OnGUI is never called), TextEditor and GUIUtility's copy buffer.
using System;

namespace UnityEngine
{
    public class GUIStyleState
    {
        public Color textColor { get; set; } = Color.black;
        public Texture2D background { get; set; }
    }

    public sealed class GUIStyle
    {
        public GUIStyle() { }
        /// <summary>
        /// Copies only the listed fields and the normal state. hover, active and focused stay
        /// fresh, whereas Unity's copy constructor copies the whole style.
        /// </summary>
        public GUIStyle(GUIStyle other)
        {
            if (other == null) return;
            name = other.name; fontSize = other.fontSize; fontStyle = other.fontStyle; alignment = other.alignment; wordWrap = other.wordWrap;
            richText = other.richText; fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight; stretchWidth = other.stretchWidth;
            stretchHeight = other.stretchHeight; font = other.font;
            normal.textColor = other.normal.textColor; normal.background = other.normal.background;
        }
        public static implicit operator GUIStyle(string str) => new GUIStyle { name = str };
        public static GUIStyle none => new GUIStyle { name = "none" };
        public string name { get; set; } = "";
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; } = true;
        public float fixedWidth { get; set; }
        public float fixedHeight { get; set; }
        public bool stretchWidth { get; set; } = true;
        public bool stretchHeight { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public GUIStyleState focused { get; set; } = new GUIStyleState();
        /// <summary>
        /// The line height and CalcSize come from the font size alone (16 when it is 0), not from
        /// measuring the font as Unity does. For example, "Hello" at size 0 gives 5 * 16 * 0.5 = 40
        /// wide and 16 high.
        /// </summary>
        public float lineHeight => fontSize > 0 ? fontSize : 16f;
        public Vector2 CalcSize(GUIContent content)
        {
            string t = content?.text ?? "";
            float size = fontSize > 0 ? fontSize : 16f;
            return new Vector2(t.Length * size * 0.5f, size);
        }
    }

    public sealed class GUISkin : ScriptableObject
    {
        public Font font { get; set; }
        public GUIStyle box { get; set; } = "box";
        public GUIStyle label { get; set; } = "label";
        public GUIStyle textField { get; set; } = "textfield";
        public GUIStyle textArea { get; set; } = "textarea";
        public GUIStyle button { get; set; } = "button";
        public GUIStyle toggle { get; set; } = "toggle";
        public GUIStyle window { get; set; } = "window";
        public GUIStyle horizontalSlider { get; set; } = "horizontalslider";
        public GUIStyle horizontalSliderThumb { get; set; } = "horizontalsliderthumb";
        public GUIStyle verticalSlider { get; set; } = "verticalslider";
        public GUIStyle verticalSliderThumb { get; set; } = "verticalsliderthumb";
        public GUIStyle horizontalScrollbar { get; set; } = "horizontalscrollbar";
        public GUIStyle horizontalScrollbarThumb { get; set; } = "horizontalscrollbarthumb";
        public GUIStyle verticalScrollbar { get; set; } = "verticalscrollbar";
        public GUIStyle verticalScrollbarThumb { get; set; } = "verticalscrollbarthumb";
        public GUIStyle scrollView { get; set; } = "scrollview";
    }

    public class GUIContent
    {
        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
        public GUIContent(Texture image) { this.image = image; }
        public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
        public GUIContent(GUIContent src) { text = src.text; image = src.image; tooltip = src.tooltip; }
        public static GUIContent none => new GUIContent("");
        public string text { get; set; } = "";
        public Texture image { get; set; }
        public string tooltip { get; set; } = "";
    }

    public sealed class GUILayoutOption
    {
        internal readonly string m_Type;
        internal readonly object m_Value;
        internal GUILayoutOption(string type, object value) { m_Type = type; m_Value = value; }
    }

    public class GUIUtility
    {
        /// <summary>The clipboard (kept in memory).</summary>
        public static string systemCopyBuffer { get; set; } = "";
        public static int hotControl { get; set; }
        public static int keyboardControl { get; set; }
        /// <summary>
        /// Both conversions return the point unchanged. Unity applies GUI.matrix and the current
        /// window or group offset.
        /// </summary>
        public static Vector2 GUIToScreenPoint(Vector2 guiPoint) => guiPoint;
        public static Vector2 ScreenToGUIPoint(Vector2 screenPoint) => screenPoint;
    }

    public class TextEditor
    {
        public GUIContent content { get; set; } = new GUIContent();
        public string text { get => content.text; set => content.text = value; }
        public int cursorIndex { get; set; }
        public int selectIndex { get; set; }
        public bool multiline { get; set; }
        public string SelectedText
        {
            get
            {
                string t = text ?? "";
                int a = Math.Max(0, Math.Min(cursorIndex, selectIndex)), b = Math.Min(t.Length, Math.Max(cursorIndex, selectIndex));
                return b > a ? t.Substring(a, b - a) : "";
            }
        }
        public void SelectAll() { selectIndex = 0; cursorIndex = (text ?? "").Length; }
        public void SelectNone() { selectIndex = cursorIndex; }
        public void Copy() { if (SelectedText.Length > 0) GUIUtility.systemCopyBuffer = SelectedText; }
        /// <summary>
        /// Appends the clipboard to the end of the text, ignoring the cursor, the selection and
        /// multiline, and never moves the cursor. Unity's Paste replaces the selection at the
        /// cursor and turns newlines into spaces when multiline is off.
        /// </summary>
        public bool Paste() { text = (text ?? "") + GUIUtility.systemCopyBuffer; return GUIUtility.systemCopyBuffer.Length > 0; }
    }

    public class GUI
    {
        public delegate void WindowFunction(int id);

        public static GUISkin skin { get; set; } = ScriptableObject.CreateInstance<GUISkin>();
        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static bool changed { get; set; }
        public static int depth { get; set; }
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static string tooltip { get; set; } = "";

        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void Label(Rect position, GUIContent content) { }
        public static void Label(Rect position, GUIContent content, GUIStyle style) { }
        public static void Label(Rect position, Texture image) { }
        public static void Box(Rect position, string text) { }
        public static void Box(Rect position, string text, GUIStyle style) { }
        public static void DrawTexture(Rect position, Texture image) { }
        /// <summary>
        /// Buttons always return false, unlike Unity, where they return true when clicked, so click
        /// branches never run here. Toggles, fields and sliders hand back the value they were
        /// given.
        /// </summary>
        public static bool Button(Rect position, string text) => false;
        public static bool Button(Rect position, string text, GUIStyle style) => false;
        public static bool Button(Rect position, GUIContent content) => false;
        public static bool Button(Rect position, Texture image) => false;
        public static bool Toggle(Rect position, bool value, string text) => value;
        public static string TextField(Rect position, string text) => text;
        public static string TextField(Rect position, string text, int maxLength) => text;
        public static string TextArea(Rect position, string text) => text;
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) => value;
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) => value;
        /// <summary>
        /// func is never called and the rect comes back unchanged, while Unity calls func to draw
        /// the window's contents.
        /// </summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) => clientRect;
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style) => clientRect;
        public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent content) => clientRect;
        public static void DragWindow() { }
        public static void DragWindow(Rect position) { }
        public static void BeginGroup(Rect position) { }
        public static void EndGroup() { }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) => scrollPosition;
        public static void EndScrollView() { }
        public static void FocusControl(string name) { }
        public static void SetNextControlName(string name) { }
        /// <summary>
        /// Always "", which Unity returns only when no named control has focus.
        /// </summary>
        public static string GetNameOfFocusedControl() => "";
    }

    public class GUILayout
    {
        public static GUILayoutOption Width(float width) => new GUILayoutOption("Width", width);
        public static GUILayoutOption Height(float height) => new GUILayoutOption("Height", height);
        public static GUILayoutOption MinWidth(float minWidth) => new GUILayoutOption("MinWidth", minWidth);
        public static GUILayoutOption MaxWidth(float maxWidth) => new GUILayoutOption("MaxWidth", maxWidth);
        public static GUILayoutOption MinHeight(float minHeight) => new GUILayoutOption("MinHeight", minHeight);
        public static GUILayoutOption MaxHeight(float maxHeight) => new GUILayoutOption("MaxHeight", maxHeight);
        public static GUILayoutOption ExpandWidth(bool expand) => new GUILayoutOption("ExpandWidth", expand);
        public static GUILayoutOption ExpandHeight(bool expand) => new GUILayoutOption("ExpandHeight", expand);

        public static void Label(string text, params GUILayoutOption[] options) { }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void Label(GUIContent content, params GUILayoutOption[] options) { }
        public static void Label(Texture image, params GUILayoutOption[] options) { }
        public static void Box(string text, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) => false;
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) => false;
        public static bool Button(GUIContent content, params GUILayoutOption[] options) => false;
        public static bool Button(Texture image, params GUILayoutOption[] options) => false;
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) => value;
        public static string TextField(string text, params GUILayoutOption[] options) => text;
        public static string TextArea(string text, params GUILayoutOption[] options) => text;
        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) => value;
        public static void Space(float pixels) { }
        public static void FlexibleSpace() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void BeginArea(Rect screenRect) { }
        public static void BeginArea(Rect screenRect, string text) { }
        public static void BeginArea(Rect screenRect, GUIStyle style) { }
        public static void EndArea() { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) => scrollPosition;
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options) => scrollPosition;
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) => scrollPosition;
        public static void EndScrollView() { }
    }
}
