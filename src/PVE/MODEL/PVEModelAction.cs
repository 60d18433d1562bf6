/*
 * Plays one round of hero actions as a chain of callbacks, not a loop. Run resets the index, and
 * HeroRunAction moves to the next hero in AllHeroList, skipping dead ones. A living hero's chosen
 * active skill goes through PVESkillBuffer. When the buffer finishes, every hero's AfterAction
 * skill is collected and run, and that completion calls HeroRunAction again. Once the index passes
 * the end, the callback given to Run fires. OnUpdate has to keep ticking the buffer, or no
 * completion ever arrives and the round stalls.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using FixedMath;

namespace PVE.MODEL
{
    public class PVEModelAction
    {
        private PVEModelData _data;

        private int _actionIndex;

        private List<PVESkillModel> _triggerSkills;

        private PVESkillBuffer _skillBuffer;

        private Action _doneCallBack;
        
        public PVEModelAction()
        {
        }
        
        public void Init(PVEModelData data)
        {
            // Starts at -1 so the first increment in HeroRunAction lands on index 0.
            _actionIndex = -1;
            _data = data;
            _skillBuffer = new PVESkillBuffer();
            _triggerSkills = new List<PVESkillModel>();
            _skillBuffer.Init(data);
        }

        public void OnUpdate(Fix32 delta)
        {
            // Completion callbacks from the buffer arrive from inside this tick.
            _skillBuffer.OnUpdate(delta);
        }

        public void Run(Action doneCallBack)
        {
            _doneCallBack = doneCallBack;
            _actionIndex = -1;
            HeroRunAction();
        }

        private void HeroRunAction()
        {
            // The list is read live at each step, so the order is whatever AllHeroList holds when
            // the round runs.
            _actionIndex++;
            if (_actionIndex >= _data.AllHeroList.Count)
            {
                // 所有角色都已行动，本次回合结束
                if (_doneCallBack != null)
                {
                    _doneCallBack();
                }
            }
            else
            {
                var roleLogicPlayer = _data.AllHeroList[_actionIndex];
                // 如果角色已经死亡，那么直接跳过
                if (roleLogicPlayer.Entity.IsDead)
                {
                    BattleLogicHelper.Log($"{roleLogicPlayer.Entity.PveHeroInfo.Id} 角色已经死亡，直接选择下一个角色行动");
                    // A direct recursive call, so each dead hero in a row adds one nested call
                    // before a living hero or the end is reached.
                    HeroRunAction();
                }
                else
                {
                    // 计算当前这个英雄应该出哪个技能
                    RunActiveSkill(roleLogicPlayer);
                }
            }
        }

        private void RunActiveSkill(PVEHeroModel heroModel)
        {
            PVESkillModel skillModel = heroModel.Skill.SelectSkill(PVESkillTriggerTiming.Active);
            if (skillModel == null)
            {
                // With no active skill the hero's action is empty, but AfterAction skills are
                // still gathered, the same as after a real action.
                RunTriggerSkill();
            }
            else
            {
                PVESkillModel[] skillModels = { skillModel };
                _skillBuffer.Run(skillModels, RunTriggerSkill);
            }
        }
        
        private void RunTriggerSkill()
        {
            // The list is reused across actions, so it is cleared first. ToArray below hands the
            // buffer its own array.
            _triggerSkills.Clear();
            // Unlike the active step, dead heroes are not skipped here; whether one returns a
            // skill is up to SelectSkill.
            foreach (var player in _data.AllHeroList)
            {
                PVESkillModel skillLogic = player.Skill.SelectSkill(PVESkillTriggerTiming.AfterAction);
                if (skillLogic != null)
                {
                    _triggerSkills.Add(skillLogic);
                }
            }
            BattleLogicHelper.Log($"技能产生  {_triggerSkills.Count}  个其他技能");
            _skillBuffer.Run(_triggerSkills.ToArray(), HeroRunAction);
        }
    }
}
