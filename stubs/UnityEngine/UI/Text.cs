// Stand-in for the Unity engine: UnityEngine.UI.Text (keeps its string and font settings; the layout is estimated, nothing is drawn).
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace UnityEngine.UI
{
    /// <summary>
    /// Characters are laid out from the rect's top-left corner without wrapping: a narrow character is half
    /// the font size wide, a wide (CJK) one the full size, a rich-text tag has no width, a line is the font
    /// size times the line spacing high.
    /// </summary>
    public class Text : Graphic
    {
        private static readonly Regex s_RichTag = new Regex(@"\G</?(b|i|size|color|material|quad)(=[^>]*)?>");

        [SerializeField] private string m_Text = string.Empty;
        [SerializeField] private int m_FontSize = 14;
        [SerializeField] private float m_LineSpacing = 1.0f;
        [SerializeField] private bool m_RichText = true;
        [SerializeField] private bool m_AlignByGeometry;

        [NonSerialized] private TextGenerator m_TextCache;

        public virtual string text
        {
            get => m_Text;
            set => m_Text = value ?? string.Empty;
        }

        public int fontSize
        {
            get => m_FontSize;
            set => m_FontSize = value;
        }

        public bool alignByGeometry
        {
            get => m_AlignByGeometry;
            set => m_AlignByGeometry = value;
        }

        /// <summary>Canvas pixels per local unit: the canvas's scale factor.</summary>
        public float pixelsPerUnit
        {
            get
            {
                var canvas = GetComponentInParent<Canvas>();
                return canvas != null ? canvas.scaleFactor : 1f;
            }
        }

        /// <summary>The current text laid out: four vertices (top-left, top-right, bottom-right, bottom-left) per character, in pixels.</summary>
        public TextGenerator cachedTextGenerator
        {
            get
            {
                m_TextCache ??= new TextGenerator();
                float scale = pixelsPerUnit;
                Rect area = rectTransform != null ? rectTransform.rect : default;
                var verts = new List<UIVertex>(m_Text.Length * 4);
                foreach (var glyph in Layout())
                {
                    float left = (area.xMin + glyph.X) * scale;
                    float right = left + glyph.Width * scale;
                    float top = (area.yMax - glyph.Line * LineHeight) * scale;
                    float bottom = top - (glyph.Width > 0f ? m_FontSize * scale : 0f);
                    verts.Add(new UIVertex { position = new Vector3(left, top, 0f) });
                    verts.Add(new UIVertex { position = new Vector3(right, top, 0f) });
                    verts.Add(new UIVertex { position = new Vector3(right, bottom, 0f) });
                    verts.Add(new UIVertex { position = new Vector3(left, bottom, 0f) });
                }
                m_TextCache.SetVerts(verts);
                return m_TextCache;
            }
        }

        public virtual float preferredWidth
        {
            get
            {
                float widest = 0f;
                foreach (var glyph in Layout())
                {
                    widest = Mathf.Max(widest, glyph.X + glyph.Width);
                }
                return widest;
            }
        }

        public virtual float preferredHeight => m_Text.Length == 0 ? 0f : (m_Text.Split('\n').Length) * LineHeight;

        private float LineHeight => m_FontSize * m_LineSpacing;

        private struct Glyph
        {
            public float X;
            public float Width;
            public int Line;
        }

        /// <summary>One entry per character of the text, tags and line breaks included (they have no width).</summary>
        private IEnumerable<Glyph> Layout()
        {
            float x = 0f;
            int line = 0;
            for (int i = 0; i < m_Text.Length; i++)
            {
                char c = m_Text[i];
                if (m_RichText && c == '<')
                {
                    var tag = s_RichTag.Match(m_Text, i);
                    if (tag.Success)
                    {
                        for (int k = 0; k < tag.Length; k++)
                        {
                            yield return new Glyph { X = x, Line = line };
                        }
                        i += tag.Length - 1;
                        continue;
                    }
                }
                if (c == '\n')
                {
                    yield return new Glyph { X = x, Line = line };
                    x = 0f;
                    line++;
                    continue;
                }
                float width = c < 0x1100 ? m_FontSize * 0.5f : m_FontSize;
                yield return new Glyph { X = x, Width = width, Line = line };
                x += width;
            }
        }
    }
}
