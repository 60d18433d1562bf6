/*
 * Fills one row of a hero's appointment bonus list in one of two modes. SetData shows a numeric
 * bonus computed from the hero's stat and the building's effect, and SetHeroSkill shows a skill
 * icon instead. Each call toggles NormalContent and SkillContent so that only the matching layout
 * is visible.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class AppointHeroBonusCell : MonoBehaviour
    {
        [SerializeField]
        protected GameObject NormalContent;
        [SerializeField]
        protected GameObject SkillContent;
        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Text BonusText;
        [SerializeField]
        protected HeroSkillRect SkillItem;

        private ProtoHero _ph;

        public void SetData(ProtoHero hero, AppointBuilding appointBuilding)
        {
            _ph = hero;
            NormalContent.SetActive(true);
            SkillContent.SetActive(false);
            // The effect row supplies both the label and the Type that decides formatting. If no
            // row is found, the text fields keep whatever they showed before.
            var ef = GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(appointBuilding.EffectId);
            if (ef != null)
            {
                NameText.text = LangUtil.GetString(ef.EffectIntro);

                var heroData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(hero);

                float v = 0;
                // Picks the hero stat the building scales from: x, y, z and w map to Strenth,
                // Tenacity, Alertness and Guide. Any other attribute leaves v at 0.
                switch ((HeroAttributeType)appointBuilding.Attributes)
                {
                    case HeroAttributeType.Strenth:
                        v = heroData.x;
                        break;
                    case HeroAttributeType.Tenacity:
                        v = heroData.y;
                        break;
                    case HeroAttributeType.Alertness:
                        v = heroData.z;
                        break;
                    case HeroAttributeType.Guide:
                        v = heroData.w;
                        break;
                }

                // For example, EffectValu 0.5 and a stat of 300 give 150. With Type 2 that becomes
                // 1.5 and shows "+1.50%", and with Type 1 it shows "+150.00". Types other than 1
                // and 2 keep 150 but still get a percent sign.
                v = appointBuilding.EffectValu * v;
                if (ef.Type == 2)
                {
                    v /= 100f;
                }
                var des = ef.Type == 1 ? v.ToString("F2") : (v.ToString("F2") + "%");
                BonusText.text = "+" + des;
            }
        }

        public void SetHeroSkill(HeroSkillInfo heroSkill, ProtoHero skillHero)
        {
            var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(skillHero.TypeId);
            NormalContent.SetActive(false);
            SkillContent.SetActive(true);
            SkillItem.SetData(heroSkill.SkillId, heroSkill.SkillLevel, heroSkill.Open, hero);
        }       
    }
}
