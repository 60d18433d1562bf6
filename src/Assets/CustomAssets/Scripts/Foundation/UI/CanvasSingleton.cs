using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    /// <summary>
    /// The scene's one UI canvas (CanvasInfo).
    /// </summary>
    public static class CanvasSingleton
    {
        /// <summary>
        /// Puts the rect under the canvas, keeping its local layout.
        /// </summary>
        public static void SetAsCanvas(RectTransform rectTransform)
        {
            rectTransform.SetParent(Singleton<CanvasInfo>.Instance.transform, false);
        }
    }
}
