/*
 * Shows one bonus row: SetData writes a name and an output string into its two text fields.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class AppointTypeBonusCell : MonoBehaviour
    {
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text OutputText;

        public void SetData(string name, string output)
        {
            NameText.text = name;
            OutputText.text = output;
        }
    }
}
