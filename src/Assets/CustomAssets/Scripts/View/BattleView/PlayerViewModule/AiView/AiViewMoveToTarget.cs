/*
 * AI state for walking toward a target. On entry it resolves the move target and switches the
 * player to the Move action. Each update re-syncs that target and hands off to CastSkill at once
 * when the logic layer switches to Skill.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.AiView
{
    public class AiViewMoveToTarget : AiViewBase
    {
        /// <summary>
        /// Last logic target copied into CurrentMoveToPlayerTeam; the team view lookup runs only
        /// when this target changes.
        /// </summary>
        private PlayerLogic _moveToPlayerLogic;

        public override void OnStateStart()
        {
            base.OnStateStart();
            // The target is resolved before the Move action starts, so that action's first update
            // already has a team to steer toward.
            CheckAndSelectMoveToTarget();
            //进入移动阶段
            AiManagerView.PlayerView.ActionManagerView.ChangeAction(ActionViewType.Move);
        }

        public override void OnStateUpdate()
        {
            base.OnStateUpdate();
            CheckAndSelectMoveToTarget();

            //选择技能进入
            var currentLogicActionType = PlayerView.PlayerTeamView.Entity.CurrentActionLogicType;
            //施放技能
            if (currentLogicActionType == ActionLogicType.Skill)
            {
                // Unlike the hand-offs in SelectTarget, this one has no random delay.
                AiManagerView.ChangeState((int)AiViewType.CastSkill);
            }
        }

        private void CheckAndSelectMoveToTarget()
        {
            var currentMoveToTarget = PlayerView.PlayerTeamView.PlayerLogic.Entity.CurrentMoveToTarget;
            var isMoving = PlayerView.PlayerTeamView.PlayerLogic.MoveLogic.IsMoving();
            // No target, or a mover that has stopped, clears both the cached logic target and the
            // view target.
            if (currentMoveToTarget == null)
            {
                PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam = null;
                _moveToPlayerLogic = null;
                return;
            }
            if (!isMoving)
            {
                PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam = null;
                _moveToPlayerLogic = null;
                return;
            }
            //不是同一个移动目标
            if (_moveToPlayerLogic != currentMoveToTarget)
            {
                _moveToPlayerLogic = currentMoveToTarget;
                var playerTeamView = BattleManagerView.Instance.GetPlayerTeamView(_moveToPlayerLogic.Entity.PvpArmyConfig.ArmyId);
                PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam = playerTeamView;
            }
        }
    }
}
