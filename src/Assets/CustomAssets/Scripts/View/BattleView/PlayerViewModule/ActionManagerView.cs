/*
 * Finite-state machine for a unit's visual actions. At init it registers one state for each of
 * Idle, Move, Skill and Dead, built by ActionViewFactory and keyed by the enum's integer value,
 * then enters Idle. ChangeAction is the typed entry point over the base ChangeState.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.ActionView;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public class ActionManagerView : FsmManager
    {
        #region Init

        /// <summary>
        /// PlayerView is set first and all states are registered before switching to Idle, so the
        /// first ChangeState finds its target.
        /// </summary>
        public void InitActionManagerView(PlayerView playerView)
        {
            PlayerView = playerView;
            CreateAllActionView();
            ChangeAction(ActionViewType.Idle);
        }
        #endregion

        #region Properties

        public PlayerView PlayerView { get; private set; }
        #endregion

        #region Change Logic

        /// <summary>
        /// Casts the enum to the same integer key used in Register.
        /// </summary>
        public bool ChangeAction(ActionViewType actionViewType)
        {
            return ChangeState((int)actionViewType, false);
        }


        #endregion

        #region Create Action

        private void CreateAllActionView()
        {
            CreateActionView(ActionViewType.Idle);
            CreateActionView(ActionViewType.Move);
            CreateActionView(ActionViewType.Skill);
            CreateActionView(ActionViewType.Dead);
        }

        /// <summary>
        /// Each state receives this manager before it is registered under its type's key.
        /// </summary>
        private void CreateActionView(ActionViewType actionViewType)
        {
            ActionViewBase actionView = ActionViewFactory.CreateActionView(actionViewType);
            actionView.InitActionView(this);
            Register((int)actionViewType, actionView);
        }
        #endregion
    }
}
