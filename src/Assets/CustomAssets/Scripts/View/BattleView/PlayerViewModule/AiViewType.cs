/*
 * AI view phases numbered 0 to 2: SelectTarget, MoveToTarget and CastSkill.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public enum AiViewType
    {
        SelectTarget,
        MoveToTarget,
        CastSkill,
    }
}
