/*
 * Effect kinds: None 0, Skill 1, Trap 2.
 */
namespace Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule
{
    public enum EffectType
    {
        None = 0,
        Skill,
        Trap
    }
}
