/*
 * Collects alive Red-side players of the given type that stand within the lethal radius of any
 * position of the finder's first trap entry. It returns null instead of an empty list when none
 * qualify, and TrapLogic relies on that null to skip triggering.
 */
using System.Collections.Generic;
using FixedMath;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule
{
    public class TrapLogicSelector
    {
        public static List<PlayerLogic> FindAll(TrapLogic finder, PlayerType playerType)
        {
            List<PlayerLogic> result = null;
            foreach (PlayerLogic playerLogic in BattleManagerLogic.Instance.AlivePlayerList)
            {
                //只有红方单位 才会可以触发陷阱
                if (playerLogic.Entity.BattleSide != BattleSide.Red)
                {
                    continue;
                }
                if (playerLogic.Entity.PlayerType != playerType)
                {
                    continue;
                }
                // Only the first entry's positions and radius are tested, so TrapList must not be
                // empty.
                TrapInfo trapInfo = finder.TrapList[0];
                foreach (Vector3F vector3F in trapInfo.PositionList)
                {
                    Fix32 sqrDistance = playerLogic.Entity.DistanceSqr(vector3F);
                    // Squared values avoid a square root. With radius 3, a squared distance of 8
                    // is in range and 9 is not.
                    if (sqrDistance >= trapInfo.Trap.TrapLethalRadius*trapInfo.Trap.TrapLethalRadius)
                    {
                        continue;
                    }
                    if (result == null)
                    {
                        result = new List<PlayerLogic>();
                    }
                    result.Add(playerLogic);
                    // Break so that a player near several positions is added only once.
                    break;
                }
            }
            return result;
        }
    }
}
