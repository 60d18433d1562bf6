/*
 * Drives a player's AI as a state machine. InitAiManagerView stores the PlayerView, then builds
 * and registers one state per AiViewType, keyed by its integer value, and finally enters
 * SelectTarget. States must be registered before that first ChangeAi call. Each state is
 * initialised with this manager so it can reach the player.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.AiView;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public class AiManagerView : FsmManager
    {
        public PlayerView PlayerView { get; private set; }
        public AiManagerView()
        {

        }

        public void InitAiManagerView(PlayerView playerView)
        {
            PlayerView = playerView;
            CreateAllAiView();
            ChangeAi(AiViewType.SelectTarget);
        }

        public bool ChangeAi(AiViewType aiViewType)
        {
            return ChangeState((int)aiViewType, false);
        }

        private void CreateAllAiView()
        {
            CreateAiView(AiViewType.SelectTarget);
            CreateAiView(AiViewType.MoveToTarget);
            CreateAiView(AiViewType.CastSkill);
        }

        private AiViewBase CreateAiView(AiViewType aiViewType)
        {
            var aiView = AiViewFactory.CreateAiView(aiViewType);
            aiView.InitAiViewBase(this);
            Register((int)aiViewType, aiView);
            return aiView;
        }
    }
}
