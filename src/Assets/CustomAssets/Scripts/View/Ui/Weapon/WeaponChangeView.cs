/*
 * Runs a window for choosing the weapon a hero carries. It reads the hero in ModelView.CurrentData
 * and shows only the gun-type toggles that the hero's table entry allows. It lists the player's
 * weapons of the chosen type as cells, and property panels compare the selected weapon with the
 * equipped one. Refresh picks the gun type, FillList rebuilds the cells and picks a selection, and
 * showPropView decides which panels are visible and whether the action button equips, replaces or
 * unloads. Weapon and hero update events call Refresh again, and _isUnLoadOperator decides whether
 * that call only redraws the panels or rebuilds the whole list.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Weapon;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView;

using UFramework;

using UnityEngine;
using UnityEngine.UI;

using Com.Albetro.Cod.Protocol;

using Com.Albetro.Cod;
using Assets.CustomAssets.Scripts.Model.WeaponHelpManger;

namespace Assets.CustomAssets.Scripts.View.Ui.Weapon
{
	public class WeaponChangeView : Window<WeaponChangeModelView>
	{
        public ScrollRect Scroll;
        public GameObject ScrollContent;

        public Button BackBtn;
        public Text FilterTitleTxt;
        public Button FilterBtn;
        public Text FilterTxt;

        public Button UnloadBtn;
        public Text UnloadTxt;

        /// <summary>
        /// The toggle at position k stands for WeaponListType value k + 2; getToggleIdx and
        /// getTottleType convert between the two.
        /// </summary>
        public CodToggle[] Toggle_GunTypes;

        public GameObject ui_weaponPropViewBig;
        public GameObject ui_weaponPropViewLeft;
        public GameObject ui_weaponPropViewRight;

        public WeaponCellUI CellUI;

        WeaponPropPartView _weaponPropViewBig;
        WeaponPropPartView _weaponPropViewRight;
        WeaponPropPartView _weaponPropViewLeft;

        /// <summary>
        /// The gun type whose weapons are listed; FillList compares its integer value with
        /// WeaponBasic.WeaponTypeId.
        /// </summary>
        WeaponListType _curGunType = WeaponListType.None;

        /// <summary>
        /// The weapon the current hero carries, looked up from hero.WeaponId on every Refresh; it
        /// is null when the lookup finds nothing.
        /// </summary>
        WeaponInfo _equipWeaponInfo;

        /// <summary>
        /// The highlighted cell; FillList resets it to null first because it destroys the old
        /// cells.
        /// </summary>
        WeaponCellUI _selectCellUI;

        /// <summary>
        /// True while the action button means unload; showPropView sets it, and weapon updates
        /// clear it.
        /// </summary>
        bool _isUnLoadOperator;



        /// <summary>
        /// Weapon updates are subscribed here and removed in OnDestroy, so they reach the window
        /// even while it is disabled; hero updates are followed only between OnEnable and
        /// OnDisable.
        /// </summary>
        protected override void Awake()
	    {
            _weaponPropViewBig = ui_weaponPropViewBig.GetComponent<WeaponPropPartView>();
            _weaponPropViewLeft = ui_weaponPropViewLeft.GetComponent<WeaponPropPartView>();
            _weaponPropViewRight = ui_weaponPropViewRight.GetComponent<WeaponPropPartView>();

            FilterTitleTxt.text = LangUtil.GetString("UI_Hero_Weapon_List");
            FilterTxt.text = "FilterTxt?";

            Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.WeaponUpdate += OnWeaponUpdateAction;
        }


        private void OnDestroy()
        {
            Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.WeaponUpdate -= OnWeaponUpdateAction;
        }


        #region EventCallback
        private void OnEnable()
        {
            WeaponCellUI.OnWeaponCellUIClick += OnWeaponCellUIClick;

            Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.HeroUpdate += OnHeroUpdate;
        }


        private void OnDisable()
        {
            WeaponCellUI.OnWeaponCellUIClick -= OnWeaponCellUIClick;

            Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.HeroUpdate -= OnHeroUpdate;
        }
        #endregion


        // Use this for initialization
        void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";

            UnloadBtn.onClick.AddListener(OnUnloadClick);
            FilterBtn.gameObject.SetActive(false);

            foreach (var item in Toggle_GunTypes)
            {
                item.AddListener(OnToggleChange);
            }
        }



        #region 按钮触发事件方法
        /// <summary>
        ///    返回按钮
        /// </summary>
        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnUnloadClick()
        {
            // Unload sends only the hero key, so it needs no selected cell.
            if (_isUnLoadOperator)
            {
                AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());

                PlayerNetManager.WeaponUnload(ModelView.CurrentData.KeyId);
            }
            else
            {
                // Equip needs a selection; with an empty list nothing is sent.
                if (_selectCellUI == null)
                {
                    return;
                }

                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_EquipGun.ToString());

                PlayerNetManager.WeaponEquip(ModelView.CurrentData.KeyId, _selectCellUI.GetWeaponInfo().WeaponId);
            }
        }

        #endregion



        #region  自定义方法
        private void OnHeroUpdate()
        {
            // Reloads the hero by its key so that fields such as WeaponId match the update before
            // redrawing.
            ModelView.CurrentData = PlayerModel.PlayerData.GetHeroDataByKeyId(ModelView.CurrentData.KeyId);

            Refresh();
        }

        void OnWeaponUpdateAction()
        {
            // A weapon update ends a pending unload, so the next Refresh rebuilds the list instead
            // of only redrawing the panels.
            _isUnLoadOperator = false;
            Refresh();
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            var hero = ModelView.CurrentData;
            if (hero == null)
            {
                EDebug.Log("Hero is NULL");
                return;
            }

            _equipWeaponInfo = PlayerModel.PlayerData.GetWeaponInfoByLongId(hero.WeaponId);

            // After an unload only the panels change: the cell loses its equipped mark, and
            // showPropView recomputes with the new _equipWeaponInfo while the list and selection
            // stay as they are.
            if (this._isUnLoadOperator)
            {
                if (_selectCellUI)
                {
                    _selectCellUI.SetEquiped(false);
                }
                showPropView();
                return;
            }

            var gunTypes = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId).WeaponType;
            // Toggles start at type value 2: the first toggle is shown if the hero's allowed types
            // contain 2, the second if they contain 3, and so on.
            int toggleIdx = 2;
            foreach (var toggle in Toggle_GunTypes)
            {
                bool isOn = gunTypes.Contains(toggleIdx);
                toggle.gameObject.SetActive(isOn);
                toggleIdx++;
            }

            _curGunType = WeaponListType.None;

            // The equipped weapon's type comes first, so the list opens on it; for example,
            // WeaponTypeId 4 turns on the third toggle. With nothing equipped, the hero's first
            // allowed type is used, which needs gunTypes to hold at least one entry.
            if (_equipWeaponInfo != null)
            {
                var d = _equipWeaponInfo.getWeaponBasic().WeaponTypeId;
                _curGunType = (WeaponListType)(d);
                // The big and left panels both get the equipped weapon here; showPropView later
                // decides which of them is visible.
                _weaponPropViewBig.SetData(this._equipWeaponInfo);
                _weaponPropViewLeft.SetData(this._equipWeaponInfo);
            }
            else
            {
                _curGunType = (WeaponListType)gunTypes[0];
            }

            setToggleOn(_curGunType);

            FillList();
        }



        int getToggleIdx(WeaponListType type)
        {
            // Example: type 5 gives index 3; any value below 2, such as None, is clamped to index
            // 0.
            int idx = (int)type - 2;
            if (idx < 0)
            {
                idx = 0;
            }

            return idx;
        }

        WeaponListType getTottleType(int idx)
        {
            // The inverse of getToggleIdx for indexes from 0 up: index 0 gives type value 2.
            var type = (WeaponListType)(2 + idx);
            return type;
        }

        void showPropView()
        {
            // The equipped weapon is shown alone when nothing is selected or the selection is the
            // equipped weapon. Otherwise, if something is equipped, the left and right panels
            // compare the equipped weapon with the selected one.
            bool isEquipedShow = this._selectCellUI == null || this._selectCellUI.GetWeaponInfo() == this._equipWeaponInfo;
            bool isEquipBigShow = this._equipWeaponInfo != null && isEquipedShow;
            ui_weaponPropViewBig.gameObject.SetActive(isEquipBigShow);

            bool isLeftRightShow = this._equipWeaponInfo != null && !isEquipedShow;
            ui_weaponPropViewLeft.gameObject.SetActive(isLeftRightShow);
            ui_weaponPropViewRight.gameObject.SetActive(isLeftRightShow);

            // With nothing equipped, the big panel shows the selected weapon instead.
            if (_equipWeaponInfo == null)
            {
                if (_selectCellUI != null)
                {
                    ui_weaponPropViewBig.gameObject.SetActive(true);
                    isEquipBigShow = true;

                    _weaponPropViewBig.SetData(_selectCellUI.GetWeaponInfo());
                }
            }
            else
            {
                if (_selectCellUI != null)
                {
                    _weaponPropViewRight.SetData(_selectCellUI.GetWeaponInfo());
                }
            }

            // isLeftRightShow can only be true when _selectCellUI is not null, because
            // isEquipedShow is false only then, so GetWeaponInfo here always has a cell.
            if (isLeftRightShow)
            {
                _weaponPropViewLeft.SetData(_equipWeaponInfo, _selectCellUI.GetWeaponInfo());
            }

            // The button defaults to replace; it becomes equip when nothing is equipped and unload
            // when the selection is the equipped weapon.
            _isUnLoadOperator = false;
            UnloadTxt.text = LangUtil.GetString("UI_Button_Replace");

            if (isEquipBigShow && _selectCellUI != null)
            {
                if (_equipWeaponInfo == null)
                {
                    UnloadTxt.text = LangUtil.GetString("UI_Button_Equipe");
                }
                else if (_equipWeaponInfo != null && _selectCellUI.GetWeaponInfo() == this._equipWeaponInfo)
                {
                    _isUnLoadOperator = true;
                    UnloadTxt.text = LangUtil.GetString("UI_Button_Unload");
                }
            }
        }

		void FillList()
		{
            _selectCellUI = null;
            int i = 0;
            int gunId = (int)_curGunType;

            // Unity's Destroy takes effect at the end of the frame, so childCount stays the same
            // during this loop and every old cell is visited.
            for (int j = 0; j < Scroll.content.transform.childCount; j++)
            {
                UnityEngine.Object.Destroy(Scroll.content.transform.GetChild(j).gameObject);
            }

            WeaponCellUI firstCellUI = null;
            // Cells are created in the order this call returns the weapons, and the running index
            // i numbers only the cells actually added.
            var weapons = WeaponHelpManager.getPowerSortWeaponInfo(PlayerModel.PlayerData);
            foreach (var weapon in weapons)
            {
                var wb = weapon.getWeaponBasic();
                if (wb == null || wb.WeaponTypeId != gunId)
                {
                    continue;
                }

                //若武器已经装备并且武器装配的英雄不是当前英雄的武器，则不显示(已经装配的单数不显示)
                if (weapon.IsEquiped() && weapon.HeroId != ModelView.CurrentData.KeyId)
                {
                    continue;
                }

                var weaponUI = CellUI.AddChildAsLastSibling(Scroll.content);
                weaponUI.SetData(i, weapon);

                // After the filter above, an equipped weapon here belongs to the current hero, so
                // its cell becomes the selection; if several match, the last one wins.
                if(weapon.IsEquiped())
                {
                    _selectCellUI = weaponUI;
                    _selectCellUI.SetSelect(true);
                }

                if (i == 0)
                {
                    firstCellUI = weaponUI;
                }

                i++;
            }

            // If no equipped weapon of this type is listed, the first cell is selected; an empty
            // list leaves the selection null.
            if (_selectCellUI == null && firstCellUI != null)
            {
                _selectCellUI = firstCellUI;
                _selectCellUI.SetSelect(true);
            }

            int padign = 210;
            // Cells sit two per row, 210 units per row plus 10. Example: 5 cells give (4/2+1)=3
            // rows and a height of 640. With 0 cells, -1/2 truncates to 0, so one row's height
            // (220) remains.
            Scroll.content.sizeDelta = new Vector2(0, 10 + padign * ((i - 1) / 2 + 1));

            if (_selectCellUI)
            {
                // 默认滚动值
                int roll = padign * (_selectCellUI.GetIndex() / 2);

                // The offset scrolls the selected cell's row to the top, clamped to the scrollable
                // range. Example: index 3 is row 1, giving an offset of 210, and it becomes 0 when
                // the content is no taller than the viewport.
                int maxroll = (int)(Scroll.content.rect.height - Scroll.viewport.rect.height);
                if (maxroll > 0)
                {
                    if (roll > maxroll)
                    {
                        roll = maxroll;
                    }
                }
                else
                {
                    roll = 0;
                }
               
                ScrollContent.transform.localPosition = new Vector3(0, roll, 0);
            }

            showPropView();
        }

        void setToggleOn(WeaponListType type)
        {
            setToggleOn(getToggleIdx(type));
        }

        void setToggleOn(int idx)
        {
            // All toggles are cleared first, so at most one is on; an index out of range leaves
            // them all off.
            foreach (var toggle in Toggle_GunTypes)
            {
                toggle.IsOn = false;
            }

            if (idx < 0 || idx >= Toggle_GunTypes.Length)
            {
                return;
            }
            Toggle_GunTypes[idx].IsOn = true;
            EDebug.Log("Toggle isOn:" + idx);
        }

        void OnToggleChange()
        {
            // Finds the first active toggle that is on; if none is, idx ends at
            // Toggle_GunTypes.Length, and that value is still mapped to a type.
            int idx = 0;
            foreach(var toggle in Toggle_GunTypes)
            {
                if (toggle.gameObject.activeSelf && toggle.IsOn)
                {
                    break;
                }
                idx++;
            }

            _curGunType = getTottleType(idx);
            EDebug.Log("Tooglechange:" + idx);
            FillList();
        }

        void OnWeaponCellUIClick(WeaponCellUI cellUI)
        {
            if (cellUI == null)
            {
                return;
            }
            EDebug.Log("cell click");
            // Clicking the already selected cell returns early, so the panels are not recomputed.
            if (_selectCellUI == cellUI)
            {
                return;
            }

            if (_selectCellUI)
            {
                _selectCellUI.SetSelect(false);
            }

            _selectCellUI = cellUI;
            _selectCellUI.SetSelect(true);

            showPropView();
        }
        #endregion
    }
}
