/*
 * AI state that keeps the unit heading for the nearest live enemy and hands over to CastSkill as
 * soon as the Skill action is allowed. A new target is sought only when there is none or the
 * current one is dead. Its normal attack range is written into the action parameters before the
 * switch to the Move action, which reads it on start.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using FixedMath;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.AiLogic
{
    public class AiLogicMoveToTarget : AiLogicBase
    {
        public override void OnStateStart()
        {
            base.OnStateStart();
            FindAndMoveToTarget();
        }

        public override void OnStateUpdate()
        {
            base.OnStateUpdate();
            FindAndMoveToTarget();
             
            if (PlayerLogic.ActionManagerLogic.CheckCanChangeToState((int)ActionLogicType.Skill))
            {
                AiManagerLogic.ChangeState((int)AiLogicType.CastSkill,false);
            }
        }

        private void FindAndMoveToTarget()
        {
            // A unit with zero speed keeps no move target and never enters Move from here.
            if (PlayerLogic.Entity.MoveSpeed == Fix32.Zero)
            {
                //移动速度为0，就不寻找移动目标了
                return;
            }

            if (PlayerLogic.Entity.CurrentMoveToTarget == null || PlayerLogic.Entity.CurrentMoveToTarget.Entity.IsDead)
            {
                PlayerLogic.Entity.CurrentMoveToTarget = PlayerLogicSelector.FindNearest(AiManagerLogic.PlayerLogic, SelectType.Enemy, PlayerType.None);
                if (PlayerLogic.Entity.CurrentMoveToTarget != null)
                {
                    Fix32 attackRange = PlayerLogic.SkillManagerLogic.GetNormalSkillAttackRange();
                    // A zero range is logged but still stored and used.
                    if (attackRange == Fix32.Zero)
                    {
                        BattleLogicHelper.LogError("获取到普攻攻击范围为0");
                    }
                    PlayerLogic.ActionManagerLogic.FsmParametersDic["NormalAttackRange"] = attackRange;
                    PlayerLogic.ActionManagerLogic.ChangeState((int)ActionLogicType.Move, false);
                }
            }
        }
    }
}
