using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    /// <summary>
    /// A small tooltip with a name and a description, shown while a skill, AI or property icon is
    /// pressed. Its owner fills it and toggles its GameObject.
    /// </summary>
    public class TipsView : MonoBehaviour
    {
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text DescriptionText;

        /// <summary>The hero rank at which the skill shown unlocks.</summary>
        public UFramework.Rank UnlockRank;

        public void SetName(string name)
        {
            NameText.text = name;
        }

        public void SetDescription(string description)
        {
            DescriptionText.text = description;
        }

        /// <summary>Fills the tip from a table row: a pvp skill row id for Skill, a hero AI id for Ai.</summary>
        public void SetData(int id, int level, TipsType type)
        {
            switch (type)
            {
                case TipsType.Skill:
                    var skill = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(id);
                    if (skill == null)
                        return;
                    SetName(LangUtil.GetString(skill.Name));
                    SetDescription(LangUtil.GetString(skill.Descript));
                    break;
                case TipsType.Ai:
                    var ai = GdsManager.Instance.GetGds<GdsHeroAI>().GetItemById(id);
                    if (ai == null)
                        return;
                    SetName(LangUtil.GetString(ai.AIName));
                    SetDescription(LangUtil.GetString(ai.AIDesc));
                    break;
            }
        }

        /// <summary>A hero's pvp skill: the pvp table key is id * 100 + level.</summary>
        public void SetPvpData(HeroSkillInfo skillInfo)
        {
            var skill = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(skillInfo.SkillId * 100 + skillInfo.SkillLevel);
            if (skill == null)
                return;
            SetName(LangUtil.GetString(skill.Name));
            SetDescription(LangUtil.GetString(skill.Descript));
        }

        /// <summary>A hero's pve skill: the pve table key is id * 10 + level.</summary>
        public void SetPveData(HeroSkillInfo skillInfo)
        {
            var skill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillInfo.SkillId * 10 + skillInfo.SkillLevel);
            if (skill == null)
                return;
            SetName(LangUtil.GetString(skill.Name));
            SetDescription(LangUtil.GetString(skill.Desc));
        }
    }
}
