/*
 * Shows a hero's details: power, four attributes, the hero card and the skill slots, all read from
 * the model view's current parameter on each refresh. The view type, CampaignView or BattleMail,
 * decides whether the card is filled from mail data and whether PvE or PvP skills are shown. Each
 * shown skill is matched against the hero's static skill IDs. Button and event handlers are
 * attached in OnEnable and detached in OnDisable, and the back, cancel and OK buttons all close
 * the window.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Campaign;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.View;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;


namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    public class CampaignFormationCheckHeroView : Window<CampaignFormationCheckHeroModelView>
    {
        [SerializeField]
        protected Button BackButton;

        [SerializeField]
        protected Button OkButton;

        [SerializeField]
        protected Button CancelButton;

        [SerializeField]
        protected HeroSkillRect HeroSkill1;
        [SerializeField]
        protected HeroSkillRect HeroSkill2;
        [SerializeField]
        protected HeroSkillRect HeroSkill3;
        [SerializeField]
        protected HeroSkillRect HeroSkill4;
     
        [SerializeField]
        protected HeroCard HeroCardInfo;


        [SerializeField]
        protected Text StrenthTxt;

        [SerializeField]
        protected Text TenacityTxt;

        [SerializeField]
        protected Text AlertnessTxt;

        [SerializeField]
        protected Text GuideTxt;

        [SerializeField]
        protected Text HeroPowerTxt;


        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        /// <summary>
        /// Each listener added here is removed in OnDisable, so disabling and re-enabling the
        /// window does not stack duplicate handlers.
        /// </summary>
        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackClick);
            OkButton.onClick.AddListener(OnClickOk);
            CancelButton.onClick.AddListener(OnBackClick);
            EventHelper.OnSelectArmyInfoAction += OnSelectArmyInfo;
          
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            OkButton.onClick.RemoveListener(OnClickOk);
            CancelButton.onClick.RemoveListener(OnBackClick);
            EventHelper.OnSelectArmyInfoAction -= OnSelectArmyInfo;
            
        }

        private void OnSelectArmyInfo(int id)
        {
        }

        /// <summary>
        /// OK behaves the same as back and cancel: the window closes with no animation.
        /// </summary>
        private void OnClickOk()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void UpdateView()
        {
            // Without hero data, the texts keep their previous values.
            if (ModelView.CurrentParam.HeroData == null)
            {
                EDebug.Log("ModelView.CurrentParam.HeroData==null");
                return;
            }
            // "n0" formats with group separators and no decimals, so 12345 shows as "12,345" under
            // an English culture.
            HeroPowerTxt.text = ModelView.CurrentParam.HeroData.Power.ToString("n0");

            var rankData = GdsManager.Instance.GetGds<GdsRank>().GetItemById(ModelView.CurrentParam.HeroData.Rank);
            // The returned vector holds the four attributes as assigned below: x strength, y
            // tenacity, z alertness and w guide.
            var skillA = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(ModelView.CurrentParam.HeroData);
            StrenthTxt.text = skillA.x.ToString("n0");
            TenacityTxt.text = skillA.y.ToString("n0");
            AlertnessTxt.text = skillA.z.ToString("n0");
            // Guide adds the rank's bonus when the rank has a table entry: w of 300 with a rank
            // Guide of 50 shows 350, and an unknown rank shows w alone.
            if (rankData == null)
            {
                GuideTxt.text = skillA.w.ToString("n0");
            }
            else
            {
                GuideTxt.text = (skillA.w + rankData.Guide).ToString("n0");
            }

            // Battle-mail heroes fill the card through the mail setter; every other type uses
            // SetData.
            if(ModelView.CurrentParam.ViewType == CampaignFormationCheckHeroModelView.CheckHeroType.BattleMail)
            {
                HeroCardInfo.SetMailHeroData(ModelView.CurrentParam.HeroData);
            }
            else
            {
                HeroCardInfo.SetData(ModelView.CurrentParam.HeroData, true);
            }
           

            // CampaignView shows PvE skills and BattleMail PvP skills; any other view type leaves the
            // skill slots as they were.
            if (ModelView.CurrentParam.ViewType == CampaignFormationCheckHeroModelView.CheckHeroType.CampaignView)
            {
                RefleshPveSkillData();
            }
            else if(ModelView.CurrentParam.ViewType == CampaignFormationCheckHeroModelView.CheckHeroType.BattleMail)
            {
                RefleshPvpSkillData();
            }
        }

        private static int ArraySort(ArmyInfo a, ArmyInfo b)
        {
            var aarmsdata = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(a.ArmyId);
            var barmsdata = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(b.ArmyId);
            if (aarmsdata.TypeId > barmsdata.TypeId)
            {
                return -1;
            }
            else if (aarmsdata.TypeId < barmsdata.TypeId)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Hides all four skill slots, then reopens the slot whose PVE skill ID matches each of the
        /// hero's PVE skills. A skill that matches no ID stays hidden, and one that matches several
        /// IDs fills only the first matching slot.
        /// </summary>
        private void RefleshPveSkillData()
        {
            // Static hero entry found by the hero's TypeId; it supplies the skill ID for each
            // slot.
            var heroData = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ModelView.CurrentParam.HeroData.TypeId);
            HeroSkill1.transform.parent.gameObject.SetActive(false);
            HeroSkill2.transform.parent.gameObject.SetActive(false);
            HeroSkill3.transform.parent.gameObject.SetActive(false);
            HeroSkill4.transform.parent.gameObject.SetActive(false);
            // If two entries share a skill ID, the later one fills the slot last.
            foreach (var item in ModelView.CurrentParam.HeroData.PveSkills)
            {
                if (heroData.PVESkillId1 == item.SkillId)
                {
                    HeroSkill1.transform.parent.gameObject.SetActive(true);
                    HeroSkill1.SetPveData(heroData.PVESkillId1, item.SkillLevel, item.Open, heroData);

                }
                else if (heroData.PVESkillId2 == item.SkillId)
                {
                    HeroSkill2.transform.parent.gameObject.SetActive(true);
                    HeroSkill2.SetPveData(heroData.PVESkillId2, item.SkillLevel, item.Open, heroData);
                }
                else if (heroData.PVESkillId3 == item.SkillId)
                {
                    HeroSkill3.transform.parent.gameObject.SetActive(true);
                    HeroSkill3.SetPveData(heroData.PVESkillId3, item.SkillLevel, item.Open, heroData);
                }
                else if (heroData.PVESkillId4 == item.SkillId)
                {
                    HeroSkill4.transform.parent.gameObject.SetActive(true);
                    HeroSkill4.SetPveData(heroData.PVESkillId4, item.SkillLevel, item.Open, heroData);
                }
            }
        }

        /// <summary>
        /// Uses the same matching as the PvE version, but against three battle skill IDs, so slot 4
        /// always stays hidden here; it also calls SetData instead of SetPveData.
        /// </summary>
        private void RefleshPvpSkillData()
        {
            var heroData = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ModelView.CurrentParam.HeroData.TypeId);
            HeroSkill1.transform.parent.gameObject.SetActive(false);
            HeroSkill2.transform.parent.gameObject.SetActive(false);
            HeroSkill3.transform.parent.gameObject.SetActive(false);
            HeroSkill4.transform.parent.gameObject.SetActive(false);
            foreach (var item in ModelView.CurrentParam.HeroData.PvpSkills)
            {
                if (heroData.BattleSkill1 == item.SkillId)
                {
                    HeroSkill1.transform.parent.gameObject.SetActive(true);
                    HeroSkill1.SetData(heroData.BattleSkill1, item.SkillLevel, item.Open, heroData);

                }
                else if (heroData.BattleSkill2 == item.SkillId)
                {
                    HeroSkill2.transform.parent.gameObject.SetActive(true);
                    HeroSkill2.SetData(heroData.BattleSkill2, item.SkillLevel, item.Open, heroData);
                }
                else if (heroData.BattleSkill3 == item.SkillId)
                {
                    HeroSkill3.transform.parent.gameObject.SetActive(true);
                    HeroSkill3.SetData(heroData.BattleSkill3, item.SkillLevel, item.Open, heroData);
                }
            }
        }
    }
}
