/*
 * Implements the weapon build window: a row of tab toggles, a scroll list of WeaponBuildCell
 * slots, a parts list, and two overlays. OnEnable restores the remembered tab, wires the toggles
 * and subscribes to static events. A cell's add click opens the weapon select overlay. A build
 * click from WeaponSelectCell rebuilds the slot list and closes that overlay. A weapon-created
 * event fills and shows the get-weapon overlay. Only the first tab fills a list, by destroying the
 * old cells and creating one cell per entry from WeaponHelpManager. The second tab only shows the
 * parts view.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.WeaponHelpManger;
using Assets.CustomAssets.Scripts.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.Weapon;
using Assets.CustomAssets.Scripts.View;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Weapon
{
    public class WeaponBuildView : Foundation.ModelView.Window<WeaponBuildModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected CodToggle Tog1;
        [SerializeField]
        protected CodToggle Tog2;
        [SerializeField]
        protected CodToggle Tog3;
        [SerializeField]
        protected CodToggle Tog4;
        [SerializeField]
        protected CodToggle Tog5;

        [SerializeField]
        protected Text Tog1Text;
        [SerializeField]
        protected Text Tog2Text;
        [SerializeField]
        protected Text Tog3Text;
        [SerializeField]
        protected Text Tog4Text;
        [SerializeField]
        protected Text Tog5Text;

        [SerializeField]
        protected ScrollRect BuildScrollView;
        [SerializeField]
        protected WeaponBuildCell BuildCellPrefab;

        [SerializeField]
        protected ScrollRect PartsScrollView;

        [SerializeField]
        protected WeaponSelectRect SelectRect;
        [SerializeField]
        protected WeaponGetRect GetWeaponRect;

        /// <summary>
        /// The tab restored on every enable; it starts at the first tab.
        /// </summary>
        private WeaponBuildSelectType _lastSelectedType = WeaponBuildSelectType.SelectType1;

        void Start()
        {
            // Both overlays start hidden and are opened only by the add-click and weapon-created
            // events.
            SelectRect.gameObject.SetActive(false);
            GetWeaponRect.gameObject.SetActive(false);
            TitleText.text = LangUtil.GetString(BuildingManager.GetBuildingNameByTypeId(408));
        }

        void OnEnable()
        {
            // These events are static and hold a reference to this window, so each subscription is
            // removed again in OnDisable.
            WeaponSelectRect.OnSelectRectCloseAction += CloseSelectRect;
            WeaponSelectCell.OnBuildClickAction += OnWeaponBuildClick;
            WeaponBuildCell.OnAddClickAction += OnAddWeaponClick;
            EventHelper.CreateWeaponSucessAction += OnCreateWeaponSucessAction;

            BackBtn.onClick.AddListener(OnBackClick);
            // The restored tab's list is built explicitly by the UpdateList call at the end of
            // this method.
            SetToggleOn(_lastSelectedType);
            // Assigning with = replaces any previous handler, so repeated enables do not stack
            // handlers.
            Tog1.onValueChanged = OnTogValeChange;
            Tog2.onValueChanged = OnTogValeChange;
            Tog3.onValueChanged = OnTogValeChange;
            Tog4.onValueChanged = OnTogValeChange;

            Tog1Text.text = LangUtil.GetString("UI_WeaponBuild_Production");
            Tog2Text.text = LangUtil.GetString("UI_WeaponBuild_Synthesis");
            Tog3Text.text = LangUtil.GetString("UI_WeaponBuild_Exchange");
            Tog4Text.text = LangUtil.GetString(string.Empty);
            Tog5Text.text = LangUtil.GetString(string.Empty);

            UpdateList(_lastSelectedType);
        }

        void OnDisable()
        {
            WeaponSelectRect.OnSelectRectCloseAction -= CloseSelectRect;
            WeaponSelectCell.OnBuildClickAction -= OnWeaponBuildClick;
            WeaponBuildCell.OnAddClickAction -= OnAddWeaponClick;
            EventHelper.CreateWeaponSucessAction -= OnCreateWeaponSucessAction;

            BackBtn.onClick.RemoveListener(OnBackClick);
        }

        /// <summary>
        /// A toggle turning off is ignored. Each toggle that is on triggers UpdateList, and because
        /// every call first hides both views, the last matching tab decides what is shown.
        /// </summary>
        void OnTogValeChange(bool arg0)
        {
            if (!arg0)
                return;
            if (Tog1.IsOn)
                UpdateList(WeaponBuildSelectType.SelectType1);
            if (Tog2.IsOn)
                UpdateList(WeaponBuildSelectType.SelectType2);
            if (Tog3.IsOn)
                UpdateList(WeaponBuildSelectType.SelectType3);
            if (Tog4.IsOn)
                UpdateList(WeaponBuildSelectType.SelectType4);
            if (Tog5.IsOn)
                UpdateList(WeaponBuildSelectType.SelectType5);
        }

        /// <summary>
        /// Both scroll views are hidden first and then at most one is shown. The third to fifth
        /// tabs leave both hidden.
        /// </summary>
        void UpdateList(WeaponBuildSelectType selectType)
        {
            BuildScrollView.gameObject.SetActive(false);
            PartsScrollView.gameObject.SetActive(false);

            switch (selectType)
            {
                case WeaponBuildSelectType.SelectType1:
                    BuildScrollView.gameObject.SetActive(true);
                    // Unity defers destruction to the end of the frame, so childCount does not
                    // shrink during this loop and every index stays valid.
                    for (int i = 0; i < BuildScrollView.content.childCount; i++)
                    {
                        GameObject.DestroyObject(BuildScrollView.content.GetChild(i).gameObject);
                    }
                    // One cell is created per dictionary value, in the dictionary's enumeration
                    // order.
                    Dictionary<int, WeaponBuildDisplay> displayQueue = WeaponHelpManager.Instance.GetWeaponBuildList();
                    foreach (var building in displayQueue.Values)
                    {
                        WeaponBuildCell fromPrefab = Utility.AddChildAsLastSibling(BuildCellPrefab, BuildScrollView.content, null);
                        fromPrefab.SetData(building);
                    }
                    break;
                case WeaponBuildSelectType.SelectType2:
                    PartsScrollView.gameObject.SetActive(true);
                    break;
                case WeaponBuildSelectType.SelectType3:
                    break;
                case WeaponBuildSelectType.SelectType4:
                    break;
                case WeaponBuildSelectType.SelectType5:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// All toggles are cleared first, so exactly one is on for any of the five types. Any other
        /// value leaves them all off.
        /// </summary>
        private void SetToggleOn(WeaponBuildSelectType selectedType)
        {
            Tog1.IsOn = false;
            Tog2.IsOn = false;
            Tog3.IsOn = false;
            Tog4.IsOn = false;
            Tog5.IsOn = false;
            switch (selectedType)
            {
                case WeaponBuildSelectType.SelectType1:
                    Tog1.IsOn = true;
                    break;
                case WeaponBuildSelectType.SelectType2:
                    Tog2.IsOn = true;
                    break;
                case WeaponBuildSelectType.SelectType3:
                    Tog3.IsOn = true;
                    break;
                case WeaponBuildSelectType.SelectType4:
                    Tog4.IsOn = true;
                    break;
                case WeaponBuildSelectType.SelectType5:
                    Tog5.IsOn = true;
                    break;
                default:
                    break;
            }
        }

        private void OnBackClick()
        {
            // Closes the window with no closing animation.
            Close(WindowAni.CloseAniNone, null);
        }

        /// <summary>
        /// The clicked slot was already stored in WeaponHelpManager by the cell, so the overlay
        /// only needs to be shown.
        /// </summary>
        void OnAddWeaponClick()
        {
            SelectRect.gameObject.SetActive(true);
        }

        /// <summary>
        /// After a weapon is chosen, the slot list is rebuilt so the slot shows its new state, and
        /// then the select overlay is closed.
        /// </summary>
        void OnWeaponBuildClick()
        {
            UpdateList(_lastSelectedType);
            CloseSelectRect();
        }

        void CloseSelectRect()
        {
            SelectRect.gameObject.SetActive(false);
        }

        void OnCreateWeaponSucessAction(WeaponInfo weaponInfo)
        {
            GetWeaponRect.SetData(weaponInfo);
            GetWeaponRect.gameObject.SetActive(true);
        }

        /// <summary>
        /// Nothing is refreshed from the model. Content changes through UpdateList and the cell
        /// events instead.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
