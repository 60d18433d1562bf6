/*
 * Skill action: it casts the skill the team entity has chosen. Entry is gated by having an attack
 * target, by the previous skill's effect time and by that skill's cooldown. OnStateStart records
 * the skill, plays its animation, fires the weapon with the same id and stamps both deadlines.
 * Each update aims at the target, returns the body to Idle when a one-shot clip ends, and keeps or
 * stops movement.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.SkillLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.ActionView
{
    public class ActionViewSkill : ActionViewBase
    {
        /// <summary>
        /// Skill cast last, compared with the entity's current skill to decide which deadline
        /// applies. It is null until the first cast, so the first check uses _effectOverTime, which
        /// is 0 and passes.
        /// </summary>
        private SkillLogic _castingSkillLogic;
        private float _effectOverTime;
        private float _cdOverTime;

        public override bool CheckCanChangeFromOtherState(FsmState changeFromState)
        {
            if (!base.CheckCanChangeFromOtherState(changeFromState))
            {
                return false;
            }
            //没有找到攻击目标
            if (PlayerView.PlayerEntityView.CurrentAttackPlayer == null)
            {
                return false;
            }
            if (PlayerTeamView.Entity.CastingSkillLogic == null)
            {
                return false;
            }
            else
            {
                // A different skill only waits for the previous effect to end; the same skill
                // waits out its cooldown. Example: a cast at time 10 with EffectTime 500 and
                // CoolDown 3000 blocks a new skill until 10.5 and a repeat of the same skill until
                // 13.
                if (_castingSkillLogic != PlayerTeamView.Entity.CastingSkillLogic)
                {
                    //正在施放上个技能
                    if (UnityEngine.Time.time < _effectOverTime)
                    {

                        return false;
                    }
                }
                else
                {
                    //技能CD中
                    if (UnityEngine.Time.time < _cdOverTime)
                    {

                        return false;
                    }
                }

                return true;
            }
        }

        public override void OnStateStart()
        {
            base.OnStateStart();
            _castingSkillLogic = PlayerView.PlayerTeamView.Entity.CastingSkillLogic;
            var skillAnimHash = UnityEngine.Animator.StringToHash(_castingSkillLogic.PvpNewSkill.SkillAnimName);
            // While moving toward a team, only the weapon animator switches and the body keeps its
            // move animation. Otherwise both animators blend over 0.3 seconds.
            if (PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam != null)
            {
                PlayerView.PlayerViewAnimation.CrossFade(AnimatorType.Weapon, skillAnimHash);
            }
            else
            {
                PlayerView.PlayerViewAnimation.CrossFade(AnimatorType.Both, skillAnimHash, 0.3f);
            }

            var weaponId = _castingSkillLogic.PvpNewSkill.Id;
            PlayerView.WeaponManager.FireWeapon(weaponId, PlayerView.PlayerEntityView.CurrentAttackPlayer);
            //计算时间
            _effectOverTime = UnityEngine.Time.time + _castingSkillLogic.PvpNewSkill.EffectTime * 0.001f;
            //cd时间
            _cdOverTime = UnityEngine.Time.time + _castingSkillLogic.PvpNewSkill.CoolDown * 0.001f;
        }

        public override void OnStateUpdate()
        {
            base.OnStateUpdate();
            PlayerView.AimToCurrentAttackTarget();
            PlayerView.PlayerViewAnimation.CheckAndReturnIdle();

            MoveToTargetWhenSkill();
        }

        private void MoveToTargetWhenSkill()
        {
            // Movement continues only while the logic layer still reports Skill as its action and
            // a target team is set.
            if (PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam != null && PlayerTeamView.Entity.CurrentActionLogicType == Model.BattleModel.PlayerLogicModule.ActionLogic.ActionLogicType.Skill)
            {
                var moveToPos = PlayerView.PlayerViewSelector.FindMoveToPostion(PlayerView.PlayerEntityView.CurrentMoveToPlayerTeam);
                PlayerView.PlayerViewMove.MoveToTarget(moveToPos);
            }
            else
            {
                PlayerView.PlayerViewMove.StopMove();
            }
        }
    }
}
