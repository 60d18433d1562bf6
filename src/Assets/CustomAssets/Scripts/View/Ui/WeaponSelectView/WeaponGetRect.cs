/*
 * Shows one weapon's details in a panel. It displays the name and quality coloured by the rare
 * value, the power, the base properties, the weapon skill with a tip shown while pressed, and a
 * list of additional attributes built from a template cell. SetData fills everything from a
 * WeaponInfo and can be called again, because it clears the earlier attribute cells first. The
 * confirm and close buttons both just deactivate the panel.
 */
using System;

using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;

using UnityEngine;
using UnityEngine.UI;

using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
	public class WeaponGetRect : MonoBehaviour 
	{
        public static Action<WeaponInfo> OnWeaponGetRectCloseAction;

        [SerializeField]
        protected Button CloseButton;

        [SerializeField]
        protected Text NameText;

        [SerializeField]
        protected Image WeaponTypeImage;

        [SerializeField]
        protected Image WeaponImage;

        [SerializeField]
        protected Image QualityBg;

        [SerializeField]
        protected Text QualityText;

        [SerializeField]
        protected Text PowerText;

        [SerializeField]
        protected Text AttributeText;

        [SerializeField]
        protected WeaponPropertyRect WeaponPropertyRect;

        [SerializeField]
        protected Text SkillTitleText;

        [SerializeField]
        protected Image SkillIcon;

        [SerializeField]
        protected Text SkillLevel;

        [SerializeField]
        protected Text SkillName;

        [SerializeField]
        protected TipsView TipsView;

        [SerializeField]
        protected PointerResponser SkillPointerResponser;

        [SerializeField]
        protected Text SubSkillText;

        [SerializeField]
        protected WeaponAdditiveAtbCell AdditiveAtbCellClone;

        [SerializeField]
        protected Transform AdditiveAtbList;

        [SerializeField]
        protected Button GetButton;

        [SerializeField]
        protected Text GetButtonText;

        /// <summary>
        /// The weapon last passed to SetData.
        /// </summary>
        WeaponInfo _weaponInfo;

		/// <summary>
		/// Fills the fixed labels; SetData writes SkillTitleText again with the same key.
		/// </summary>
		void Start()
		{
            AttributeText.text = LangUtil.GetString("UI_WeaponBuild_Attribute");
            SkillTitleText.text = LangUtil.GetString("UI_Weapon_Details_SkillTitle");
            SubSkillText.text = LangUtil.GetString("UI_Weapon_Details_AdditionalAttributes");
            GetButtonText.text = LangUtil.GetString("UI_Common_Confirm");

            // The skill tip starts hidden and is shown only while the skill area is pressed.
            TipsView.gameObject.SetActive(false);
		}

        public void SetData(WeaponInfo weaponInfo)
        {
            _weaponInfo = weaponInfo;

            var weaponBasic = _weaponInfo.getWeaponBasic();

            WeaponImage.sprite = CODUtil.GetWeaponSpriteByName(weaponBasic.IconName);
            NameText.text = LangUtil.GetString(weaponBasic.Name);

            // InitRare sets the name colour, the quality background and the level colour.
            int rare = _weaponInfo.InitRare;

            NameText.color = CODUtil.GetColorByRare(rare);

            QualityBg.sprite = CODUtil.GetSpriteByRare(rare);

            QualityText.text = string.Empty;
            // Level 0 leaves the quality text empty; level 3 shows "+3".
            if (_weaponInfo.WeaponLevel > 0)
            {
                QualityText.text = "+" + _weaponInfo.WeaponLevel;
                QualityText.color = CODUtil.GetColorByRare(rare);
            }

            PowerText.text = _weaponInfo.GetCurrentPower().ToString();
             
            WeaponPropertyRect.SetWeaponPropertyInfo(_weaponInfo);
           

            this.SkillTitleText.text = LangUtil.GetString("UI_Weapon_Details_SkillTitle");
            // The skill level that is displayed and passed to TipsView is fixed at 1.
            this.SkillLevel.text = "1";

            var skill = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(weaponBasic.WeaponSkillId);
            this.SkillIcon.sprite = CODUtil.GetSpriteByName(skill.Icon, CODUtil.DefaultItemIcon);
            this.SkillName.text = LangUtil.GetString(skill.Name);
            this.TipsView.SetData(weaponBasic.WeaponSkillId, 1, TipsType.Skill);

            // 加属性
            for (int i = AdditiveAtbList.childCount - 1; i >= 0; i--)
            {
                // Removes cells left by an earlier SetData, but keeps the template clone, which
                // lives in the same parent, and any child without a WeaponAdditiveAtbCell.
                var child = AdditiveAtbList.GetChild(i);
                if (child != AdditiveAtbCellClone.transform && child.GetComponent<WeaponAdditiveAtbCell>() != null)
                {
                    Destroy(child.gameObject);
                }
            }
            foreach (var item in _weaponInfo.SecondAttr)
            {
                // One cell per SecondAttr entry, made from the template and given the entry's key
                // and value.
                var cell = AdditiveAtbCellClone.AddChildAsFirstSibling(AdditiveAtbList);
                cell.SetData(item.Key, item.Value);
            }
        }


        /// <summary>
        /// The pointer events are static and fire for every PointerResponser, so the handlers check
        /// the sender, and subscriptions follow enable and disable.
        /// </summary>
        protected void OnEnable()
        {
            PointerResponser.PointerDownEvent += SkillOnPointerDown;
            PointerResponser.PointerUpEvent += SkillOnPointerUp;
            GetButton.onClick.AddListener(OnGetButtonClick);
            CloseButton.onClick.AddListener(OnCloseButtonClick);
        }

        protected void OnDisable()
        {
            PointerResponser.PointerDownEvent -= SkillOnPointerDown;
            PointerResponser.PointerUpEvent -= SkillOnPointerUp;
            GetButton.onClick.RemoveListener(OnGetButtonClick);
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        private void OnGetButtonClick()
        {
            gameObject.SetActive(false);
        }

        private void OnCloseButtonClick()
        {
            gameObject.SetActive(false);
        }

        private void SkillOnPointerDown(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            // Only presses on this panel's own skill area open the tip; presses on other
            // responders are ignored.
            if (arg1 == SkillPointerResponser)
            {
                this.TipsView.gameObject.SetActive(true);
            }
        }

        private void SkillOnPointerUp(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (arg1 == SkillPointerResponser)
            {
                this.TipsView.gameObject.SetActive(false);
            }
        }
    }
}
