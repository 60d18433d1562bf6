/*
 * Shows the production breakdown for the one resource in ModelView.CurType: its base output, its
 * total rate, and each bonus source turned into an amount. Refresh redraws everything through
 * UpdateView. UpdateView maps the resource to its building and effect types and reads the percent
 * bonuses from PlayerModel.PlayerData. It then scales those bonuses by the base output and fills
 * the text rows. Last, it rebuilds the building list from the BuildingCell template and hands each
 * cell the summed bonus, which the cell scales by that building's own base output.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.CityHallModelView;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class CityHallBonusDetail : Window<CityHallBonusModelDetail>
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Image ResIcon;
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Text OutputNameText;
        [SerializeField] protected Text TotalText;
        [SerializeField] protected Text BaseResText;
        [SerializeField] protected Text AddOutpoutText;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected Button OkButton;

        [SerializeField] protected Transform BuildingScrollTran;
        [SerializeField] protected CityHallBuildingDetailCell BuildingCell;
        [SerializeField] protected AppointTypeBonusCell VIPBonus;
        [SerializeField] protected AppointTypeBonusCell GeneralBonus;
        [SerializeField] protected AppointTypeBonusCell TechnologicalBonus;
        [SerializeField] protected AppointTypeBonusCell AllianceBonus;
        [SerializeField] protected AppointTypeBonusCell HeroBonus;
        [SerializeField] protected AppointTypeBonusCell ItemBonus;
        [SerializeField] protected AppointTypeBonusCell OtherBonus;
        /// <summary>
        /// Ignores dataChangedInfos and rebuilds the whole view on every call.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        /// <summary>
        /// Listeners are added here and removed in OnDisable in matching pairs, so re-enabling the
        /// window never stacks duplicate handlers.
        /// </summary>
        protected void OnEnable()
        {
            BackButton.onClick.AddListener(BackButtonClick);
            CancelButton.onClick.AddListener(CancelButtonClick);
            OkButton.onClick.AddListener(OkButtonClick);
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(BackButtonClick);
            CancelButton.onClick.RemoveListener(CancelButtonClick);
            OkButton.onClick.RemoveListener(OkButtonClick);
        }

        private void BackButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void CancelButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OkButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void UpdateView()
        {
            ResIcon.sprite = CODUtil.GetResIconSpriteByType(ModelView.CurType);
            OutputNameText.text = CODUtil.GetOutputNameByType(ModelView.CurType);
            // These defaults stay UnUse and EtUnuse for any resource not matched below, and they
            // are then passed unchanged to every PlayerData query.
            BuildingType btype = BuildingType.UnUse;
            EffectType etype = EffectType.EtUnuse;
            switch (ModelView.CurType)
            {
                case ResourceType.Can:
                    btype = BuildingType.Can;
                    etype = EffectType.EtYieldCan;
                    break;
                case ResourceType.Steel:
                    btype = BuildingType.Steel;
                    etype = EffectType.EtYieldSteel;
                    break;
                case ResourceType.Oil:
                    btype = BuildingType.Oil;
                    etype = EffectType.EtYieldOil;
                    break;
                case ResourceType.Tombarthite:
                    btype = BuildingType.Tombarthite;
                    etype = EffectType.EtYieldTombarthite;
                    break;
            }

            // The combined base output for this building type and effect; every bonus row below is
            // scaled against it.
            int baseRes = PlayerModel.PlayerData.GetBuildingBaseEffectByType(btype, etype);
            float coefficient = 1f;
            // Bonus values are percentages in units of 1/10000, as the divisions by 10000 further
            // down show.
            long vipBonus = PlayerModel.PlayerData.GetPerEffectPercent(EffectModulesType.EmtVip, etype);
            long technologicalBonus = PlayerModel.PlayerData.GetPerEffectPercent(EffectModulesType.EmtScience, etype);
            long generalBonus = PlayerModel.PlayerData.GetPerEffectPercent(EffectModulesType.EmtGeneralTalent, etype);
            long allianceBonus = 0;
            // The hero bonus reads the generic EtYield effect rather than the resource-specific
            // etype. The coefficient is fixed at 1 here, so the multiplication leaves the value
            // unchanged.
            long heroBonus = (long) (PlayerModel.PlayerData.GetPerEffectPercent(EffectModulesType.EmtCityHallHeroBuf, EffectType.EtYield) * coefficient);
            EDebug.Log(" CityHallBonusDetail heroBonus=" + heroBonus);
            long propBonus = PlayerModel.PlayerData.GetPerEffectPercent(EffectModulesType.EmtPlayerBuff, etype);
            // The worker and satellite bonuses both join the sum, but only the worker value gets
            // its own row (Other). The satellite value shows up only in the total and in the
            // building cells.
            long workbonus = PlayerModel.PlayerData.GetWorkerEffectValue(EffectType.EtYield);
            long satellite = PlayerModel.PlayerData.GetPerEffectPercent(EffectModulesType.EmtSatellite, etype);
            // The sum of all percent bonuses, with alliance fixed at 0; this same sum is passed to
            // each building cell.
            long add = vipBonus + technologicalBonus + generalBonus + allianceBonus + heroBonus + propBonus +
                       workbonus + satellite;

            // Converts each percent to an amount of base output, truncated toward zero by the
            // cast. For example, vipBonus 1500 with baseRes 2000 gives 1500/10000*2000 = 300.
            long vipData = (long) (vipBonus / 10000f * baseRes);
            // genData comes from technologicalBonus and techData from generalBonus. The SetData
            // calls below pair them the same way, so each row shows its own source.
            long genData = (long) (technologicalBonus / 10000f * baseRes);
            long techData = (long) (generalBonus / 10000f * baseRes);
            long allData = (long) (allianceBonus / 10000f * baseRes);
            long heroData = (long) (heroBonus / 10000f * baseRes);
            long propData = (long) (propBonus / 10000f * baseRes);
            long workData = (long) (workbonus / 10000f * baseRes);
            // Computed from the summed percent, so it includes satellite and can differ by
            // truncation from the sum of the rounded rows.
            long totalData = (long) (add / 10000f * baseRes);
            
            // The displayed total comes from a separate PlayerData query, not from baseRes plus
            // totalData.
            long total = PlayerModel.PlayerData.GetBuildingBufTotalByType(btype, ModelView.CurType, etype);
            // Only the number is wrapped in rich-text color tags; the localized template supplies
            // the surrounding words.
            string totalStr = string.Format("<color=#FFD543FF>{0}</color>", total.ToString());
            TotalText.text = LangUtil.GetString("UI_CityHall_Text_ProductionRate", totalStr);
            string baseResStr = string.Format("<color=#FFD543FF>{0}</color>", baseRes.ToString());
            BaseResText.text = LangUtil.GetString("UI_CityHall_Text_BasicProduction", baseResStr);
            string addOutputStr = string.Format("<color=#FFD543FF>{0}</color>", totalData.ToString());
            AddOutpoutText.text = LangUtil.GetString("UI_CityHall_Text_Totalresources", addOutputStr);

            VIPBonus.SetData(LangUtil.GetString("UI_CityHall_Text_VIP"), LangUtil.GetString("UI_CityHall_Text_ProductionRate", vipData.ToString()));
            GeneralBonus.SetData(LangUtil.GetString("UI_CityHall_Text_General"),LangUtil.GetString("UI_CityHall_Text_ProductionRate", techData.ToString()));
            TechnologicalBonus.SetData(LangUtil.GetString("UI_CityHall_Text_Technological"), LangUtil.GetString("UI_CityHall_Text_ProductionRate", genData.ToString()));
            AllianceBonus.SetData(LangUtil.GetString("UI_CityHall_Text_Alliance"), LangUtil.GetString("UI_CityHall_Text_ProductionRate", allData.ToString()));
            HeroBonus.SetData(LangUtil.GetString("UI_CityHall_Text_Hero"), LangUtil.GetString("UI_CityHall_Text_ProductionRate", heroData.ToString()));
            ItemBonus.SetData(LangUtil.GetString("UI_CityHall_Text_Prop"), LangUtil.GetString("UI_CityHall_Text_ProductionRate", propData.ToString()));
            OtherBonus.SetData(LangUtil.GetString("UI_CityHall_Text_Other"), LangUtil.GetString("UI_CityHall_Text_ProductionRate", workData.ToString()));



            // Destroy is deferred to the end of the frame, so childCount and the indices stay
            // stable during this forward loop. The BuildingCell template must not be a child of
            // BuildingScrollTran, or it would be destroyed too.
            for (int i = 0; i < BuildingScrollTran.childCount; i++)
            {
                Destroy(BuildingScrollTran.GetChild(i).gameObject);
            }
            List<BuildingInfo> buildingsList = PlayerModel.PlayerData.GetAllBuildingByType(btype);
            for (int i = 0; i < buildingsList.Count; i++)
            {

                // Each new cell is inserted as the first sibling, so the on-screen order is the
                // reverse of buildingsList.
                var cell = Utility.AddChildAsFirstSibling<CityHallBuildingDetailCell>(BuildingCell, BuildingScrollTran, null);

                cell.SetData(buildingsList[i], add, etype);
            }

            // The title shows the command center level; if there is no such building, the title
            // keeps its previous text.
            BuildingInfo buildcityhallInfo = PlayerModel.PlayerData.GetBuildingInfoByTypeId((int)BuildingType.CommandCenter);
            if (buildcityhallInfo != null)
            {
                TitleText.text = LangUtil.GetString("UI_CityHall_Title", buildcityhallInfo.Level.ToString());
            }
        }
    }   
}
