// Stand-in for the Unity engine: UnityEngine.UI.Text (keeps its string and font settings; sizes are estimated, nothing is drawn).
namespace UnityEngine.UI
{
    public class Text : Graphic
    {
        [SerializeField] private string m_Text = string.Empty;
        [SerializeField] private int m_FontSize = 14;
        [SerializeField] private float m_LineSpacing = 1.0f;
        [SerializeField] private bool m_AlignByGeometry;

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

        /// <summary>Estimated width of the widest line: half the font size per narrow character, the full size per wide one.</summary>
        public virtual float preferredWidth
        {
            get
            {
                float widest = 0f;
                foreach (var line in m_Text.Split('\n'))
                {
                    float width = 0f;
                    foreach (char c in line)
                    {
                        width += c < 0x1100 ? m_FontSize * 0.5f : m_FontSize;
                    }
                    widest = Mathf.Max(widest, width);
                }
                return widest;
            }
        }

        /// <summary>Estimated height: one font size times the line spacing per line.</summary>
        public virtual float preferredHeight
        {
            get
            {
                int lines = m_Text.Length == 0 ? 0 : m_Text.Split('\n').Length;
                return lines * m_FontSize * m_LineSpacing;
            }
        }
    }
}
