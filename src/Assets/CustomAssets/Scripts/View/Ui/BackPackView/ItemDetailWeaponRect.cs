/*
 * Weapon detail block that stores the given WeaponInfo and shows the localized name from the
 * weapon's basic config. When the weapon is null, the null is stored and the name text is left
 * unchanged.
 */
using UFramework;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UI = UnityEngine.UI;

using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class ItemDetailWeaponRect : MonoBehaviour
    {
        [SerializeField]
        protected UI.Text NameTxt;
        [SerializeField]
        protected StarGroup Stars;
        [SerializeField]
        protected WeaponDetailBox Details;
        [SerializeField]
        protected WeaponPartsRect[] Parts;

        private WeaponInfo _currentData;

        public void SetData(WeaponInfo wi)
        {
            _currentData = wi;
            if(_currentData == null)
            {
                return;
            }

            var weapon = _currentData.getWeaponBasic();
            // Only the name label is filled here. The name is a language key, so it goes through
            // LangUtil.
            NameTxt.text = LangUtil.GetString(weapon.Name);
        }
    }
}
