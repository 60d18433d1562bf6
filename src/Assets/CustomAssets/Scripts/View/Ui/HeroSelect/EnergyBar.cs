using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    /// <summary>
    /// A named bar that shows a value against a maximum, such as a weapon's damage, firing rate or
    /// range.
    /// </summary>
    public class EnergyBar : MonoBehaviour
    {
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Slider Bar;

        public void SetName(string name)
        {
            NameTxt.text = name;
        }

        public void SetMax(float value)
        {
            Bar.maxValue = value;
        }

        public void SetValue(float value)
        {
            Bar.value = value;
        }
    }
}
