/*
 * Base state for a player's action state machine. InitActionView must run before the state is
 * used: it caches the manager, the manager's PlayerView and that view's team, so derived states
 * can reach them directly.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.ActionView
{
    public class ActionViewBase : FsmState
    {
        public ActionManagerView ActionManagerView { get; private set; }
        public PlayerView PlayerView { get; private set; }
        public PlayerTeamView PlayerTeamView { get; private set; }
        public ActionViewBase()
        {

        }

        public virtual void InitActionView(ActionManagerView actionManagerView)
        {
            ActionManagerView = actionManagerView;
            PlayerView = actionManagerView.PlayerView;
            PlayerTeamView = PlayerView.PlayerTeamView;
        }
    }
}
