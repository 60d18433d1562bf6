/*
 * Fills a building's name label and toggles its level-up marker. The first overload puts a
 * localized level prefix before namestr when level is above zero, and shows the name alone for
 * zero or below. The second treats its argument as a language key and always hides the marker.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;

#pragma warning disable 0168
#pragma warning disable 0219

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityName : MonoBehaviour
    {
        #region props
        [SerializeField]
        protected Text NameTxt;
        [SerializeField]
        protected GameObject LevelUpImage;
        #endregion

        #region lifecycle
        public void SetData(int level, string namestr, bool canLevelUpImage)
        {
            if (level > 0)
            {
                // The level prefix comes from a format key that takes the level as its argument;
                // namestr is appended unchanged.
                NameTxt.text = LangUtil.GetString("UI_City_Text_Lv_Building", level.ToString()) + namestr;
            }
            else
            {
                NameTxt.text = namestr;
            }
            LevelUpImage.SetActive(canLevelUpImage);
        }

        public void SetData(string nameStr)
        {
            NameTxt.text = LangUtil.GetString(nameStr);
            LevelUpImage.SetActive(false);
        }
        #endregion
    }
}
