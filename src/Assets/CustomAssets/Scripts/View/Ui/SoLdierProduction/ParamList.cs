/*
 * Shows one named value as a slider filled to value out of max, with the number printed with group
 * separators by "n0".
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class ParamList : MonoBehaviour
    {
        [SerializeField] protected Slider Bar;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text NumTxt;  
        
        public void SetValue(int value, int max,string name)
        {
            NameTxt.text = name;
            // Max is set first so the new value is not clamped to the old maximum.
            Bar.maxValue = max;
            Bar.value = value;
            NumTxt.text = value.ToString("n0");
        }
    }

}
