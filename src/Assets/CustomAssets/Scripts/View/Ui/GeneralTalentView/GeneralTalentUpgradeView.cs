/*
 * Shows the level, the maximum level and the current and next effect values of one talent on one
 * sheet, taken from ModelView.CurrentData, and sends single-level or to-max upgrade requests
 * through PlayerNetManager. RefreshUI runs from the window's Refresh and from
 * EventHelper.GeneralTalentUpdateAction while the view is enabled, so a talent change repaints the
 * panel. Inside RefreshUI, CheckUpgradeState sets isMaxLevel and each upgrade button's
 * interactable state. It bases these on the talent points still needed to reach max and on the
 * sheet's remaining points. Each click handler disables its button before sending; only a later
 * refresh can enable it again.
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
using Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 649

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class GeneralTalentUpgradeView : Window<GeneralTalentUpgradeModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected Button UpgradeBtn;
        [SerializeField]
        protected Button MaxUpgradeBtn;

        [SerializeField]
        protected Text CurAndMaxLevelText;
        [SerializeField]
        protected Text CurentLevelText;
        [SerializeField]
        protected Text CurentLevelText2;
        [SerializeField]
        protected Text NextLevelText;
        [SerializeField]
        protected Text MaxLevelText;
        [SerializeField]
        protected Text CurrentEffectValueText;
        [SerializeField]
        protected Text NextEffectValueText;

        [SerializeField]
        protected Transform LevelToNextObj;
        [SerializeField]
        protected Transform LevelToMaxObj;
        [SerializeField]
        protected Transform LevelFullObj;

        [SerializeField]
        protected GeneralTalentInfoUI InfoUI;

        /// <summary>
        /// Set true by CheckUpgradeState once no further points are needed to reach max; both
        /// upgrade handlers return early while it is set.
        /// </summary>
        private bool isMaxLevel;

        private void OnEnable()
        {
            // Paired with the removal in OnDisable so the static event only repaints this view
            // while it is active and does not keep calling a disabled one.
            EventHelper.GeneralTalentUpdateAction += RefreshUI;
        }

        private void OnDisable()
        {
            EventHelper.GeneralTalentUpdateAction -= RefreshUI;
        }

        private void Start()
        {
            // Button listeners are added once in Start, unlike the event subscription, so they
            // survive disable and enable cycles without stacking.
            BackBtn.onClick.AddListener(OnBackClick);
            UpgradeBtn.onClick.AddListener(OnUpgradeClick);
            MaxUpgradeBtn.onClick.AddListener(OnMaxUpgradeClick);
        }

        private void OnBackClick()
        {
            //音效
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());

            Close(WindowAni.CloseAniNone);
        }

        private void OnUpgradeClick()
        {
            //音效
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());

            // The click sound still plays at max level; the guard only skips the network request.
            if (isMaxLevel)
            {
                return;
            }
            // Disabling before the request stops a second tap from sending a duplicate;
            // CheckUpgradeState re-enables it on the next refresh if points allow.
            UpgradeBtn.interactable = false;
            NoObjSingleton<PlayerNetManager>.Instance.RequestUpgradeGeneralTalent(ModelView.CurrentData.sheet, ModelView.CurrentData.talentId);
        }

        private void OnMaxUpgradeClick()
        {
            //音效
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());

            if (isMaxLevel)
            {
                return;
            }
            // Same duplicate guard as the single upgrade, for the to-max request.
            MaxUpgradeBtn.interactable = false;
            NoObjSingleton<PlayerNetManager>.Instance.RequestUpgradeGeneralTalentMax(ModelView.CurrentData.sheet, ModelView.CurrentData.talentId);
        }

        #region Refresh

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshUI();
        }

        private void RefreshUI()
        {
            // With no talent selected nothing is drawn; this also protects every later CurrentData
            // access.
            if(ModelView.CurrentData == null)
            {
                return;
            }
            InfoUI.SetData(ModelView.CurrentData.talentId);
            // Runs before the texts are filled so the buttons, the full-level panel and isMaxLevel
            // match the data being shown.
            CheckUpgradeState();
            var talentMaxLevel = GeneralTalentManager.GetGdsTalentMaxLevel(ModelView.CurrentData.talentId);
            var talentLevel = GeneralTalentManager.GetTalentLevel(PlayerModel.PlayerData, ModelView.CurrentData.sheet, ModelView.CurrentData.talentId);

            CurentLevelText.text = LangUtil.GetString("UI_Common_Lv{0}", talentLevel.ToString());
            CurentLevelText2.text = LangUtil.GetString("UI_Common_Lv{0}", talentLevel.ToString());
            MaxLevelText.text = LangUtil.GetString("UI_Common_Lv{0}", talentMaxLevel.ToString());
            NextLevelText.text = LangUtil.GetString("UI_Common_Lv{0}", (talentLevel + 1).ToString());
            // For example, level 5 of a 10-level talent gives "5/10" here and Lv 6 as the next
            // level; at max the next-level text is hidden by CheckUpgradeState.
            CurAndMaxLevelText.text = talentLevel + "/" + talentMaxLevel;

            var curLevelData = GeneralTalentManager.GetGdsTalentLevelData(ModelView.CurrentData.talentId, talentLevel);//获取当前等级数据
            var nextLevelData = GeneralTalentManager.GetGdsTalentLevelData(ModelView.CurrentData.talentId, talentLevel + 1);//获取下一级等级数据

            
            // When no level data exists for a level, the matching effect text is cleared instead
            // of keeping the previous talent's value.
            if (curLevelData != null)
            {
                // The effect texts are null-checked, so a prefab without them still refreshes the
                // other fields.
                if (CurrentEffectValueText != null)
                {
                    CurrentEffectValueText.text = LangUtil.GetString("UI_Technology_Text_Current level") + GetEffectValueString(curLevelData);
                }
            }
            else
            {
                if (CurrentEffectValueText != null)
                {
                    CurrentEffectValueText.text = string.Empty;
                }
            }
            if (nextLevelData != null)
            {
                if (NextEffectValueText != null)
                {
                    NextEffectValueText.text = LangUtil.GetString("UI_Technology_Text_Next level") + GetEffectValueString(nextLevelData);
                }
            }
            else
            {
                if (NextEffectValueText != null)
                {
                    NextEffectValueText.text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Formats a level's effect by the Type of its effect function: type 1 shows the raw value,
        /// type 2 treats it as hundredths of a percent, and any other type gives an empty string.
        /// </summary>
        private string GetEffectValueString(TalentLevel tl)
        {
            if(tl == null)
            {
                return string.Empty;
            }
            var effectFunction = GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(tl.EffectId);
            if(effectFunction.Type == 1)
            {
                return tl.EffectValue.ToString();
            }
            else if(effectFunction.Type == 2)
            {
                // Example: EffectValue 1250 becomes 1250 / 100f = 12.5, formatted with two
                // decimals as "12.50%".
                return (tl.EffectValue / 100f).ToString("0.00") + "%";
            }
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Decides whether the talent is full and which upgrade buttons can be pressed, using the
        /// player's data for the selected sheet.
        /// </summary>
        private void CheckUpgradeState()
        {
            var needTalentPointForMax = GeneralTalentManager.GetNeedTalentPointToMaxLevel(PlayerModel.PlayerData, ModelView.CurrentData.sheet, ModelView.CurrentData.talentId);
            // Zero points needed to reach max means the talent is full: the next-level and upgrade
            // panels are hidden, the full panel is shown and both buttons are locked.
            if(needTalentPointForMax == 0)//满级
            {
                NextLevelText.gameObject.SetActive(false);
                LevelToMaxObj.gameObject.SetActive(false);
                LevelToNextObj.gameObject.SetActive(false);
                LevelFullObj.gameObject.SetActive(true);
                UpgradeBtn.interactable = false;
                MaxUpgradeBtn.interactable = false;
                isMaxLevel = true;
                return;
            }
            var remainTalentPoint = GeneralTalentManager.GetRemainTalentPoint(PlayerModel.PlayerData, ModelView.CurrentData.sheet);//剩余天赋点数
            // A single upgrade needs at least one remaining point, while the to-max upgrade needs
            // all the points still required. For example, 3 remaining points with 5 needed enables
            // only the single upgrade.
            UpgradeBtn.interactable = remainTalentPoint > 0;
            MaxUpgradeBtn.interactable = remainTalentPoint >= needTalentPointForMax;
        }
    }
}
