/*
 * Connects the logic player's events to the team view. Action changes are copied into the Entity
 * helper; skill effects spawn editor damage markers and trap effects spawn trap views.
 * Subscription happens during init, and PlayerTeamView removes it on destroy.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerTeamViewModule
{
    public class PlayerTeamEventView
    {
        #region Varitales

        private PlayerTeamView _playerTeamView;
        #endregion

        #region Init

        public void InitPlayerTeamEventView(PlayerTeamView playerTeamView)
        {
            _playerTeamView = playerTeamView;
            RegistEvent();
        }

        #region Event Function
        /// <summary>
        /// Each call adds one handler per event, so calls must be matched by UnRegistEvent.
        /// </summary>
        public void RegistEvent()
        {
            PlayerEventLogic playerModeLogicEvent = _playerTeamView.PlayerLogic.PlayerEventLogic;
            playerModeLogicEvent.OnActionLogicTypeChange += OnActionLogicTypeChange;
            playerModeLogicEvent.OnCreateEffect += OnCreateEffect;
        }

        public void UnRegistEvent()
        {
            PlayerEventLogic playerModeLogicEvent = _playerTeamView.PlayerLogic.PlayerEventLogic;
            playerModeLogicEvent.OnActionLogicTypeChange -= OnActionLogicTypeChange;
            playerModeLogicEvent.OnCreateEffect -= OnCreateEffect;
        }
        #endregion
        #endregion


        #region Action

        /// <summary>
        /// The casting skill is copied from the skill manager at the moment the action becomes
        /// Skill. Other action types leave the last copied skill in place.
        /// </summary>
        public void OnActionLogicTypeChange(ActionLogicType actionLogicType)
        {
            _playerTeamView.Entity.CurrentActionLogicType = actionLogicType;
            if (actionLogicType == ActionLogicType.Skill)
            {
                _playerTeamView.Entity.CastingSkillLogic = _playerTeamView.PlayerLogic.SkillManagerLogic.CastingSkillLogic;
            }
        }

        /// <summary>
        /// Effect types other than Skill and Trap are ignored.
        /// </summary>
        public void OnCreateEffect(EffectLogic effectLogic)
        {
            if (effectLogic.EffectType == EffectType.Skill)
            {
                DamageGizmoz.CheckAndCreateDamageGizmoz(effectLogic);
            } 
            else if (effectLogic.EffectType == EffectType.Trap)
            {
                _playerTeamView.CreateTrap(effectLogic);
            }

        }
        #endregion
    }
}
