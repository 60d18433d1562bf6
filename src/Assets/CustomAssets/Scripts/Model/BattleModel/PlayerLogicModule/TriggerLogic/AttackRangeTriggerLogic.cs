/*
 * Fires when the nearest enemy of the given character is within a configured distance. Parameter1
 * is read in thousandths.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using FixedMath;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic
{
    /// <summary>
    /// 攻击距离内对象
    /// </summary>
    public class AttackRangeTriggerLogic : TriggerLogic
    {
        protected override bool Trigger(PlayerLogic playerLogic, object param)
        {
            var enemyLogic = PlayerLogicSelector.FindNearest(playerLogic, SelectType.Enemy, PlayerType.None);
            var range = (Fix32)PvpNewTrigger.Parameter1 * (Fix32)0.001;
            // Squared distance is compared with the squared range so no square root is needed. For
            // example, Parameter1 1500 gives range 1.5 and a threshold of 2.25. A distance exactly
            // equal to the range counts as inside.
            if (enemyLogic!=null && enemyLogic.Entity.DistanceSqr(playerLogic.Entity) <= (range*range))
            { 
                return true;
            }

            return false;
        }
    }
}
