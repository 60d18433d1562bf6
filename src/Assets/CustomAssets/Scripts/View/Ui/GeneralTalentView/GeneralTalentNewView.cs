/*
 * Drives the talent window for one sheet, ModelView.CurrentSheet: three toggles choose which of
 * three branch boards is visible, and buttons reset the sheet's talents or make it the player's
 * active sheet through PlayerNetManager requests. Refresh updates the reset button and the item
 * and cost texts, shows the board that matches the current toggle and hands the sheet to all three
 * boards. While enabled, the view listens to GeneralTalentUpdateAction and ItemUpdate to keep the
 * active-sheet button, the reset button and the item count in step. A reset without the reset item
 * goes through a confirm box and a one-shot GeneralUseGoldAction round trip that checks CODPoint
 * before the request is sent.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class GeneralTalentNewView: Window<GeneralTalentModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button ResetBtn;
        [SerializeField] protected Button UseSheetBtn;
        [SerializeField] protected Text UseSheetText;
        [SerializeField] protected CodToggle PlanWar;
        [SerializeField] protected CodToggle PlanSupport; 
        [SerializeField] protected CodToggle PlanDevelop;
        [SerializeField] protected GeneralTalentNewBorad PlanWarBoard;
        [SerializeField] protected GeneralTalentNewBorad PlanSupportBoard;
        [SerializeField] protected GeneralTalentNewBorad PlanDevelopBoard;
        [SerializeField] protected Text ItemNumTxt;
        [SerializeField] protected Text ActiveCPNumTxt;
        private CodToggle OldPlanTog;
        /// <summary>
        /// Button listeners are added once per instance here, not in OnEnable; onValueChanged is
        /// assigned directly, which replaces any earlier handler on each toggle.
        /// </summary>
        void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            ResetBtn.onClick.AddListener(OnResetClick);
            if (UseSheetBtn != null)
            {
                UseSheetBtn.onClick.AddListener(OnClickUseSheet);
            }
            PlanWar.onValueChanged = OnTogChange;
            PlanSupport.onValueChanged = OnTogChange;
            PlanDevelop.onValueChanged = OnTogChange;
        }

        void OnEnable()
        {
            // These subscriptions are paired with OnDisable, so a hidden window ignores updates.
            EventHelper.GeneralTalentUpdateAction += CheckCurrentSheetActiveState;
            EventHelper.ItemUpdate += RefreshItemTxt;
            EventHelper.GeneralTalentUpdateAction += RefreshStatu;
        }

        void OnDisable()
        {
            EventHelper.GeneralTalentUpdateAction -= CheckCurrentSheetActiveState;
            EventHelper.ItemUpdate -= RefreshItemTxt;
            EventHelper.GeneralTalentUpdateAction -= RefreshStatu;
        }

        void RefreshStatu()
        {
            int usedPoint = GeneralTalentManager.GetUsedTalentPoint(PlayerModel.PlayerData, ModelView.CurrentSheet);
            // Reset is enabled only while the sheet has points spent on it.
            ResetBtn.interactable = usedPoint != 0;
        }
        
        
        /// <summary>
        /// One-shot handler added by OnResetClick; it unsubscribes itself first, so each
        /// confirmation is answered at most once. flag is the CODPoint check posted by
        /// OnUseGoldClick; false shows an error tip and sends nothing.
        /// </summary>
        void UseGoldToReset(bool flag)
        {
            EventHelper.GeneralUseGoldAction -= UseGoldToReset;
            if (!flag)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("NetMsgErrorCode_1820"));
                return;
            }
            NoObjSingleton<PlayerNetManager>.Instance.RequestResetGeneralTalent(ModelView.CurrentSheet);
        }

        

        void OnTogChange(bool arg0)
        {

            // Each board follows its own toggle; activating a board runs its OnEnable, which
            // builds the board if its batches are empty.
            PlanWarBoard.gameObject.SetActive(PlanWar.IsOn);
            PlanSupportBoard.gameObject.SetActive(PlanSupport.IsOn);
            PlanDevelopBoard.gameObject.SetActive(PlanDevelop.IsOn);
            CheckCurrentSheetActiveState();
            // Records whichever toggle is on; if several are on, the last one checked,
            // PlanDevelop, wins.
            SetOldToggle();
        }

        void RecoverOldToggle()
        {
            OldPlanTog.IsOn = true;
            OnTogChange(false);
        }

        void SetOldToggle()
        {
            if (PlanWar.IsOn)
            {
                OldPlanTog = PlanWar;
            }
            if (PlanSupport.IsOn)
            {
                OldPlanTog = PlanSupport;
            }
            if (PlanDevelop.IsOn)
            {
                OldPlanTog = PlanDevelop;
            }
        }

        bool CheckSheetState(string condition)
        {
            string[] conArr = condition.Split(';');
            if (conArr.Length != 2)
            {
                return false;
            }
            var building = PlayerModel.PlayerData.GetBuildingInfoByTypeId(int.Parse(conArr[0]));
            if (building == null)
            {
                return false;
            }
            var buidingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(building.TypeId);
            if (building == null || buidingBasic == null)
            {
                return false;
            }
            var result = building.Level >= int.Parse(conArr[1]);
            if (!result)
            {
                var boxInfo = new MessageBoxInfo();
                boxInfo.Contents = LangUtil.GetString("UI_Talent_Text_Pageunlock_Condition", LangUtil.GetString(buidingBasic.Name), conArr[1]);
                boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                Singleton<MessageBoxManager>.Instance.Show(boxInfo);
            }
            return result;
        }

        void OnBackClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            Close(WindowAni.CloseAniNone, null);
        }

        int GetCurrentPlan()
        {
            int result = 1;
            if (PlanWar.IsOn)
            {
                result = 1;
            }
            if (PlanSupport.IsOn)
            {
                result = 2;
            }
            if (PlanDevelop.IsOn)
            {
                result = 3;
            }
            return result;
        }
        
        void OnResetClick()
        {
          // Setting row 1 holds both the reset item id and the gold cost of a reset.
          int RestMedalId = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertItem;
          
          // Holding at least one reset item sends the reset request at once; nothing local changes
          // here.
          if (PlayerModel.PlayerData.GetItemNumByCgfId(RestMedalId)>0)
          {
              NoObjSingleton<PlayerNetManager>.Instance.RequestResetGeneralTalent(ModelView.CurrentSheet);
              AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ResertTalent.ToString());
          }
          else
          {
              // Subscribed before the box shows so the confirm path can reach UseGoldToReset; the
              // cancel action removes the handler again so it does not pile up.
              EventHelper.GeneralUseGoldAction += UseGoldToReset;
              var boxInfo = new MessageBoxInfo();
              int GoldConsume = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertCost;
              boxInfo.Contents = LangUtil.GetString("IDS_Talent_Attention_NoExchangeItem", GoldConsume.ToString());
              boxInfo.IsSample = true;
              boxInfo.ConfirnAction = OnUseGoldClick;
              boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
              boxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
              boxInfo.CancelAction = () =>
              {
                  Singleton<MessageBoxManager>.Instance.HideAllBox();
                  EventHelper.GeneralUseGoldAction -= UseGoldToReset;
              };
              Singleton<MessageBoxManager>.Instance.Show(boxInfo);
          }
        }
        /// <summary>
        /// Confirm action of the reset box: it posts the outcome on GeneralUseGoldAction instead of
        /// sending the request itself; e.g. a cost of 500 with 300 CODPoint posts false.
        /// </summary>
        void OnUseGoldClick()
        {
            // The CODPoint threshold is taken from TalentResertCost, which is the value shown in
            // the box text.
            if (PlayerModel.PlayerData.CODPoint < GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertCost)
            {
                Utility.SafePostEvent(EventHelper.GeneralUseGoldAction, false);
            }
            else
            {
                Utility.SafePostEvent(EventHelper.GeneralUseGoldAction, true);
            }
        }

        void OnClickUseSheet()
        {
            // With the EtTalentSwitch effect true, the sheet switches without a cost box.
            if (CheckChangeSheetCondition())
            {
                ConfirmUseSheet();
            }
            else
            {
                var boxInfo = new MessageBoxInfo();
                int GoldConsume = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentSwitchCost;
                boxInfo.Contents = LangUtil.GetString("IDS_SwitchTalent_Attention_NoExchangeItem",GoldConsume.ToString());
                boxInfo.IsSample = true;
                // The cost button calls ConfirmUseSheet, and the box is given gold as the cost
                // type and TalentSwitchCost as the amount.
                boxInfo.CostAciton = ConfirmUseSheet;
                boxInfo.CostType = ResourceType.Gold;
                boxInfo.CostValue = GoldConsume;
                boxInfo.CostBtnText = LangUtil.GetString("UI_Common_Confirm");
                boxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                boxInfo.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(boxInfo);
            }
        }
        
        void ConfirmUseSheet()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ActiveTalent.ToString());
            // Only sends the request; the button text and state change when the
            // GeneralTalentUpdateAction handlers run.
            NoObjSingleton<PlayerNetManager>.Instance.RequestUseGeneralTalent(ModelView.CurrentSheet);
        }

        bool CheckChangeSheetCondition()
        {
            return PlayerModel.PlayerData.GetEffectBoolValue(EffectType.EtTalentSwitch);
        }

        void CheckCurrentSheetActiveState()
        {
            // The sheet that is already active shows its label with a disabled button.
            if (ModelView.CurrentSheet == PlayerModel.PlayerData.CurrentTalentSheet)
            {
                UseSheetText.text = LangUtil.GetString("UI_Talent_Text_Active");
                UseSheetBtn.interactable = false;
            }
            else
            {
                UseSheetText.text = LangUtil.GetString("UI_Talent_Button_Allocation");
                UseSheetBtn.interactable = true;
            }
        }

        void RefreshItemTxt()
        {
            UFramework.Setting setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            // Both texts may be left unset in the prefab, so each is checked first.
            if (ItemNumTxt != null)
            {
                int id = setting.TalentResertItem;
                // Shows the owned count over 1, the one item OnResetClick needs; holding 3 reads
                // "3/1".
                ItemNumTxt.text = string.Format("{0}/{1}", PlayerModel.PlayerData.GetItemNumByCgfId(id), 1);
            }
            if (ActiveCPNumTxt != null)
            {
                int cpCost = setting.TalentSwitchCost;
                ActiveCPNumTxt.text = cpCost.ToString();
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshStatu();
            RefreshItemTxt();
            // Boards are shown before SetData, so the visible board passes UpdataList's active
            // check and builds now, while hidden boards build when their toggle shows them.
            OnTogChange(false);
            PlanWarBoard.SetData(ModelView.CurrentSheet);
            PlanSupportBoard.SetData(ModelView.CurrentSheet);
            PlanDevelopBoard.SetData(ModelView.CurrentSheet);
        }
    }
}
