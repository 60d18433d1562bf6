/*
 * Draws one large IMGUI button in the middle half of the screen; pressing it strips non-ASCII
 * characters from a fixed sample string and logs the result.
 */
using System.Text.RegularExpressions;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.DebugCls
{
    public class DebugScript : MonoBehaviour
    {
        public void OnGUI()
        {
            // GUI.skin.button is the shared skin style rather than a copy, so the font changes
            // affect every button drawn with it.
            GUIStyle style = GUI.skin.button;
            style.fontSize = 36;
            style.fontStyle = FontStyle.BoldAndItalic;
            GUILayout.BeginArea(new Rect(Screen.width / 4f, 0, Screen.width / 2, Screen.height));
            if (GUILayout.Button("Stack.Push", GUILayout.Width(300), GUILayout.Height(100)))
            {
                string source = "Hello world 😀🙏☀⛿END";
                // The class matches anything outside 0–127, so the whole symbol run after "world "
                // is removed and "Hello world END" is logged.
                string result = Regex.Replace(source, "[^\\u0000-\\u007F]+", string.Empty);
                EDebug.Log(result);
            }
            GUILayout.EndArea();
        }
    }
}
