/*
 * Shows a resource amount as an abbreviated number and, optionally, as a slider fill.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ResourceBarItem : MonoBehaviour
    {
        [SerializeField] protected Slider ValueBar;
        [SerializeField] protected Text NumTxt;
        [SerializeField] protected float StartValue;
        private ResourceType _resourceType;

        public void SetMaxAndCurrentValue(long current, long max, ResourceType type)
        {
            _resourceType = type;
            ValueBar.minValue = 0;
            ValueBar.maxValue = 1;
            // Maps current/max onto the range StartValue to 1, so a zero amount still fills up to
            // StartValue. For example, StartValue 0.1, current 50 and max 100 give 0.5 × 0.9 + 0.1
            // = 0.55. The float cast stops the division from truncating to an integer.
            ValueBar.value = current / (float) max * (1 - StartValue) + StartValue;
            NumTxt.text = CommonUtils.Num_K(current);
        }

        public void SetValue(int value)
        {
            NumTxt.text = CommonUtils.Num_K(value);
        }

        public void SetOriginValue(long value)
        {
            NumTxt.text = value.ToString("n0");
        }
    }
}
