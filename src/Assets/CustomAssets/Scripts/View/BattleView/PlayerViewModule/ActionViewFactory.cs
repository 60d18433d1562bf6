/*
 * Maps each of the four ActionViewType values to a new state instance, and returns null for any
 * other value.
 */
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.ActionView;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public static class ActionViewFactory
    {
        public static ActionViewBase CreateActionView(ActionViewType actionViewType)
        {
            switch (actionViewType)
            {
                case ActionViewType.Idle:
                    return new ActionViewIdle();
                case ActionViewType.Move:
                    return new ActionViewMove();
                case ActionViewType.Skill:
                    return new ActionViewSkill();
                case ActionViewType.Dead:
                    return new ActionViewDead();
                default:
                    return null;
            }
        }
    }
}
