/*
 * Shows one weapon as a selectable cell: localized name, "+level" badge, icon, rarity frame,
 * equipped marker and selection frame. SetData stores the index and the weapon and fills the
 * visuals. Clicking the cell raises a static event that carries the cell itself, so listeners read
 * the data back through GetWeaponInfo and GetIndex. Passing a null weapon stores the null but
 * leaves the previous visuals as they were.
 */
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using System;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.ModelView.Weapon;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.Weapon
{

    public class WeaponCellUI : Foundation.ModelView.Window<WeaponCellModelView>
    {
        
        public Button BtnSelf;
        /// <summary>
        /// 品质（燃烧，神话。。。）
        /// </summary>
        public Image ImgQuality;
        /// <summary>
        /// 武器名
        /// </summary>
        public Text TxtName;
        /// <summary>
        /// 武器升级文本
        /// </summary>
        public Text TxtWeaponLv;
        /// <summary>
        /// 武器图片
        /// </summary>
        public Image ImgIcon;
        /// <summary>
        /// 选择框
        /// </summary>
        public Image ImgSelect;
        /// <summary>
        /// 已装备状态
        /// </summary>
        public GameObject GObjEquiped;
        public Text TxtEquiped;

        /// <summary>
        /// Shared by every cell. The payload is the clicked cell, not its data.
        /// </summary>
        public static Action<WeaponCellUI> OnWeaponCellUIClick;
        //武器信息，通过这个与服务器交互的数据
        private WeaponInfo _weaponInfo;
        //索引，由SetData传入
        private int _index = -1;

        protected override void Awake()
        {
            // The equipped label is localized once, because its text does not depend on the
            // weapon.
            TxtEquiped.text = LangUtil.GetString("UI_Button_Equipe");
        }

        /// <summary>
        /// 获取武器信息
        /// </summary>
        public WeaponInfo GetWeaponInfo()
        {
            return _weaponInfo;
        }

        /// <summary>
        /// 获取索引Index
        /// </summary>
        public int GetIndex()
        {
            return _index;
        }

        void Start()
        {
            BtnSelf.onClick.AddListener(OnBtnSelfClick);
        }

        private void OnBtnSelfClick()
        {
            Utility.SafePostEvent(OnWeaponCellUIClick, this);
        }

        /// <summary>
        /// 武器UI 赋予数据
        /// </summary>
        public void SetData(int index, WeaponInfo weaponInfo)
        {
            // Index and weapon are stored before the null check, so GetWeaponInfo returns null
            // after a null SetData.
            _index = index;
            _weaponInfo = weaponInfo;
            if (_weaponInfo == null)
            {
                return;
            }

            TxtName.text = LangUtil.GetString(weaponInfo.getWeaponBasic().Name);
            
            int lv = weaponInfo.WeaponLevel;
            // The badge appears only for a positive level; for example, level 3 shows "+3" and
            // level 0 hides it.
            if (lv > 0)
            {
                TxtWeaponLv.text = "+" + lv;
                TxtWeaponLv.gameObject.SetActive(true);
            }
            else
            {
                TxtWeaponLv.gameObject.SetActive(false);
            }

            string iconName = weaponInfo.getWeaponBasic().IconName;
            ImgIcon.sprite = CODUtil.GetWeaponSpriteByName(iconName);
            // The frame follows the weapon's InitRare value.
            ImgQuality.sprite = CODUtil.GetSpriteByRare(weaponInfo.InitRare);

            SetEquiped(weaponInfo.IsEquiped());
            // Selection is cleared on every SetData, so a caller that wants the cell highlighted
            // must call SetSelect(true) afterwards.
            SetSelect(false);
        }

        /// <summary>
        /// 设置武器选择框的状态
        /// </summary>
        public void SetSelect(bool value)
        {
            // Unity's bool conversion of the Image lets a cell without a selection frame skip
            // this. GObjEquiped in SetEquiped has no such check.
            if (ImgSelect)
                ImgSelect.gameObject.SetActive(value);
        }

        /// <summary>
        /// 设置已装备状态
        /// </summary>
        public void SetEquiped(bool value)
        {
            GObjEquiped.gameObject.SetActive(value);
        }

        protected override void Refresh(object dataChangedInfos)
        {
        }
    }
}
