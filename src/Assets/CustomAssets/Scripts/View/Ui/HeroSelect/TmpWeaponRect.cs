/*
 * A weapon cell with a name, a star row, damage, firing-rate and range bars, and an image; a click
 * passes the stored WeaponInfo to WeaponClick. SetData by id first looks the weapon up in the
 * player's data.
 */
using System;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class TmpWeaponRect : MonoBehaviour
    {
        /// <summary>
        /// Receives null if clicked before SetData or after an unknown id.
        /// </summary>
        public Action<WeaponInfo> WeaponClick;
        [SerializeField] protected CodTextAgent NameTxt;
        [SerializeField] protected StarGroup Stars;
        [SerializeField] protected EnergyBar AttackBar;
        [SerializeField] protected EnergyBar AttackRateBar;   //攻速
        [SerializeField] protected EnergyBar RangeBar;
        [SerializeField] protected Image Img;
        [SerializeField] protected Button Btn;
        private WeaponInfo _wi;

        /// <summary>
        /// Bar labels are set once, from localized text keys, when the cell starts.
        /// </summary>
        private void Start()
        {
            Btn.onClick.AddListener(OnWeaponClick);
            AttackBar.SetName("UI_Weapon_Property_Damage".GetString());
            AttackRateBar.SetName("UI_Weapon_Property_FiringRate".GetString());
            RangeBar.SetName("UI_Weapon_Property_Range".GetString());
        }

        private void OnWeaponClick()
        {
            if (WeaponClick != null)
            {
                WeaponClick(_wi);
            }
        }

        public void SetData(long id)
        {
            SetData(PlayerModel.PlayerData.GetWeaponInfoByLongId(id));
        }

        public void SetData(WeaponInfo wi)
        {
            _wi = wi;
            // With no weapon the cell shows an empty state: the image is hidden, each bar sits at
            // 0 of 1, the star row has seven empty stars, and the name is blank.
            if (wi == null)
            {
                Img.gameObject.SetActive(false);
                AttackBar.SetMax(1);
                AttackBar.SetValue(0);
                AttackRateBar.SetMax(1);
                AttackRateBar.SetValue(0);
                RangeBar.SetMax(1);
                RangeBar.SetValue(0);
                Stars.SetMax(7);
                Stars.SetStar(0);
                NameTxt.Text = string.Empty;
                return;
            }
        }
    }
}
