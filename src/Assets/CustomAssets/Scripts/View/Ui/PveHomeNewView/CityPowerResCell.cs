/*
 * Fills one stat row with a localized name, a current value and the gain to the next value. Type 1
 * shows plain counts with the gain shortened by Num_K, and type 2 shows values stored in
 * hundredths of a percent. Each UI reference is optional and checked before use.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public class CityPowerResCell : MonoBehaviour
    {

        [SerializeField] protected Text NameText;
        [SerializeField] protected Text NumText;
        [SerializeField] protected Text AddNumText;
        [SerializeField] protected UnityEngine.GameObject AddIcon;

        /// <summary>
        /// The gain icon and text show only when nextValue exceeds value. Example for type 2: value
        /// 1250 and nextValue 1500 show "12.50%" with a gain of "2.50%". Types other than 1 and 2
        /// set only the name.
        /// </summary>
        public void SetData(int value, int nextValue, string desc,int type)
        {
            if (NameText)
            {
                NameText.text = LangUtil.GetString(desc);
            }
            //1为资源 2为其他

            int addValue = nextValue - value;

            if (type == 1)
            {
                if (NumText)
                {
                    NumText.text = value.ToString();

                }
                if (AddIcon)
                {
                    AddIcon.SetActive(addValue > 0);
                }
                if (AddNumText)
                {
                    AddNumText.gameObject.SetActive(addValue > 0);
                    AddNumText.text = CommonUtils.Num_K(addValue);
                }
            }
            else if (type == 2)
            {
                if (NumText)
                {
                    NumText.text = string.Format("{0:0.00}%", value / 100f);

                }
                if (AddIcon)
                {
                    AddIcon.SetActive(addValue > 0);
                }
                if (AddNumText)
                {
                    AddNumText.gameObject.SetActive(addValue > 0);
                    AddNumText.text = string.Format("{0:0.00}%", addValue / 100f);
                }
            }

        }

    }
}
