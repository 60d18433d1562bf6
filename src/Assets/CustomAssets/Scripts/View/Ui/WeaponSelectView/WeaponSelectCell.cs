/*
 * Shows one buildable weapon recipe: its icon, name, build time, the blueprint item and material
 * it needs, a favourite toggle and a build button. SetData colours each requirement red when the
 * player lacks it, and disables and greys the build button unless both requirements are met. The
 * toggle records favourites through WeaponHelpManager. A build click sends a create request for
 * the selected position and then raises the static OnBuildClickAction.
 */
using System;

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.WeaponHelpManger;

using UFramework;

using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    public class WeaponSelectCell : MonoBehaviour
    {
        public static Action OnBuildClickAction;

        [SerializeField]
        protected Toggle CollectTog;

        [SerializeField]
        protected Text NameText;

        [SerializeField]
        protected Text Top1Text;

        [SerializeField]
        protected Text Top2Text;

        [SerializeField]
        protected Text Top3Text;

        [SerializeField]
        protected Text NeedPartsText;

        [SerializeField]
        protected Image NeedBookIcon;

        [SerializeField]
        protected Text NeedBookText;

        [SerializeField]
        protected Image WeaponIcon;

        [SerializeField]
        protected Button BuildBtn;

        [SerializeField]
        protected Text BuildBtnText;

        [SerializeField]
        protected Text TimeText;

        /// <summary>
        /// The recipe last passed to SetData; the toggle and build handlers use its Id.
        /// </summary>
        WeaponBasic _weaponBasic;

        void Start()
        {
            BuildBtnText.text = LangUtil.GetString("UI_WeaponBuild_BuildBtn");
            // The listener is added once here, so a later SetData that changes CollectTog.isOn
            // fires onValueChanged and calls CollectWeapon with the value just read from the
            // collect list.
            CollectTog.onValueChanged.AddListener(OnCollectTogChange);
        }

        private void OnEnable()
        {
            BuildBtn.onClick.AddListener(OnBuildBtnClick);
        }

        private void OnDisable()
        {
            BuildBtn.onClick.RemoveListener(OnBuildBtnClick);
        }

        public void SetData(WeaponBasic weaponBasic)
        {
            _weaponBasic = weaponBasic;

            TimeText.text = Utility.FormatTimeFromSeconds(weaponBasic.MakeTime);

            WeaponIcon.sprite = CODUtil.GetWeaponSpriteByName(weaponBasic.IconName);
            NameText.text = LangUtil.GetString(weaponBasic.Name);

            Top1Text.text = string.Empty;
            Top2Text.text = string.Empty;
            Top3Text.text = string.Empty;

            // 设置配方需求图标
            Item makeItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(weaponBasic.MakeUseId);
            // When MakeUseId matches no item, the blueprint icon and count are hidden.
            if (makeItem != null)
            {
                NeedBookIcon.gameObject.SetActive(true);
                NeedBookText.gameObject.SetActive(true);

                NeedBookIcon.sprite = CODUtil.GetSpriteByName(makeItem.Icon, CODUtil.DefaultItemIcon);

                // A build always shows exactly one blueprint as needed, which matches the >= 1
                // check below.
                NeedBookText.text = "1";
            }
            else
            {
                NeedBookIcon.gameObject.SetActive(false);
                NeedBookText.gameObject.SetActive(false);
            }

            NeedPartsText.text = weaponBasic.MakeUseValue.Num_K();

            var collectWeapons = WeaponHelpManager.Instance.GetCollectList();
            CollectTog.isOn = collectWeapons.ContainsKey(weaponBasic.Id);

            // A MakeUseId of 0 or less means no blueprint is needed, so the check passes;
            // otherwise the player must hold at least one.
            bool isMakeBookEnough = weaponBasic.MakeUseId <= 0 || PlayerModel.PlayerData.GetItemNumByCgfId(weaponBasic.MakeUseId) >= 1;// 是否携带需求图纸
            NeedBookText.color = isMakeBookEnough ? Color.white : Color.red; // 限制建造

            // Example: a cost of 500 with 450 material in stock turns the cost text red and blocks
            // building.
            bool isMaterialEnough = weaponBasic.MakeUseValue <= PlayerModel.PlayerData.MaterialWeapon;
            NeedPartsText.color = isMaterialEnough ? Color.white : Color.red; // 限制建造

            // 不满足要求不能点击
            BuildBtn.enabled = isMakeBookEnough && isMaterialEnough;

            // 更新置灰
            UiEffectTool.SetImageGray(BuildBtn.GetComponent<Image>(), !BuildBtn.enabled);
        }

        #region Button Callback

        private void OnCollectTogChange(bool ison)
        {
            WeaponHelpManager.Instance.CollectWeapon(_weaponBasic.Id, ison);
        }

        private void OnBuildBtnClick()
        {
            // Sends the position currently selected in WeaponHelpManager, and posts the event
            // right after sending, without waiting for a reply.
            PlayerNetManager.ReqWeaponCreate(_weaponBasic.Id, WeaponHelpManager.Instance.SelectedPositonId);
            Utility.SafePostEvent(OnBuildClickAction);
        }

        #endregion
    }
}
