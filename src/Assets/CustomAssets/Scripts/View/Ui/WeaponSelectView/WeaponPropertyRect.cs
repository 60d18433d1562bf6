/*
 * Fills the three main-stat rows (strength, stamina, tenacity) for one weapon. When a comparison
 * weapon is given, it also shows how large each stat's difference is and which way it goes.
 * SetWeaponPropertyInfo is the only public method. WeaponPropPartView.RefreshView calls it, and it
 * writes the labels, current values, difference texts and arrow images in one pass.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UFramework;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.WeaponHelpManger;
using Assets.CustomAssets.Scripts.ModelView.Ui.Weapon;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.Ui;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    public class WeaponPropertyRect : MonoBehaviour
    {
        [SerializeField]
        protected Text StrengthText;
        [SerializeField]
        protected Text StrengthCurText;
        [SerializeField]
        protected Text StrengthAddText;


        [SerializeField]
        protected Text StaminaText;
        [SerializeField]
        protected Text StamiaCurText;
        [SerializeField]
        protected Text StamiaAddText;

        [SerializeField]
        protected Text TenacityText;
        [SerializeField]
        protected Text TenacityCurText;
        [SerializeField]
        protected Text TenacityAddText;

        [SerializeField]
        protected Image StrengthUpImage;

        [SerializeField]
        protected Image StrengthDownImage;

        [SerializeField]
        protected Image StamiaUpImage;

        [SerializeField]
        protected Image StamiaDownImage;

        [SerializeField]
        protected Image TenacityUpImage;

        [SerializeField]
        protected Image TenacityDownImage;
        

        /// <summary>
        /// The three labels are localized again on every call, and the current values always come
        /// from weaponInfo. Without a comparison weapon, only the difference texts are hidden.
        /// </summary>
        public void SetWeaponPropertyInfo(WeaponInfo weaponInfo, WeaponInfo compareWeaponInfo = null)
        {
            StrengthText.text = LangUtil.GetString("UI_Weapon_Details_MainAttribute1");
            StaminaText.text = LangUtil.GetString("UI_Weapon_Details_MainAttribute2");
            TenacityText.text = LangUtil.GetString("UI_Weapon_Details_MainAttribute3");

            StrengthCurText.text = weaponInfo.GetCurrentStrength().ToString();
            StamiaCurText.text = weaponInfo.GetCurrentStamia().ToString();
            TenacityCurText.text = weaponInfo.GetCurrentTenacity().ToString();

            // A comparison weapon without basic config is treated the same as no comparison.
            if (compareWeaponInfo != null && compareWeaponInfo.getWeaponBasic() != null)
            {
                // Each difference is the comparison value minus this weapon's value. For example,
                // a comparison strength of 120 against 100 gives 20, so the text shows "20" with
                // the up image. A comparison strength of 80 gives -20, so the text shows "20" with
                // the down image.
                int moveSpeedDiff = compareWeaponInfo.GetCurrentStrength() - weaponInfo.GetCurrentStrength();
                int staDiff = compareWeaponInfo.GetCurrentStamia() - weaponInfo.GetCurrentStamia();
                int atkDiff = compareWeaponInfo.GetCurrentTenacity() - weaponInfo.GetCurrentTenacity();

                // The text shows only the magnitude of the difference. Its direction comes solely
                // from the up and down images.
                StrengthAddText.text = Math.Abs(moveSpeedDiff).ToString();
                StamiaAddText.text = Math.Abs(staDiff).ToString();
                TenacityAddText.text = Math.Abs(atkDiff).ToString();

                // A zero difference hides the text. Neither image is shown in that case either,
                // because 0 is neither greater nor less than 0.
                this.StrengthAddText.gameObject.SetActive(moveSpeedDiff != 0);
                this.StamiaAddText.gameObject.SetActive( staDiff != 0);
                this.TenacityAddText.gameObject.SetActive(atkDiff != 0);

                // The arrow images are optional, so each one is checked before use.
                if(StrengthUpImage)
                {
                    this.StrengthUpImage.gameObject.SetActive(moveSpeedDiff > 0);
                }
                if (StrengthDownImage)
                {
                    this.StrengthDownImage.gameObject.SetActive(moveSpeedDiff < 0);
                }

                if (StamiaUpImage)
                {
                    this.StamiaUpImage.gameObject.SetActive(staDiff > 0);
                }
                if (StamiaDownImage)
                {
                    this.StamiaDownImage.gameObject.SetActive(staDiff < 0);
                }

                if (TenacityUpImage)
                {
                    this.TenacityUpImage.gameObject.SetActive(atkDiff > 0);
                }
                if (TenacityDownImage)
                {
                    this.TenacityDownImage.gameObject.SetActive(atkDiff < 0);
                }
            }
            else
            {
                // In this branch the up and down images are not touched and keep the state from
                // the last comparison.
                this.StrengthAddText.gameObject.SetActive(false);
                this.StamiaAddText.gameObject.SetActive(false);
                this.TenacityAddText.gameObject.SetActive(false);
            }
        }
    }
}
