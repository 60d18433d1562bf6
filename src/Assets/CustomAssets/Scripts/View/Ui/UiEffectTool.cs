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
        public static void SetImageGray(this Graphic graphic, bool gray = true)
        {
            if (graphic == null)
            {
                return;
            }

            graphic.color = gray ? Color.gray : Color.white;
        }

        /// <summary>Greys a graphic halfway (an icon that is only partly available), or gives it back its colours.</summary>
        public static void SetImageHalfGray(this Graphic graphic, bool halfGray)
        {
            if (graphic == null)
            {
                return;
            }

            graphic.color = halfGray ? Color.Lerp(Color.white, Color.gray, 0.5f) : Color.white;
        }
    }
}
