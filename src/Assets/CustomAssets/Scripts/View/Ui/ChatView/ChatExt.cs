using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.ChatView
{
    /// <summary>
    /// The small chat emoji: a "(name)" token in a message shows the emoji sprite of that name
    /// drawn over a blank character of the text.
    /// </summary>
    public static class ChatExt
    {
        /// <summary>An emoji to draw over the character at Idx of the shown text.</summary>
        public class EmojiCode
        {
            public int Idx;
            public Sprite Sp;
        }

        /// <summary>The character that holds an emoji's place in the text.</summary>
        private const char EmojiPlaceholder = '\u3000';

        private static readonly Regex EmojiRegex = new Regex(@"\(([^()\s]+)\)");

        private static readonly Dictionary<string, Sprite> EmojiByName = new Dictionary<string, Sprite>();

        private static Sprite[] _emojis = new Sprite[0];

        /// <summary>The small emoji sprites (the chat window's set).</summary>
        public static Sprite[] Emojis
        {
            get { return _emojis; }
            set
            {
                _emojis = value ?? new Sprite[0];
                EmojiByName.Clear();
                foreach (var sprite in _emojis)
                {
                    EmojiByName[sprite.name] = sprite;
                }
            }
        }

        /// <summary>
        /// Replaces each "(name)" of a known emoji by a placeholder character and returns where the
        /// emoji go; unknown names stay as typed.
        /// </summary>
        public static string ParseContentEmoji(string content, out List<EmojiCode> emojiCodes)
        {
            emojiCodes = new List<EmojiCode>();
            var shown = new StringBuilder();
            int last = 0;
            foreach (Match match in EmojiRegex.Matches(content))
            {
                Sprite sprite;
                if (!EmojiByName.TryGetValue(match.Groups[1].Value, out sprite))
                {
                    continue;
                }
                shown.Append(content, last, match.Index - last);
                emojiCodes.Add(new EmojiCode { Idx = shown.Length, Sp = sprite });
                shown.Append(EmojiPlaceholder);
                last = match.Index + match.Length;
            }
            shown.Append(content, last, content.Length - last);
            return shown.ToString();
        }
    }
}
