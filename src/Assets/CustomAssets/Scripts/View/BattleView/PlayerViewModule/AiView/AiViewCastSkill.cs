/*
 * AI state used while the logic layer is casting skills. Each update first syncs the move target
 * and the attack target from the logic entity. It then requests the Skill action after a random
 * 0.2 to 1 second delay whenever that action accepts the change. It hands off to MoveToTarget when
 * the logic starts moving, and to SelectTarget once the battle is over.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.AiView
{
    public class AiViewCastSkill : AiViewBase
    {
        /// <summary>
        /// Logic player currently mirrored into CurrentMoveToPlayerTeam; the team view lookup runs
        /// only when this target changes.
        /// </summary>
        private PlayerLogic _moveToPlayerLogic;

        public override void OnStateUpdate()
        {
            base.OnStateUpdate();
            CheckAndSelectMoveToTarget();
            CheckAndSelectAttackTarget();
            //施放技能行为
            if (PlayerView.ActionManagerView.CheckCanChangeToState((int)ActionViewType.Skill))
            {
                // This check and the move check below share one random deadline from AiViewBase,
                // so whichever sees it expire first resets it.
                if (CheckRandomTimeIsOver(0.2f, 1))
                {
                    PlayerView.ActionManagerView.ChangeAction(ActionViewType.Skill);
                }
            }
            var currentLogicActionType = PlayerView.PlayerTeamView.Entity.CurrentActionLogicType;
            //移动中
            if (currentLogicActionType == ActionLogicType.Move)
            {
                if (CheckRandomTimeIsOver(0.2f, 1))
                {
                    //驱动切换为移动到目标
                    AiManagerView.ChangeState((int)AiViewType.MoveToTarget);
                }
            }
            //战斗结束
            if (BattleManagerView.Instance.IsBattleOver())
            {
                AiManagerView.ChangeState((int)AiViewType.SelectTarget);
            }
        }

        private void CheckAndSelectMoveToTarget()
        {
            var currentMoveToTarget = PlayerView.PlayerTeamView.PlayerLogic.Entity.CurrentMoveToTarget;
            var isMoving = PlayerView.PlayerTeamView.PlayerLogic.MoveLogic.IsMoving();
            // With no logic target, or with no movement, the view target is cleared too, so the
            // action states stop steering.
            if (currentMoveToTarget == null)
            {
                _moveToPlayerLogic = null;
                PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam = null;
                return;
            }
            if (!isMoving)
            {
                _moveToPlayerLogic = null;
                PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam = null;
                return;
            }
            //不是同一个移动目标
            if (_moveToPlayerLogic != currentMoveToTarget)
            {
                _moveToPlayerLogic = currentMoveToTarget;
                //创建移动到目标
                var playerTeamView = BattleManagerView.Instance.GetPlayerTeamView(_moveToPlayerLogic.Entity.PvpArmyConfig.ArmyId);
                PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam = playerTeamView;
            }
        }

        private void CheckAndSelectAttackTarget()
        {
            //本身有攻击目标没死亡，就不选择
            if (AiManagerView.PlayerView.PlayerEntityView.CurrentAttackPlayer != null && !AiManagerView.PlayerView.PlayerEntityView.CurrentAttackPlayer.IsDead())
            {
                return;
            }
            //重新寻找目标,从逻辑层来找
            if (PlayerLogic.Entity.CurrentAttackTarget != null)
            {
                var playerTeamView = BattleManagerView.Instance.GetPlayerTeamView(PlayerLogic.Entity.CurrentAttackTarget.Entity.PvpArmyConfig.ArmyId);
                var playerView = PlayerView.PlayerViewSelector.FindPlayerViewFromTeam(playerTeamView);
                //找不到攻击目标
                if (playerView == null)
                {
                    if (BattleManagerView.Instance.IsLogicBattleOver())
                    {
                        var winPlayerTeamView = BattleManagerView.Instance.GetPlayerTeamThatHavePlayer(PlayerTeamView.GetEnemyBattleSide());
                        if (winPlayerTeamView != null)
                        {
                            playerView = PlayerView.PlayerViewSelector.FindPlayerViewFromTeam(winPlayerTeamView);
                        }
                    }
                }
                PlayerView.PlayerEntityView.CurrentAttackPlayer = playerView;
            }
        }

    }
}
