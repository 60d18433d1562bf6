using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    /// <summary>Visual effects that windows put on their UI graphics.</summary>
    public static class UiEffectTool
    {
        /// <summary>
        /// Greys a graphic out (a disabled button, a locked icon) or gives it back its own colours.
        /// </summary>
        public static void SetImageGray(Graphic graphic, bool gray)
        {
            if (graphic == null)
            {
                return;
            }

            graphic.color = gray ? Color.gray : Color.white;
        }
    }
}
