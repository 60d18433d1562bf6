/*
 * Three sides with no explicit values, so None is 0, Red 1 and Blue 2.
 */
namespace Assets.CustomAssets.Scripts.Model.BattleModel
{
    /// <summary>
    /// 战场位置枚举类
    /// </summary>
    public enum BattleSide
    {
        None,
        Red,
        Blue
    }
}
