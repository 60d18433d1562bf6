using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.DebugMenu
{
    /// <summary>
    /// A debug menu button that shows a scene name and runs the given action when clicked.
    /// </summary>
    public class DebugMenuSceneButton : MonoBehaviour
    {
        [SerializeField] protected Button Button;
        [SerializeField] protected Text NameText;

        public void SetData(string sceneName, Action clickAction)
        {
            NameText.text = sceneName;
            Button.onClick.RemoveAllListeners();
            Button.onClick.AddListener(() => clickAction());
        }
    }
}
