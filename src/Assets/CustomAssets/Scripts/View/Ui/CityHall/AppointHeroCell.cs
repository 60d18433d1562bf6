/*
 * Shows one appointable building in the city hall: its name and icon from the building tables, the
 * hero appointed to it, and a rebuilt list of bonus rows. SetData stores the building and calls
 * UpdateAppointHero. That method re-reads the appointment from PlayerModel on every call, so the
 * cell mirrors the model rather than holding the hero itself. OnEnable wires both buttons and
 * refreshes the cell. The add button opens the hero selection window with this building, and the
 * remove button changes the appointment in the model and refreshes again.
 */
using System.Linq;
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
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class AppointHeroCell : MonoBehaviour
    {
        [SerializeField]
        protected Image BuildingIcon;
        [SerializeField]
        protected Text BuildingName;
        [SerializeField]
        protected Button AddButton;
        [SerializeField]
        protected Button RemoveButton;
        [SerializeField]
        protected GameObject HaveHeroContnt;
        [SerializeField]
        protected GameObject NoHeroContnt;

        [SerializeField]
        protected AppointSelectCell HeroHead;
        [SerializeField]
        protected Text AddBonusText;
        [SerializeField]
        protected Transform BonusContent;
        [SerializeField]
        protected AppointHeroBonusCell HeroBonusCell;

        /// <summary>
        /// Set by SetData and read by every refresh and button handler; it stays null until SetData
        /// runs.
        /// </summary>
        private AppointBuilding _appointBuilding;

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="appointBuilding"></param>
        public void SetData(AppointBuilding appointBuilding)
        {
            _appointBuilding = appointBuilding;

            // Level 0 of the building supplies the icon, and the basic table supplies the name. If
            // either lookup returns null, the previous sprite or text is left in place.
            var building = GdsManager.Instance.GetGds<GdsBuildingLevel>()
                                .GetItemById(appointBuilding.Buliding, 0);
            var buildBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>()
                                .GetItemById(appointBuilding.Buliding);
            if (buildBasic != null)
            {
                BuildingName.text = LangUtil.GetString(buildBasic.Name);
            }

            if (building != null)
            {
                BuildingIcon.sprite = CODUtil.GetSpriteByName(building.Icon);
            }

            UpdateAppointHero();
        }

        private void UpdateAppointHero()
        {
            // OnEnable can run before SetData has assigned a building, so the refresh is skipped
            // until one exists.
            if (_appointBuilding == null)
            {
                return;
            }
            var appointHero = PlayerModel.PlayerData.GetAppointHeroByBuildingType(
                                                                (BuildingType)_appointBuilding.Buliding);

            // Both panels are hidden first so that exactly one of them is turned on by the branch
            // below.
            HaveHeroContnt.SetActive(false);
            NoHeroContnt.SetActive(false);

            var heroData = Vector4.zero;
            if (appointHero != null)
            {
                heroData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(appointHero);
                HaveHeroContnt.SetActive(true);
                HeroHead.SetData(appointHero);
                RemoveButton.gameObject.SetActive(true);

                // Unity destroys objects at the end of the frame, so childCount does not shrink
                // during this loop and every existing row is scheduled for removal. Rows created
                // further down in the same call come after the loop and are kept.
                for (int i = 0; i < BonusContent.childCount; i++)
                {
                    Destroy(BonusContent.GetChild(i).gameObject);
                }

                // 加上英雄技能是否解锁带来的加成

                AddHeroSkillBonus();

                //添加军阶发展加成
                AppointHeroBonusCell hbc = HeroBonusCell.AddChildAsFirstSibling(BonusContent);
                // The attribute row is created after the skill rows through the same
                // AddChildAsFirstSibling call. It is then filled from the hero's stat and the
                // building's effect.
                hbc.SetData(appointHero, _appointBuilding);
            }
            else
            {
                NoHeroContnt.SetActive(true);
                RemoveButton.gameObject.SetActive(false);
            }

            // With no appointed hero, totalIncrease stays 0, so Strenth and Tenacity buildings
            // still show a summary line with a value of 0.
            string des = string.Empty;
            string heroNum = string.Empty;
            float totalIncrease = 0;
            if (appointHero != null)
            {
                switch ((HeroAttributeType)_appointBuilding.Attributes)
                {
                    case HeroAttributeType.Strenth:
                        totalIncrease = heroData.x;
                        break;
                    case HeroAttributeType.Tenacity:
                        totalIncrease = heroData.y;
                        break;
                    case HeroAttributeType.Alertness:
                        totalIncrease = heroData.z;
                        break;
                    case HeroAttributeType.Guide:
                        totalIncrease = heroData.w;
                        break;
                }
            }

            // Only Strenth and Tenacity buildings get a summary line; for any other attribute des
            // stays empty and AddBonusText is cleared. The value uses n0 formatting, so 1234.6
            // shows as 1,235 with the current culture's grouping.
            switch ((HeroAttributeType)_appointBuilding.Attributes)
            {
                case HeroAttributeType.Strenth:
                    heroNum = string.Format("<color=#FFFFFF>{0}</color>", totalIncrease.ToString("n0"));
                    des = LangUtil.GetString("UI_CityHall_Text_HeroAppoint_MilitaryValue", heroNum);
                    break;
                case HeroAttributeType.Tenacity:
                    heroNum = string.Format("<color=#FFFFFF>{0}</color>", totalIncrease.ToString("n0"));
                    des = LangUtil.GetString("UI_CityHall_Text_HeroAppoint_DevelopmentValue", heroNum);
                    break;
                default:
                    break;
            }

            AddBonusText.text = des;
        }

        private void AddHeroSkillBonus()
        {
            // Looks the appointment up again rather than taking it as a parameter. When no hero is
            // appointed, no skill rows are added.
            var appointHero = PlayerModel.PlayerData.GetAppointHeroByBuildingType(
                                                (BuildingType)_appointBuilding.Buliding);

            if (appointHero == null)
            {
                return;
            }

            PvpNewEffect skillEffect = null;
            foreach (var heroSkill in appointHero.PvpSkills)
            {
                // Skill table keys combine the id and the level; for example, skill 12 at level 3
                // gives 1203, which keeps the two apart only for levels below 100.
                var skillKey = heroSkill.SkillId * 100 + heroSkill.SkillLevel;
                var skill = GdsManager.Instance.GetGds<GdsPvpNewSkill>()
                                        .GetItemById(skillKey);
                int sa = 0;
                foreach (var effectId in skill.EffectId)
                {
                    skillEffect = GdsManager.Instance.GetGds<GdsPvpNewEffect>().GetItemById(effectId);
                    // FirstOrDefault yields the matching effect type, or 0 when none matches, so
                    // only a nonzero effect type counts as a match. The first matching effect ends
                    // the scan.
                    sa = _appointBuilding.AddHeroSkillEffect.FirstOrDefault(it => it == skillEffect.EffectType);
                    if (sa != 0)
                    {
                        break;
                    }
                }

                // Only unlocked skills that carry one of the building's listed effect types get a
                // row.
                if (sa != 0 && skillEffect != null && heroSkill.Open)
                {
                    AppointHeroBonusCell hbc = HeroBonusCell.AddChildAsFirstSibling(BonusContent);
                    hbc.SetHeroSkill(heroSkill, appointHero);
                }
            }
        }

        protected void OnEnable()
        {
            // Listeners added here are removed in OnDisable, so re-enabling the cell does not
            // stack duplicate handlers. The refresh picks up any appointment change made in the
            // model while the cell was disabled.
            AddButton.onClick.AddListener(OnAddButtonClick);
            RemoveButton.onClick.AddListener(OnRemoveButtonClick);
            UpdateAppointHero();
        }

        protected void OnDisable()
        {
            AddButton.onClick.RemoveListener(OnAddButtonClick);
            RemoveButton.onClick.RemoveListener(OnRemoveButtonClick);
        }

        private void OnAddButtonClick()
        {
            EDebug.Log("OnAddButtonClick");
            // The building record is passed as the window argument.
            CODWindowManager.Instance.Open(UiViewEnum.AppointSelectHeroView, _appointBuilding);
        }

        private void OnRemoveButtonClick()
        {
            // Passes 0 in place of a hero for this building type, then refreshes so the panels and
            // buttons reflect what the model now holds.
            PlayerModel.PlayerData.AppointHeroOnBuilding(
                               (BuildingType)_appointBuilding.Buliding, 0);
            UpdateAppointHero();
        }
    }
}
