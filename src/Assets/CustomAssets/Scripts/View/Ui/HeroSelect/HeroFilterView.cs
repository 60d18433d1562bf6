/*
 * Edits a shared HeroFilterCondition through toggles for stars 1 to 5, four weapon types, fragment
 * and hero visibility, an order dropdown, an ascending toggle and a select-all toggle. SetData
 * stores the condition and redraws every control from it while _isRefreshing stops the toggle
 * callbacks from writing back. Afterwards each star, weapon or fragment change rebuilds its part
 * of the condition from all the toggles of that group and sets IsDirtySelectAll. The first order
 * entry packs two settings into one number: its absolute value minus one is the dropdown index,
 * and a negative sign means ascending. The Use button posts the same condition instance through
 * the static HeroFilterPost action.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Components;
using System;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroFilterView : MonoBehaviour
    {
        [SerializeField]
        protected CodToggle starTog1;
        [SerializeField]
        protected CodToggle starTog2;
        [SerializeField]
        protected CodToggle starTog3;
        [SerializeField]
        protected CodToggle starTog4;
        [SerializeField]
        protected CodToggle starTog5;

        [SerializeField]
        protected CodToggle WeaponTog1;
        [SerializeField]
        protected CodToggle WeaponTog2;
        [SerializeField]
        protected CodToggle WeaponTog3;
        [SerializeField]
        protected CodToggle WeaponTog4;

        [SerializeField]
        protected CodToggle FragmentTog1;
        [SerializeField]
        protected CodToggle FragmentTog2;

        [SerializeField]
        protected Dropdown OrderDropdown;
        [SerializeField]
        protected CodToggle AscendingTog;
        [SerializeField] protected Toggle SelectAllTog;
        [SerializeField]
        protected Button UseBtn;

        private HeroFilterCondition _filterCondition;
        /// <summary>
        /// True only while RedrawToggles runs; the star, weapon and fragment handlers return at
        /// once while it is set.
        /// </summary>
        private bool _isRefreshing;

        /// <summary>
        /// Static, so a listener receives the condition from whichever filter view's Use button was
        /// clicked.
        /// </summary>
        public static Action<HeroFilterCondition> HeroFilterPost;

        public void SetData(HeroFilterCondition condition)
        {
            // Kept as a reference, not copied, so every later toggle change edits the caller's
            // object.
            _filterCondition = condition;

            RedrawToggles();
        }

        /// <summary>
        /// Resets the toggles and sets them from the condition, with their callbacks held off so
        /// they don't write back into it.
        /// </summary>
        private void RedrawToggles()
        {
            _isRefreshing = true;
            ClearData();
            RefreshData();
            _isRefreshing = false;
        }
        private void ClearData()
        {
            starTog1.IsOn = false;
            starTog2.IsOn = false;
            starTog3.IsOn = false;
            starTog4.IsOn = false;
            starTog5.IsOn = false;

            WeaponTog1.IsOn = false;
            WeaponTog2.IsOn = false;
            WeaponTog3.IsOn = false;
            WeaponTog4.IsOn = false;

            // FragmentTog2 is set before FragmentTog1. Callers suppress the toggle callbacks while
            // this runs, so the assignments do not write the fragment flags back into the condition.
            FragmentTog2.IsOn = true;
            FragmentTog1.IsOn = false;
        }

        private void RefreshData()
        {
            // Star values outside 1 to 5 match no case and turn on no toggle.
            foreach (int star in _filterCondition.starList)
            {
                switch (star)
                {
                    case 1:
                        starTog1.IsOn = true;
                        break;
                    case 2:
                        starTog2.IsOn = true;
                        break;
                    case 3:
                        starTog3.IsOn = true;
                        break;
                    case 4:
                        starTog4.IsOn = true;
                        break;
                    case 5:
                        starTog5.IsOn = true;
                        break;
                }
            }
            // Weapon types other than these four leave every weapon toggle off.
            foreach (WeaponListType wType in _filterCondition.weaponTypeList)
            {
                switch (wType)
                {
                    case WeaponListType.Rifle:
                        WeaponTog1.IsOn = true;
                        break;
                    case WeaponListType.Sniper:
                        WeaponTog2.IsOn = true;
                        break;
                    case WeaponListType.MachineGun:
                        WeaponTog3.IsOn = true;
                        break;
                    case WeaponListType.ShotGun:
                        WeaponTog4.IsOn = true;
                        break;
                }
            }
            FragmentTog1.IsOn = _filterCondition.isShowFragment;
            FragmentTog2.IsOn = _filterCondition.isShowHero;

            if (_filterCondition.orderList.Count > 0)
            {
                // Decodes the order code. For -2 the dropdown index is |−2| − 1 = 1, the
                // star-order option added in Start, and the ascending toggle goes on.
                OrderDropdown.value = Math.Abs(_filterCondition.orderList[0]) - 1;
                AscendingTog.IsOn = _filterCondition.orderList[0] < 0;
            }

            // Unlike the CodToggles, this is a Unity Toggle, and setting isOn to a new value fires
            // its onValueChanged listener.
            SelectAllTog.isOn = _filterCondition.selectAll;
        }

        private void Start()
        {
            starTog1.onValueChanged = OnStarToogleChange;
            starTog2.onValueChanged = OnStarToogleChange;
            starTog3.onValueChanged = OnStarToogleChange;
            starTog4.onValueChanged = OnStarToogleChange;
            starTog5.onValueChanged = OnStarToogleChange;

            WeaponTog1.onValueChanged = OnWeaponToogleChange;
            WeaponTog2.onValueChanged = OnWeaponToogleChange;
            WeaponTog3.onValueChanged = OnWeaponToogleChange;
            WeaponTog4.onValueChanged = OnWeaponToogleChange;

            FragmentTog1.onValueChanged = OnFragmentToogleChange;
            FragmentTog2.onValueChanged = OnFragmentToogleChange;

            AscendingTog.onValueChanged = OnAscendingValue0Changed;

            // The options are rebuilt in a fixed order, level, star, quality, which gives order
            // codes 1, 2 and 3 through the index-plus-one mapping.
            OrderDropdown.options.Clear();

            var p1 = new Dropdown.OptionData { text = LangUtil.GetString("UI_Hero_Filt_Text_LvSequence") };
            OrderDropdown.options.Add(p1);
            var p2 = new Dropdown.OptionData { text = LangUtil.GetString("UI_Hero_Filt_Text_StarSequence") };
            OrderDropdown.options.Add(p2);
            var p3 = new Dropdown.OptionData { text = LangUtil.GetString("UI_Hero_Filt_Text_QualitySequence") };
            OrderDropdown.options.Add(p3);

            OrderDropdown.value = 0;
            OrderDropdown.captionText.text = LangUtil.GetString("UI_Hero_Filt_Text_LvSequence");
            // SetData may run before Start. In that case the dropdown is set to match the stored
            // order code; otherwise it stays on the level option.
            if (_filterCondition != null && _filterCondition.orderList.Count > 0)
            {
                OrderDropdown.value = Math.Abs(_filterCondition.orderList[0]) - 1;
            }
            OrderDropdown.onValueChanged.AddListener(OnDropDownValue0Changed);
            UseBtn.onClick.AddListener(OnUseClick);

            SelectAllTog.onValueChanged.AddListener(OnSelectAllChanged);
        }

        private void OnSelectAllChanged(bool ison)
        {
            // The flag is written first; SelectAll and RemoveAll then change the condition's
            // lists, and the redraw brings every toggle into line with them.
            _filterCondition.selectAll = ison;
            if (ison)
            {
            _filterCondition.SelectAll();
            }
            else
            {
            _filterCondition.RemoveAll();
            }
            RedrawToggles();
        }

        private void OnUseClick()
        {
            Utility.SafePostEvent(HeroFilterPost, _filterCondition);
        }

        private void OnDropDownValue0Changed(int value)
        {
            // With no order entry there is nowhere to store the choice, so the dropdown change is
            // dropped.
            if (_filterCondition.orderList.Count == 0) return;
            // Turns the zero-based index into the one-based code and keeps the old sign. With
            // orderList[0] = -1 and index 2 chosen, it becomes -3.
            value++;
            // Setting OrderDropdown.value during a redraw fires this handler as well, but it
            // writes back the code it was just decoded from.
            _filterCondition.orderList[0] = _filterCondition.orderList[0] > 0 ? value : -value;
        }

        private void OnAscendingValue0Changed(bool ison)
        {
            if (_filterCondition.orderList.Count == 0) return;
            // Only the sign changes: on makes the code negative (2 becomes -2), off makes it
            // positive, and the sort key is kept.
            if (ison)
            {
                _filterCondition.orderList[0] = -Math.Abs(_filterCondition.orderList[0]);
            }
            else
            {
                _filterCondition.orderList[0] = Math.Abs(_filterCondition.orderList[0]);
            }
        }

        private void OnStarToogleChange(bool ison)
        {
            // One handler serves all five star toggles, so it ignores its argument and syncs the
            // list from every toggle's current state.
            if (_isRefreshing) return;
            AddOrRemoveInStarList(1, starTog1.IsOn);
            AddOrRemoveInStarList(2, starTog2.IsOn);
            AddOrRemoveInStarList(3, starTog3.IsOn);
            AddOrRemoveInStarList(4, starTog4.IsOn);
            AddOrRemoveInStarList(5, starTog5.IsOn);

            // Marks the select-all state as stale after a manual change.
            _filterCondition.IsDirtySelectAll = true;
        }

        private void AddOrRemoveInStarList(int value, bool add)
        {
            // Adds only when absent and removes only when present, so the list never holds
            // duplicates. With {1, 3} and star 2 turned on it becomes {1, 3, 2}, with new values
            // appended at the end.
            if (!_filterCondition.starList.Contains(value))
            {
                if (add)
                {
                    _filterCondition.starList.Add(value);
                }
            }
            else
            {
                if (!add)
                {
                    _filterCondition.starList.Remove(value);
                }
            }
        }

        private void OnWeaponToogleChange(bool ison)
        {
            // Like the star handler, it rereads all four weapon toggles instead of using its
            // argument.
            if (_isRefreshing) return;
            AddOrRemoveInWeaponList(WeaponListType.Rifle, WeaponTog1.IsOn);
            AddOrRemoveInWeaponList(WeaponListType.Sniper, WeaponTog2.IsOn);
            AddOrRemoveInWeaponList(WeaponListType.MachineGun, WeaponTog3.IsOn);
            AddOrRemoveInWeaponList(WeaponListType.ShotGun, WeaponTog4.IsOn);

            _filterCondition.IsDirtySelectAll = true;
        }

        private void AddOrRemoveInWeaponList(WeaponListType value, bool add)
        {
            // Keeps each weapon type in the list at most once, the same rule as the star list.
            if (!_filterCondition.weaponTypeList.Contains(value))
            {
                if (add)
                {
                    _filterCondition.weaponTypeList.Add(value);
                }
            }
            else
            {
                if (!add)
                {
                    _filterCondition.weaponTypeList.Remove(value);
                }
            }
        }

        private void OnFragmentToogleChange(bool ison)
        {
            // Both flags are copied on every change, so switching either toggle writes both.
            if (_isRefreshing) return;
            _filterCondition.isShowFragment = FragmentTog1.IsOn;
            _filterCondition.isShowHero = FragmentTog2.IsOn;

            _filterCondition.IsDirtySelectAll = true;
        }
    }
}
