/*
 * Six battle states with implicit values, from None at 0 to End at 5.
 */
namespace Assets.CustomAssets.Scripts.Model.BattleModel
{
    /// <summary>
    /// 战斗状态枚举
    /// </summary> 
    public enum BattleState
    {
        None,
        Init,
        Started,
        Win,
        Lose,
        End
    }
}
