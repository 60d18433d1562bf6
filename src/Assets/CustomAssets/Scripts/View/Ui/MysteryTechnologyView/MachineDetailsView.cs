/*
 * A popup that lists every level row of one machine, taken from the machine level table. Refresh
 * takes the machine config id from the parameters, and ShowContent clears the list and adds one
 * MachineDetailsCell for each row whose MachineId matches. Start sets the fixed localized labels
 * once. The back, cancel and confirm buttons all route to the same close call, and they are wired
 * only while the window is enabled.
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
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView
{
    public class MachineDetailsView : Window<MachineDetailsModelView>
    {
        [SerializeField]
        protected Text TitleText;
        [SerializeField]
        protected Text LevelText;
        [SerializeField]
        protected Text EffectText;
    
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected Button CancelButton;
        [SerializeField]
        protected Button ConfirmButton;
        [SerializeField]
        protected Text CancelButtonText;
        [SerializeField]
        protected Text ConfirmButtonText;

        [SerializeField]
        protected RectTransform ContentView;

        [SerializeField]
        protected MachineDetailsCell MachineDetailsPrefaCell;

        private void Start()
        {
            TitleText.text = LangUtil.GetString("UI_MysteryTechnology_MachineDetailsTitle");
            LevelText.text = LangUtil.GetString("UI_MysteryTechnology_MachineDetailsLevel");
            EffectText.text = LangUtil.GetString("UI_MysteryTechnology_MachineDetailsEffect");
            CancelButtonText.text = LangUtil.GetString("UI_Common_Cancel");
            ConfirmButtonText.text = LangUtil.GetString("UI_Common_Confirm");
        }

        private void OnEnable()
        {
            BackButton.onClick.AddListener(OnClose);
            CancelButton.onClick.AddListener(OnClose);
            // Confirm has no separate action; it closes the window exactly as back and cancel do.
            ConfirmButton.onClick.AddListener(OnClose);
        }

        private void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnClose);
            CancelButton.onClick.RemoveListener(OnClose);
            ConfirmButton.onClick.RemoveListener(OnClose);
        }

        private void OnClose()
        {
            // Closes with no closing animation.
            Close(WindowAni.CloseAniNone);
        }


        protected override void Refresh(object dataChangedInfos = null)
        {
            var viewParamData = ModelView.ParamData;

            ShowContent(viewParamData.MachineConfigId);
        }

        private void ShowContent(int machineConfigId)
        {
            // Cleared first so that repeated refreshes don't stack duplicate rows.
            CODUtil.ClearAllChild(ContentView.gameObject);
            Dictionary<int, MachineLevel> dict = GdsManager.Instance.GetGds<GdsMachineLevel>().GetAllItem();
            // Rows appear in the order the dictionary enumerates them; no sorting by level happens
            // here. If no row matches the config id, the list stays empty.
            foreach (var machineLevel in dict.Values)
            {
                if (machineLevel.MachineId == machineConfigId)
                {
                    MachineDetailsCell cell = Utility.AddChildAsLastSibling(MachineDetailsPrefaCell, ContentView);
                    cell.InitView(machineLevel);
                }
            }
        }
    }
}
