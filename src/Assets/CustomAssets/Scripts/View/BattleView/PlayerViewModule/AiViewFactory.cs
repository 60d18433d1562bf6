/*
 * Maps an AiViewType to a new instance of its state class; any value outside the three handled
 * cases returns null.
 */
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.AiView;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public static class AiViewFactory
    {
        public static AiViewBase CreateAiView(AiViewType aiViewType)
        {
            switch (aiViewType)
            {
                case AiViewType.SelectTarget:
                    return new AiViewSelectTarget();
                case AiViewType.MoveToTarget:
                    return new AiViewMoveToTarget();
                case AiViewType.CastSkill:
                    return new AiViewCastSkill();
            }
            return null;
        }
    }
}
