/*
 * Shows one stat as "current/max" text and as a slider filled to the current value.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class SoldierIndexBar:MonoBehaviour
    {
        [SerializeField]
        protected Text Index;
        [SerializeField]
        protected Slider IndexBar;


        public void SetData(float currentIndex, float maxIndex)
        {
            this.Index.text = string.Format("{0}/{1}",  currentIndex,maxIndex);
            // The maximum is set before the value so the slider does not clamp the new value to an
            // old, smaller range.
            this.IndexBar.maxValue = maxIndex;
            IndexBar.minValue = 0;
            this.IndexBar.value = currentIndex;
        }
    }
}
