/*
 * Action states for a battle unit view, with None at 0 as the default.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public enum ActionViewType
    {
        None,
        Idle,
        Move,
        Skill,
        Dead,
    }
}
