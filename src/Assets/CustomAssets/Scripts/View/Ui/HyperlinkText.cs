using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    /// <summary>
    /// A Text with links: each "&lt;tag=value&gt;" in the text shows as its value, and a click on
    /// it raises onHrefClick(tag, value), e.g. "&lt;w=120,45&gt;" shows "120,45" and reports
    /// ("w", "120,45").
    /// </summary>
    public class HyperlinkText : Text, IPointerClickHandler
    {
        [Serializable]
        public class HrefClickEvent : UnityEvent<string, string>
        {
        }

        /// <summary>One link: its tag, its shown text and where that text lies.</summary>
        public class HrefInfo
        {
            /// <summary>Index of the first shown character of the link.</summary>
            public int startIndex;

            /// <summary>Index after the last shown character of the link.</summary>
            public int endIndex;

            public string tag;

            public string name;

            /// <summary>The link's areas in the text's local space, one per line it covers.</summary>
            public readonly List<Rect> boxes = new List<Rect>();
        }

        private static readonly Regex HrefRegex = new Regex(@"<(\w+)=([^>]+)>", RegexOptions.Singleline);

        [SerializeField] private HrefClickEvent m_OnHrefClick = new HrefClickEvent();

        private readonly List<HrefInfo> _hrefInfos = new List<HrefInfo>();
        private string _rawText;
        private string _hyperTxtColor;

        /// <summary>Colour of the links' text, e.g. "#00FFFFFF"; none keeps the text's own colour.</summary>
        public string HyperTxtColor
        {
            get { return _hyperTxtColor; }
            set
            {
                _hyperTxtColor = value;
                if (_rawText != null)
                {
                    text = _rawText;
                }
            }
        }

        public HrefClickEvent onHrefClick
        {
            get { return m_OnHrefClick; }
        }

        /// <summary>Setting the text takes the links out of it; the shown text is what remains.</summary>
        public override string text
        {
            get { return base.text; }
            set
            {
                _rawText = value ?? string.Empty;
                base.text = ParseLinks(_rawText);
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Text set in the prefab has not been through the setter yet.
            if (_rawText == null)
            {
                text = base.text;
            }
        }

        private string ParseLinks(string raw)
        {
            _hrefInfos.Clear();
            var shown = new StringBuilder();
            int last = 0;
            foreach (Match match in HrefRegex.Matches(raw))
            {
                shown.Append(raw, last, match.Index - last);
                if (!string.IsNullOrEmpty(_hyperTxtColor))
                {
                    shown.Append("<color=").Append(_hyperTxtColor).Append(">");
                }
                var info = new HrefInfo
                {
                    tag = match.Groups[1].Value,
                    name = match.Groups[2].Value,
                    startIndex = shown.Length,
                };
                shown.Append(info.name);
                info.endIndex = shown.Length;
                if (!string.IsNullOrEmpty(_hyperTxtColor))
                {
                    shown.Append("</color>");
                }
                _hrefInfos.Add(info);
                last = match.Index + match.Length;
            }
            shown.Append(raw, last, raw.Length - last);
            return shown.ToString();
        }

        /// <summary>
        /// The links with their areas, taken from the laid-out characters (four vertices each).
        /// </summary>
        public List<HrefInfo> GetHerfInfos()
        {
            IList<UIVertex> verts = cachedTextGenerator.verts;
            foreach (var info in _hrefInfos)
            {
                info.boxes.Clear();
                for (int i = info.startIndex; i < info.endIndex; i++)
                {
                    if (i * 4 + 3 >= verts.Count)
                    {
                        break;
                    }
                    Vector3 min = verts[i * 4].position;
                    Vector3 max = min;
                    for (int k = 1; k < 4; k++)
                    {
                        min = Vector3.Min(min, verts[i * 4 + k].position);
                        max = Vector3.Max(max, verts[i * 4 + k].position);
                    }
                    var charRect = new Rect(min.x, min.y, max.x - min.x, max.y - min.y);
                    int lastBox = info.boxes.Count - 1;
                    // A character on the same line widens the last box; one on a new line starts a box.
                    if (lastBox >= 0 && Mathf.Approximately(info.boxes[lastBox].y, charRect.y))
                    {
                        Rect box = info.boxes[lastBox];
                        box.xMax = Mathf.Max(box.xMax, charRect.xMax);
                        box.yMax = Mathf.Max(box.yMax, charRect.yMax);
                        info.boxes[lastBox] = box;
                    }
                    else
                    {
                        info.boxes.Add(charRect);
                    }
                }
            }
            return _hrefInfos;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            Vector2 localPoint;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position, eventData.pressEventCamera, out localPoint))
            {
                return;
            }
            foreach (var info in GetHerfInfos())
            {
                foreach (var box in info.boxes)
                {
                    if (box.Contains(localPoint))
                    {
                        onHrefClick.Invoke(info.tag, info.name);
                        return;
                    }
                }
            }
        }
    }
}
