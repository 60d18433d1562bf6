using System.Text;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    /// <summary>
    /// The short forms that the windows write for the shared text and icon helpers, e.g.
    /// "UI_Common_Confirm".GetString(), gold.Num_K(), icon.GetSpriteByName().
    /// </summary>
    public static class UiExtension
    {
        /// <summary>The language text of the key (LangUtil.GetString).</summary>
        public static string GetString(this string key, params object[] args)
        {
            return LangUtil.GetString(key, args);
        }

        public static string Num_K(this long num)
        {
            return CommonUtils.Num_K(num);
        }

        public static string Num_K(this int num)
        {
            return CommonUtils.Num_K(num);
        }

        public static string Num_Thousands(this long num)
        {
            return CommonUtils.Num_Thousands(num);
        }

        public static string Num_Thousands(this int num)
        {
            return CommonUtils.Num_Thousands(num);
        }

        public static Sprite GetSpriteByName(this string name)
        {
            return CODUtil.GetSpriteByName(name);
        }

        public static Sprite GetHeroIconSpritByName(this string heroIconName)
        {
            return CODUtil.GetHeroIconSpritByName(heroIconName);
        }

        /// <summary>
        /// Full-width characters to their half-width forms: the ideographic space becomes a space,
        /// and U+FF01..U+FF5E (full-width ASCII) become U+0021..U+007E, e.g. "１２０，４５" gives "120,45".
        /// </summary>
        public static string ToDBC(this string input)
        {
            var result = new StringBuilder(input.Length);
            foreach (char c in input)
            {
                if (c == '\u3000')
                {
                    result.Append(' ');
                }
                else if (c >= '\uFF01' && c <= '\uFF5E')
                {
                    result.Append((char)(c - 0xFEE0));
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }
    }
}
