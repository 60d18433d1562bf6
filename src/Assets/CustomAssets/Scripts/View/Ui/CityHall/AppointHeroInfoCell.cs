/*
 * Shows one hero card in the appointment selection list, compared against the hero currently
 * appointed to the building. SetData first hides every panel and flag. For a non-null hero it
 * fills the portrait, the building's attribute value, the effect bonus, the up or down markers and
 * a selection marker. RefleshSkillData then shows the unlocked skills that match the building's
 * listed effect types. When before is true and a hero is already appointed, the comparison markers
 * and the selection marker are suppressed.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using UFramework;
using System.Collections.Generic;
using System.Linq;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class AppointHeroInfoCell : MonoBehaviour
    {
        [SerializeField]
        protected AppointSelectCell CellHero;
        [SerializeField]
        protected GameObject HaveHeroContent;
        [SerializeField]
        protected GameObject NoHeroContent;
        [SerializeField]
        protected Text AttrName;
        [SerializeField]
        protected Text AttrValue;
        [SerializeField]
        protected Text EffectName;
        [SerializeField]
        protected Text EffectValue;
        [SerializeField]
        protected Transform SkillTran;
        [SerializeField]
        protected GameObject UpFlag;
        [SerializeField]
        protected GameObject DownFlag;
        [SerializeField]
        protected GameObject AttrFlag;
        [SerializeField]
        protected GameObject AttrDownFlag;
        [SerializeField]
        protected GameObject SelectFlag;
        [SerializeField]
        protected HeroSkillRect[] HeroSkill;

        /// <summary>
        /// Both fields are set by SetData and read by RefleshSkillData, so SetData must run first.
        /// </summary>
        private ProtoHero _curHero;
        private AppointBuilding _appointBuilding;

        public void SetData(ProtoHero hero, AppointBuilding appointBuilding, bool before = false)
        {
            _curHero = hero;
            _appointBuilding = appointBuilding;
            // All panels and flags are hidden up front, so only the ones chosen for this hero end
            // up visible.
            NoHeroContent.SetActive(false);
            HaveHeroContent.SetActive(false);
            UpFlag.SetActive(false);
            DownFlag.SetActive(false);
            AttrFlag.SetActive(false);
            AttrDownFlag.SetActive(false);
            SelectFlag.SetActive(false);
            if (_curHero != null)
            {
                HaveHeroContent.SetActive(true);
                CellHero.SetData(_curHero);
                var nowHero = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(_curHero);
                float value = 0;
                // The appointed hero comes from the model, not from a parameter. With none
                // appointed its stats count as zero.
                var oldHero = PlayerModel.PlayerData.GetAppointHeroByBuildingType(
                                                    (BuildingType)_appointBuilding.Buliding);
                var originHero = Vector4.zero;
                if (oldHero != null)
                {
                    originHero = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(oldHero);
                }
                
                // Despite the names, oldKey holds the appointed hero's stat and oldKey1 holds this
                // hero's stat for the building's attribute. Any other attribute leaves both at 0.
                float oldKey=0 ;
                float oldKey1 = 0;
                switch ((HeroAttributeType)appointBuilding.Attributes)
                {
                    case HeroAttributeType.Strenth:
                        oldKey = originHero.x;
                        oldKey1 = nowHero.x;
                        break;
                    case HeroAttributeType.Tenacity:
                        oldKey = originHero.y;
                        oldKey1 = nowHero.y;
                        break;
                    case HeroAttributeType.Alertness:
                        oldKey = originHero.z;
                        oldKey1 = nowHero.z;
                        break;
                    case HeroAttributeType.Guide:
                        oldKey = originHero.w;
                        oldKey1 = nowHero.w;
                        break;
                }

                var ht = GdsManager.Instance.GetGds<GdsAttributesType>().GetItemById(appointBuilding.Attributes);
                if (ht != null)
                {
                    AttrName.text = LangUtil.GetString(ht.Typename);
                }
                AttrValue.text = oldKey1.ToString("n0");
                // A positive value means this hero beats the appointed one; for example, an
                // appointed stat of 500 and a candidate stat of 650 give 150.
                value = oldKey1 - oldKey;

                var ef = GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(_appointBuilding.EffectId);

                if (ef != null)
                {
                    EffectName.text = LangUtil.GetString(ef.EffectIntro);
                    float eValue = 0;
                    // Only Strenth and Alertness buildings compute a bonus. For other attributes
                    // eValue stays 0 and shows "+0.00" or "+0.00%". For example, EffectValu 0.5
                    // and a stat of 650 give 325, or 3.25 under Type 2, shown as "+3.25%".
                    if (appointBuilding.Attributes == (int)HeroAttributeType.Strenth)
                    {
                        eValue = appointBuilding.EffectValu * oldKey1;
                        if (ef.Type == 2)
                        {
                            eValue /= 100f;
                        }
                    }
                    else if (appointBuilding.Attributes == (int)HeroAttributeType.Alertness)
                    {
                        eValue = appointBuilding.EffectValu * oldKey1;
                        if (ef.Type == 2)
                        {
                            eValue /= 100f;
                        }
                    }
                  
                    var des = ef.Type == 1 ? eValue.ToString("F2") : (eValue.ToString("F2") + "%");
                    EffectValue.text = "+" + des;
                }

                // Comparison markers apply only when a hero is appointed and before is false. A
                // difference within float.Epsilon leaves both flags off and the text white.
                if (oldHero != null && before == false)
                {
                    EffectValue.color = Color.white;
                    AttrValue.color = Color.white;
                    if (value > float.Epsilon)
                    {
                        UpFlag.SetActive(true);
                        DownFlag.SetActive(false);
                        AttrFlag.SetActive(true);
                        AttrDownFlag.SetActive(false);
                        EffectValue.color = new Color(36 / 255f, 196 / 255f, 112 / 255f);
                        AttrValue.color = new Color(36 / 255f, 196 / 255f, 112 / 255f);
                    }
                    else if (Mathf.Abs(value) > float.Epsilon)
                    {
                        UpFlag.SetActive(false);
                        DownFlag.SetActive(true);
                        AttrFlag.SetActive(false);
                        AttrDownFlag.SetActive(true);
                        EffectValue.color = new Color(213 / 255f, 39 / 255f, 39 / 255f);
                        AttrValue.color = new Color(213 / 255f, 39 / 255f, 39 / 255f);
                    }
                }
                
                // With nothing appointed, the marker shows on every card that has a hero.
                // Otherwise it is hidden when before is true.
                if (oldHero == null)
                {
                    SelectFlag.SetActive(_curHero != null);
                }
                else
                {
                    SelectFlag.SetActive(_curHero != null && before == false);
                }

                // Called last because it reads _curHero and _appointBuilding set above. It runs
                // only in this branch, where _curHero is not null.
                RefleshSkillData();
            }
            else
            {
                NoHeroContent.SetActive(true);
            }
        }

        private void RefleshSkillData()
        {
            var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_curHero.TypeId);
            var skillCount = HeroSkill.Length;
            for (int i = 0; i < skillCount; i++)
            {
                // Each slot is toggled through its parent object, so the whole slot container is
                // hidden, not just the icon.
                HeroSkill[i].transform.parent.gameObject.SetActive(false);
            }
            var skillEffectList = new List<HeroSkillInfo>();

            foreach (var heroSkill in _curHero.PvpSkills)
            {
                // Uses the same id-and-level table key as the bonus rows; for example, skill 12 at
                // level 3 gives 1203.
                var skillKey = heroSkill.SkillId * 100 + heroSkill.SkillLevel;
                var skill = GdsManager.Instance.GetGds<GdsPvpNewSkill>()
                                        .GetItemById(skillKey);
                int sa = 0;

                foreach (var effectId in skill.EffectId)
                {
                    var skillEffect = GdsManager.Instance.GetGds<GdsPvpNewEffect>().GetItemById(effectId);
                    // FirstOrDefault returns 0 when no listed effect type matches, so only a
                    // nonzero match keeps the skill. The first match ends the scan.
                    sa = _appointBuilding.AddHeroSkillEffect.FirstOrDefault(it => it == skillEffect.EffectType);
                    if (sa != 0)
                    {
                        break;
                    }
                }

                if (sa != 0)
                {
                    skillEffectList.Add(heroSkill);
                }
            }

            // Slots are filled by position in the matching list, and slot i shows skill i only if
            // that skill is unlocked. A locked skill therefore leaves its slot hidden instead of a
            // later skill moving up. Matches beyond the number of slots are not shown.
            for (int i = 0; i < skillCount; i++)
            {
                if (skillEffectList.Count > i && skillEffectList[i].Open)
                {
                    HeroSkill[i].transform.parent.gameObject.SetActive(true);
                    HeroSkill[i].SetData(skillEffectList[i].SkillId, skillEffectList[i].SkillLevel,
                                                skillEffectList[i].Open, hero);
                }

            }
        }
    }
}
