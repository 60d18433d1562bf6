/*
 * Builds a hero's list of castable skills from the hero's InBattleSkills ids. Init drops unknown
 * and passive skills, records the normal attack and sorts the list by SortFactor. SelectSkill then
 * returns the first skill in that order that can trigger at the given timing.
 */
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace PVE.MODEL
{
    public class PVEHeroSkill
    {
        public int NormalSkill { get; private set; }

        private List<PVESkillModel> _skillList;

        /// <summary>
        /// 初始化英雄技能列表
        /// </summary>
        public void Init(PveHeroInfo config, PVEHeroModel heroModel)
        {
            // A fresh list is built on every Init. An empty list left by an early return makes
            // SelectSkill log an error and return null.
            _skillList = new List<PVESkillModel>(); 

            var skillIdList = config.InBattleSkills;
            if(skillIdList == null || skillIdList.Count == 0)
            {
                BattleLogicHelper.LogError(string.Format("英雄{0}中的技能列表是空的", config.HeroConfigId));
                return;
            }

            foreach (var skillId in skillIdList)
            {
                var pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
                if (pveSkill==null)
                {
                    BattleLogicHelper.LogError(string.Format("从{0}中未加载到技能ID为{1}的技能数据表", "PvESkill", skillId));
                    continue;
                }

                if (pveSkill.Type == (int) PVESkillType.Passive)
                {
                    BattleLogicHelper.LogError(string.Format("检测到主动技能列表后端传送了被动技能{0}，已被屏蔽", skillId));
                    continue;
                }

                var skill = new PVESkillModel();
                skill.Init(pveSkill, heroModel);
                _skillList.Add(skill);

                // If several Normal skills are listed, the last one in the input wins.
                if (pveSkill.Type == (int) PVESkillType.Normal)
                {
                    NormalSkill = pveSkill.Id;
                }
            }

            // NormalSkill is not cleared at the start of Init, so it stays 0 only on a fresh
            // instance with no Normal skill. The list is then sorted ascending by SortFactor.
            // List.Sort is not stable, so skills with equal factors have no guaranteed order.
            if(NormalSkill <= 0)
            {
                BattleLogicHelper.LogError("没有找到普通技能");
            }
            //技能排序
            _skillList.Sort((a, b) => a.SortFactor - b.SortFactor);
        }

        /// <summary>
        /// 选择当前时机可以释放的技能
        /// </summary>
        public PVESkillModel SelectSkill(PVESkillTriggerTiming timing)
        {
            if (_skillList == null || _skillList.Count <= 0)
            {
                BattleLogicHelper.LogError("该英雄技能列表是空的，无法释放");
                return null;
            }

            // The lowest SortFactor that passes CanTrigger wins, so sort order sets cast priority.
            foreach (var skill in _skillList)
            {
                if (skill.CanTrigger(timing))
                { 
                    BattleLogicHelper.Log(string.Format("------------>>>>  {0}  释放的技能ID是{1},技能的触发类型是{2}",
                        skill.Caster.Entity.PveHeroInfo.Id, 
                        skill.PVESkillGDS.Id,
                        skill.PVESkillGDS.TriggerTiming));
                    return skill;
                }
            }

            // A missing skill is reported as an error only for the Active timing; for other
            // timings, null is a normal result.
            if (timing == PVESkillTriggerTiming.Active)
            {
                BattleLogicHelper.LogError("缺少主动技能");
            }
            return null;
        }
    }
}
