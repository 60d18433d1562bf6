/*
 * Talent sheet screen with three plan toggles, A, B and C, for sheets 1 to 3. Each toggle shows
 * its own board, and buttons reset the selected sheet or make it the player's active sheet.
 * Choosing B or C first checks the sheet's unlock condition from GdsTalentSheet; on failure the
 * toggle is turned off and the last valid toggle, OldPlanTog, is restored. Reset spends a reset
 * item if the player has one; otherwise a gold prompt subscribes UseGoldToReset to
 * EventHelper.GeneralUseGoldAction, and its confirm handler posts whether CODPoint covers the
 * cost. Activating a sheet is immediate when the EtTalentSwitch effect is true, otherwise it goes
 * through a gold-cost prompt.
 */
using System;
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
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 649

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class GeneralTalentView : Window<GeneralTalentModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected Button ResetBtn;
        [SerializeField]
        protected Button UseSheetBtn;
        [SerializeField]
        protected Text UseSheetText;

        [SerializeField]
        protected CodToggle PlanA;
        [SerializeField]
        protected CodToggle PlanB;
        [SerializeField]
        protected CodToggle PlanC;

        [SerializeField]
        protected Transform PlanABoard;
        [SerializeField]
        protected Transform PlanBBoard;
        [SerializeField]
        protected Transform PlanCBoard;

        [SerializeField]
        protected Text ItemNumTxt;

        /// <summary>
        /// Last toggle that passed validation; set by SetOldToggle after every successful
        /// OnTogChange, so it is PlanA from Awake until the player picks another plan.
        /// </summary>
        private CodToggle OldPlanTog;

        private void Awake()
        {
            // Awake turns PlanA on and calls OnTogChange itself because the toggles' change
            // handlers are only attached in Start; this shows board A and seeds OldPlanTog.
            PlanA.IsOn = true;
            OnTogChange(false);
        }

        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            ResetBtn.onClick.AddListener(OnResetClick);
            if (UseSheetBtn != null)
            {
                UseSheetBtn.onClick.AddListener(OnClickUseSheet);
            }

            // All three toggles share one handler that reads every toggle's state and ignores the
            // passed value.
            PlanA.onValueChanged = OnTogChange;
            PlanB.onValueChanged = OnTogChange;
            PlanC.onValueChanged = OnTogChange;
        }

        private void OnEnable()
        {
            // A talent update can change the active sheet, so the use-sheet button is rechecked;
            // an item update refreshes the reset item count.
            EventHelper.GeneralTalentUpdateAction += CheckCurrentSheetActiveState;
            EventHelper.ItemUpdate += RefreshItemTxt;
        }

        private void OnDisable()
        {
            EventHelper.GeneralTalentUpdateAction -= CheckCurrentSheetActiveState;
            EventHelper.ItemUpdate -= RefreshItemTxt;
        }

        /// <summary>
        /// One-shot handler: it unsubscribes itself first, so a later post does not reset again.
        /// False shows the error tip, and true requests a reset of the selected sheet.
        /// </summary>
        private void UseGoldToReset(bool flag)
        {
            EventHelper.GeneralUseGoldAction -= UseGoldToReset;
            if (flag == false)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("NetMsgErrorCode_1820"));
                return;
            }
            else
            {
                var sheet = GetCurrentSheet();
                NoObjSingleton<PlayerNetManager>.Instance.RequestResetGeneralTalent(sheet);
            }
        }

        private void OnTogChange(bool arg0)
        {
            // Sheets 2 and 3 are gated by the TalentPlanUnlock string of their GdsTalentSheet
            // entry; plan A has no check.
            if (PlanB.IsOn)
            {
                string condition = GdsManager.Instance.GetGds<GdsTalentSheet>().GetItemById(2).TalentPlanUnlock;
                if (!CheckSheetState(condition))
                {
                    // RecoverOldToggle turns the previous toggle back on and re-enters
                    // OnTogChange, which validates it again and redraws the boards.
                    PlanB.IsOn = false;
                    RecoverOldToggle();
                    return;
                }
            }
            if (PlanC.IsOn)
            {
                string condition = GdsManager.Instance.GetGds<GdsTalentSheet>().GetItemById(3).TalentPlanUnlock;
                if (!CheckSheetState(condition))
                {
                    PlanC.IsOn = false;
                    RecoverOldToggle();
                    return;
                }
            }
            // Only a validated selection reaches here: boards follow the toggles, the use-sheet
            // button is updated and this toggle becomes the fallback.
            PlanABoard.gameObject.SetActive(PlanA.IsOn);
            PlanBBoard.gameObject.SetActive(PlanB.IsOn);
            PlanCBoard.gameObject.SetActive(PlanC.IsOn);
            CheckCurrentSheetActiveState();
            SetOldToggle();
        }

        private void RecoverOldToggle()
        {
            OldPlanTog.IsOn = true;
            OnTogChange(false);
        }

        private void SetOldToggle()
        {
            // If more than one toggle is on, the later checks win, so C beats B and B beats A.
            if (PlanA.IsOn)
            {
                OldPlanTog = PlanA;
            }
            if (PlanB.IsOn)
            {
                OldPlanTog = PlanB;
            }
            if (PlanC.IsOn)
            {
                OldPlanTog = PlanC;
            }
        }

        /// <summary>
        /// The condition must have exactly two ';'-separated parts: a building type id and a
        /// required level. Any other count fails without a message. A missing building or building
        /// config also fails without a message, while a building below the level shows a box naming
        /// it and the required level.
        /// </summary>
        private bool CheckSheetState(string condition)
        {
            var ts = condition.Split(';');
            if(ts.Length != 2)
            {
                return false;
            }
            // int.Parse throws on a non-numeric part, so the config must hold plain integers.
            var bi = PlayerModel.PlayerData.GetBuildingInfoByTypeId(int.Parse(ts[0]));//主堡数据
            var bb = bi == null ? null : GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(bi.TypeId);//建筑数据
            if(bi == null || bb == null)
            {
                return false;
            }

            // Example: with condition "1;10", a building of type 1 at level 9 fails and at level
            // 10 passes.
            var state = bi.Level >= int.Parse(ts[1]);
            if(!state)
            {
                var messageInfo = new MessageBoxInfo();
                messageInfo.Contents = LangUtil.GetString("UI_Talent_Text_Pageunlock_Condition", LangUtil.GetString(bb.Name), ts[1]);
                messageInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");//确定按钮的文本
                Singleton<MessageBoxManager>.Instance.Show(messageInfo);
            }

            return state;
        }

        #region Button event

        private void OnBackClick()
        {
            //音效
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());

            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// 获取当前套页
        /// </summary>
        /// <returns></returns>
        private int GetCurrentSheet()
        {
            // Maps A to 1, B to 2 and C to 3, defaulting to 1 when none is on; as in SetOldToggle,
            // later checks override earlier ones.
            var sheet = 1;
            if (PlanA.IsOn)
            {
                sheet = 1;
            }
            if (PlanB.IsOn)
            {
                sheet = 2;
            }
            if (PlanC.IsOn)
            {
                sheet = 3;
            }
            return sheet;
        }

        private void OnResetClick()
        {
            // The reset item id comes from setting entry 1; one or more owned items lets the reset
            // go straight to the server.
            var itemResetId = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertItem;
            var itemNum = PlayerModel.PlayerData.GetItemNumByCgfId(itemResetId);

            if (itemNum > 0)
            {
                var sheet = GetCurrentSheet();
                NoObjSingleton<PlayerNetManager>.Instance.RequestResetGeneralTalent(sheet);
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ResertTalent.ToString());
            }
            else
            {
                // Subscribed before the prompt opens so the confirm path can reach UseGoldToReset;
                // cancel removes it, and so does UseGoldToReset itself after one call.
                EventHelper.GeneralUseGoldAction += UseGoldToReset;
                var messageInfo = new MessageBoxInfo();
                var resetCost = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertCost;
                messageInfo.Contents = LangUtil.GetString("IDS_Talent_Attention_NoExchangeItem", resetCost.ToString());
                messageInfo.IsSample = true;
                messageInfo.ConfirnAction = OnUseGoldClick;
                messageInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageInfo.CancelAction = () =>
                {
                    Singleton<MessageBoxManager>.Instance.HideAllBox();
                    EventHelper.GeneralUseGoldAction -= UseGoldToReset;
                };
                Singleton<MessageBoxManager>.Instance.Show(messageInfo);
            }
        }

        private void OnUseGoldClick()
        {
            // The threshold is the configured TalentResertCost shown in the message.
            if (PlayerModel.PlayerData.CODPoint < GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertCost)
            {
                // The result reaches UseGoldToReset through the event rather than a direct call,
                // so only a currently subscribed handler acts on it.
                EventHelper.GeneralUseGoldAction.SafePostEvent(false);
            }
            else
            {
                EventHelper.GeneralUseGoldAction.SafePostEvent(true);
            }
        }

        /// <summary>
        /// 点击使用天赋页
        /// </summary>
        private void OnClickUseSheet()
        {
            // When the EtTalentSwitch effect is true the sheet is activated without cost;
            // otherwise the prompt's cost button runs ConfirmUseSheet with the configured gold
            // cost attached.
            if (CheckChangeSheetCondition())
            {
                ConfirmUseSheet();
            }
            else
            {
                var messageInfo = new MessageBoxInfo();

                int swithGold = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentSwitchCost;//转换天赋所需要的金币数量
                messageInfo.Contents = LangUtil.GetString("IDS_SwitchTalent_Attention_NoExchangeItem", swithGold.ToString());
                messageInfo.IsSample = true;
                messageInfo.CostAciton = ConfirmUseSheet;
                messageInfo.CostType = ResourceType.Gold;
                messageInfo.CostValue = swithGold;
                messageInfo.CostBtnText = LangUtil.GetString("UI_Common_Confirm");
                messageInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageInfo.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(messageInfo);
            }
        }

        private void ConfirmUseSheet()
        {
            //音效
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ActiveTalent.ToString());
            // Always activates the sheet currently selected by the toggles, not the one open when
            // the prompt was shown.
            NoObjSingleton<PlayerNetManager>.Instance.RequestUseGeneralTalent(GetCurrentSheet());
        }

        private bool CheckChangeSheetCondition()
        {
            // Returns the player's boolean effect for free talent sheet switching.
            return PlayerModel.PlayerData.GetEffectBoolValue(EffectType.EtTalentSwitch);
        }

        #endregion

        private void CheckCurrentSheetActiveState()
        {
            // The use-sheet button is locked and labelled active when the selected sheet is
            // already the player's current sheet; otherwise it offers to allocate it.
            if (GetCurrentSheet() == PlayerModel.PlayerData.CurrentTalentSheet)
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

        private void RefreshItemTxt()
        {
            if (ItemNumTxt != null)
            {
                var itemResetId = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertItem;
                // Shows owned reset items against a fixed "1"; for example, owning 3 items shows
                // "3/1".
                ItemNumTxt.text = string.Format("{0}/{1}", PlayerModel.PlayerData.GetItemNumByCgfId(itemResetId), "1");
            }
        }

        #region Refresh

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Only the item count is refreshed here; boards and the use-sheet button follow the
            // toggles and the talent update event.
            RefreshItemTxt();
        }

        #endregion
    }
}
