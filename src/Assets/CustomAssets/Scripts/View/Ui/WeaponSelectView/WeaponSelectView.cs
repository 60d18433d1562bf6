/*
 * A window that shows one weapon in detail: four part cells, a detail box, a model box, and
 * buttons to strengthen, dismantle or go back. The weapon lives in ModelView.CurrentData. Refresh
 * reads the upgrade config for the next level to pick the part quality shown in the cells and to
 * decide whether the strengthen button appears. OnEnable subscribes to the buttons,
 * EventHelper.WeaponUpdate and PartSynthesisView.UpdateWeaponSelecViewAction, and OnDisable
 * removes each one. A strengthen reply updates the player's weapon data and redraws. A
 * WeaponUpdate event swaps CurrentData for the player's stored copy.
 */
using System.Collections.Generic;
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
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Weapon;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.Model.WeaponHelpManger;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui.Weapon;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.ClientSync;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    public class WeaponSelectView : Window<WeaponSelectModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected Button BgBtn;

        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected WeaponDetailBox DetailBox;

        [SerializeField]
        protected Button DismantlingBtn;
        [SerializeField]
        protected Text DismantlingBtnText;

        [SerializeField]
        protected WeaponModelBox ModelsBox;

        [SerializeField]
        protected WeaponPartsCellView PartCell1;
        [SerializeField]
        protected WeaponPartsCellView PartCell2;
        [SerializeField]
        protected WeaponPartsCellView PartCell3;
        [SerializeField]
        protected WeaponPartsCellView PartCell4;

        [SerializeField]
        protected Button UpGradeBtn;
        [SerializeField]
        protected Text UpGradeBtnText;
        void Start()
        {
            BackBtn.tag = "BackBtn";

            TitleText.text = LangUtil.GetString("UI_Weapon_Details_Title");
            UpGradeBtnText.text = LangUtil.GetString("UI_Weapon_StrengthenBtn");
            DismantlingBtnText.text = LangUtil.GetString("UI_Weapon_DismantingBtn");
        }

        void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            DismantlingBtn.onClick.AddListener(this.OnDismantlingClick);
            this.UpGradeBtn.onClick.AddListener(OnUpgradeClick);

            // Fires after part synthesis, when the player's part counts may have changed, so the
            // strengthen button's visibility is checked again.
            PartSynthesisView.UpdateWeaponSelecViewAction += this.OnUpdateWeaponSelecViewAction;

            EventHelper.WeaponUpdate += OnWeaponUpdateAction;
        }

        void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
            DismantlingBtn.onClick.RemoveListener(this.OnDismantlingClick);
            this.UpGradeBtn.onClick.RemoveListener(OnUpgradeClick);

            EventHelper.WeaponUpdate -= OnWeaponUpdateAction;

            PartSynthesisView.UpdateWeaponSelecViewAction -= this.OnUpdateWeaponSelecViewAction;
        }

        /// <summary>
        /// Looks the weapon up again by its id in the player data. If it is no longer found,
        /// CurrentData stays as it was and nothing is redrawn.
        /// </summary>
        void OnWeaponUpdateAction()
        {
            if (this.ModelView.CurrentData == null)
            {
                return;
            }
            var newWeapon = PlayerModel.PlayerData.GetWeaponInfoByLongId(this.ModelView.CurrentData.WeaponId);
            if (newWeapon != null)
            {
                this.ModelView.CurrentData = newWeapon;
                Refresh();
            }
        }

        /// <summary>
        /// The strengthen button is shown only when the player has enough parts for the next level
        /// at this weapon's InitRare. For example, a level 2 weapon is checked against level 3.
        /// </summary>
        void OnUpdateWeaponSelecViewAction()
        {
            this.UpGradeBtn.gameObject.SetActive(WeaponHelpManager.IsWeaponPartEnough(PlayerModel.PlayerData,
                this.ModelView.CurrentData.WeaponConfigId, this.ModelView.CurrentData.WeaponLevel + 1, this.ModelView.CurrentData.InitRare));
        }

        void OnDismantlingClick()
        {
            // An equipped weapon only gets an error box. Otherwise the confirm box shows the
            // dismantle yield, and confirming sends the request.
            if (this.ModelView.CurrentData.IsEquiped())
            {
                MessageBoxInfo info = new MessageBoxInfo();
                info.Contents = LangUtil.GetString("UI_Message_Text_Weapon_DismantleError_Equiped");
                info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                info.ConfirnAction = OnClose;
                info.CancelText = LangUtil.GetString("UI_Button_Cancel");
                info.CancelAction = null;
                Singleton<MessageBoxManager>.Instance.Show(info);
                return;
            }

            int count = WeaponHelpManager.GetDismantlingCount(this.ModelView.CurrentData);

            MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
            messageBoxInfo.Contents = LangUtil.GetString("UI_Weapon_DismantingTips", new string[] { count.ToString() });
            messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            messageBoxInfo.ConfirnAction = OnConfirmCallBack;
            messageBoxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
            messageBoxInfo.CancelAction = null;
            Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
        }


        /// <summary>
        /// Confirm action of the equipped-error box. It does nothing, so confirming only dismisses
        /// the box.
        /// </summary>
        void OnClose()
        {

        }

        void OnConfirmCallBack()
        {
            List<long> list = new List<long>();
            list.Add(this.ModelView.CurrentData.WeaponId);
            PlayerNetManager.ReqWeaponDismantling(list);
            // The window closes right after the request is sent, without waiting for the reply.
            this.Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// 强化装备
        /// </summary>
        void OnUpgradeClick()
        {
            // The request carries only the weapon id, and the reply is handled in
            // ReqWeaponUpgradeCallBack.
            ReqWeaponUpgrade req = new ReqWeaponUpgrade();
            req.WeaponId = this.ModelView.CurrentData.WeaponId;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqWeaponUpgrade, req, ReqWeaponUpgradeCallBack);
            
        }

        void ReqWeaponUpgradeCallBack(byte[] obj)
        {
            // Parses the reply bytes, stores the returned weapon in the player data, then redraws
            // from CurrentData.
            ResWeaponUpgrade res = ResWeaponUpgrade.Parser.ParseFrom(obj);
            PlayerModel.PlayerData.UpdateWeaponInfo(res.WeaponInfo, true);
            Refresh();
        }

        void OnBackClick()
        {
            this.Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// The part quality comes from the PartsQuality list of the next level's upgrade row,
        /// indexed by rarity. For example, rare 3 with the list [1,2,4] gives 4, and a list of only
        /// 2 entries gives 1. With no row for the next level, the button is hidden and the quality
        /// stays 0.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            int rare = this.ModelView.CurrentData.InitRare;
           var	weaponUpgrade = GdsManager.Instance.GetGds<GdsWeaponUpgrade>().GetItemById(
                this.ModelView.CurrentData.WeaponLevel + 1);
            int partQuality = 0;
            if (weaponUpgrade != null)
            {
                RepeatedField<int> partQualityList = weaponUpgrade.PartsQuality;
                partQuality = partQualityList.Count >= rare ? partQualityList[rare - 1] : 1;
                this.OnUpdateWeaponSelecViewAction();
            }
            else
            {
                this.UpGradeBtn.gameObject.SetActive(false);
            }

            // Each of the four cells receives its own part id from the weapon's basic config, the
            // shared part quality, and the weapon.
            WeaponBasic weapon = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(this.ModelView.CurrentData.WeaponConfigId);
            PartCell1.SetData(weapon.PartsId1, partQuality, this.ModelView.CurrentData);
            PartCell2.SetData(weapon.PartsId2, partQuality, this.ModelView.CurrentData);
            PartCell3.SetData(weapon.PartsId3, partQuality, this.ModelView.CurrentData);
            PartCell4.SetData(weapon.PartsId4, partQuality, this.ModelView.CurrentData);
            DetailBox.SetData(this.ModelView.CurrentData);
            ModelsBox.SetData(this.ModelView.CurrentData);
        }
    }
}
