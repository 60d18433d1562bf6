/*
 * Shows achieved out of total as a slider fraction and a text: achieved 3, total 10 and separator
 * / give 0.3 and 3/10.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class ProgressNumbersPair : MonoBehaviour
    {
        [SerializeField]
        protected Slider Slider;
        [SerializeField]
        protected Text Text;

        public void Refresh(int achieved, int total, string seperator)
        {
            // A zero total leaves the slider where it was and only updates the text.
            if (total != 0)
                Slider.value = achieved / (float)total;
            Text.text = achieved + seperator + total;
        }
    }
}
