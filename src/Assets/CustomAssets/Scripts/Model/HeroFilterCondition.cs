/*
 * Holds a hero list filter as public flags plus lists of allowed star ratings and weapon types.
 * SelectAll clears through RemoveAll before refilling, so repeated calls never duplicate entries.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync;

namespace Assets.CustomAssets.Scripts.Model
{
    public class HeroFilterCondition
    {
        public HeroFilterCondition()
        {
            // orderList is seeded once here, and neither SelectAll nor RemoveAll touches it, so
            // this entry survives every reset.
            orderList.Add(-3);
            SelectAll();
        }

        public bool selectAll = false;
        public bool IsDirtySelectAll = false;

        public bool isShowFragment = false;
        public bool isShowHero = false;

        public List<int> orderList = new List<int>();
        public List<int> starList = new List<int>();
        public List<WeaponListType> weaponTypeList = new List<WeaponListType>();

        public void SelectAll()
        {
            // Clearing first keeps the lists at exactly five stars and four weapon types however
            // often SelectAll runs.
            RemoveAll();
            selectAll = true;
            IsDirtySelectAll = false;
            isShowFragment = true;
            isShowHero = true;

            // star
            starList.Add(1);
            starList.Add(2);
            starList.Add(3);
            starList.Add(4);
            starList.Add(5);

            // weapon
            weaponTypeList.Add(WeaponListType.Rifle);
            weaponTypeList.Add(WeaponListType.Sniper);
            weaponTypeList.Add(WeaponListType.MachineGun);
            weaponTypeList.Add(WeaponListType.ShotGun);
        }

        public void RemoveAll()
        {
            selectAll = false;
            IsDirtySelectAll = false;
            isShowFragment = false;
            isShowHero = false;

            starList.Clear();
            weaponTypeList.Clear();
        }
    }
}
