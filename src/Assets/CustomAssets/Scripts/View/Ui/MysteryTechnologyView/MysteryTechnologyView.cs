/*
 * The main machine list window, with a use-skill confirmation dialog embedded in it. Each time the
 * window is enabled, it rebuilds the list with one MysteryTechnologyCell per machine config row
 * and hides the dialog. A cell's skill button posts its machine, and OnShowUseSkillAction stores
 * that machine and fills the dialog from the machine and level tables. Confirm sends a use request
 * only for an unused machine; otherwise it shows the current status text as a floating tip. Any
 * machine update event hides the dialog and rebuilds every cell.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.MysteryTechnologyModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView
{
    public class MysteryTechnologyView : Window<MysteryTechnologyModelView>
    {
        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected Button BackButton;

        [SerializeField]
        protected RectTransform ContentView;

        [SerializeField]
        protected MysteryTechnologyCell MysteryTechnologyCell;

        [Tooltip("使用技能确认框")]
        [SerializeField]
        protected GameObject UseSkillViewContent;
        [SerializeField]
        protected Text UseSkillTitleText;
        [SerializeField]
        protected Image SkillIcon;
        [SerializeField]
        protected Text SkillNameText;
        [SerializeField]
        protected Text SkillDesText;
        [SerializeField]
        protected Text SkillStatusText;

        [SerializeField]
        protected Button CloseButton;
        [SerializeField]
        protected Button CancelButton;
        [SerializeField]
        protected Button ConfirmButton;
        [SerializeField]
        protected Text CancelButtonText;
        [SerializeField]
        protected Text ConfirmButtonText;

        /// <summary>
        /// The machine last posted to the dialog, which is what OnConfirmUseSkill acts on. It is
        /// null until the first skill event.
        /// </summary>
        private MachineInfo _machineInfo;

        private void Start()
        {
            TitleText.text = LangUtil.GetString("UI_MysteryTechnology_Title");  
            UseSkillTitleText.text = LangUtil.GetString("UI_MysteryTechnology_UseSkill");
            CancelButtonText.text = LangUtil.GetString("UI_Common_Cancel");
            ConfirmButtonText.text = LangUtil.GetString("UI_MysteryTechnology_UseButton");
        }

        private void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackButtonClick);
            CloseButton.onClick.AddListener(OnHideUseSkillView);
            CancelButton.onClick.AddListener(OnHideUseSkillView);
            ConfirmButton.onClick.AddListener(OnConfirmUseSkill);

            EventHelper.OnShowUseSkillAction += OnShowUseSkillAction;
            EventHelper.OnUpdateMachineInfoAction += OnUseMachineSkillEventCallBack;
            EventHelper.OnMachineUpgradeEvent += OnMachineUpgradeEventCallBack;

            // The list is built here rather than in Refresh, and the dialog is hidden so the
            // window always opens with the dialog closed.
            UpdateContent();
            OnHideUseSkillView();
        }

        private void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            CloseButton.onClick.RemoveListener(OnHideUseSkillView);
            CancelButton.onClick.RemoveListener(OnHideUseSkillView);
            ConfirmButton.onClick.RemoveListener(OnConfirmUseSkill);

            EventHelper.OnShowUseSkillAction -= OnShowUseSkillAction;
            EventHelper.OnUpdateMachineInfoAction -= OnUseMachineSkillEventCallBack;
            EventHelper.OnMachineUpgradeEvent -= OnMachineUpgradeEventCallBack;
        }


        //生成Item
        private void UpdateContent()
        {
            // Cleared first so each rebuild doesn't leave duplicate cells behind. New cells read
            // fresh player data in their SetData.
            CODUtil.ClearAllChild(ContentView.gameObject);

            Dictionary<int, MachineBasic> dict = GdsManager.Instance.GetGds<GdsMachineBasic>().GetAllItem();
            // One cell is made for each row of the basic table, locked machines included.
            foreach (MachineBasic machineBasic in dict.Values)
            {
                MysteryTechnologyCell cell = Utility.AddChildAsLastSibling(MysteryTechnologyCell, ContentView);
                cell.SetData(machineBasic);

            }
        }

        private void OnShowUseSkillAction(MachineInfo machineInfo)
        {
            // Stored before the level check, so it is updated even when the dialog is hidden again
            // below.
            _machineInfo = machineInfo;

            UseSkillViewContent.SetActive(true);

            //sprite
            MachineBasic machineBasic = GdsManager.Instance.GetGds<GdsMachineBasic>().GetItemById(machineInfo.ConfigId);
            // The level table is looked up with the machine's current level. Level 0 has no row,
            // so the dialog is hidden again for such a machine.
            MachineLevel machineLevel = GdsManager.Instance.GetGds<GdsMachineLevel>().GetMachineLevelByLevel(machineInfo.ConfigId, machineInfo.Level);
            if (machineLevel == null)
            {
                OnHideUseSkillView();
                return;
            }

            SkillIcon.sprite = CODUtil.GetSpriteByName(machineBasic.SkillIcon);
            SkillIcon.gameObject.SetActive(SkillIcon.sprite != null);
            //技能名 SkillTipName
            SkillNameText.text = LangUtil.GetString("UI_MysteryTechnology_SkillLevel", machineInfo.Level.ToString(), LangUtil.GetString(machineLevel.SkillName));

            //技能描述 SkillTipDetail
            if (machineLevel.SkillTpye == "Buff")
            {
                // The buff time is divided by 60 as a float, so 90 becomes "1.5" and 120 becomes
                // "2".
                string value = (machineLevel.SkillBuffTime * 1.0f / 60).ToString();
                SkillDesText.text = LangUtil.GetString(machineLevel.SkillDescription, machineLevel.SkillValue.ToString(), value);
            }
            else
            {
                SkillDesText.text = LangUtil.GetString(machineLevel.SkillDescription, machineLevel.SkillValue.ToString());
            }

            //StatusText

            string statusKey = "UI_MysteryTechnology_MachineStatus" + (int)machineInfo.Status;
            // Uses the same status key scheme as MysteryTechnologyCell.
            SkillStatusText.text = LangUtil.GetString(statusKey);

            // The confirm button is only grayed when the machine is not unused, and it stays
            // clickable; OnConfirmUseSkill decides what a click does.
            UiEffectTool.SetImageGray(ConfirmButton.GetComponent<Image>(), _machineInfo.Status != MachineStatus.MachineUnused);
        }

        private void OnBackButtonClick()
        {
            //UI关闭管理器里关闭窗口
            Close(WindowAni.CloseAniNone);
        }

        private void OnHideUseSkillView()
        {
            UseSkillViewContent.SetActive(false);
        }

        private void OnConfirmUseSkill()
        {
            // Only an unused machine sends the use request. Any other status shows the status line
            // currently in the dialog as a floating tip.
            if (_machineInfo.Status == MachineStatus.MachineUnused)
            {
                PlayerNetManager.NotifyUseMachineSkill(_machineInfo.ConfigId);
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(SkillStatusText.text);
            }
        }

        //使用技能回调
        private void OnUseMachineSkillEventCallBack(MachineInfo info)
        {
            // Fires for an update to any machine, not only after a skill is used, and rebuilds
            // every cell so their status and timers match the new data.
            OnHideUseSkillView();
            UpdateContent();
        }

        private void OnMachineUpgradeEventCallBack(MachineInfo machineInfo)
        {
            
        }

        /// <summary>
        /// Does nothing. The list is rebuilt in OnEnable and on machine update events.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            

        }

        
    }
}
