/*
 * Shared battle rules for army units: how much damage an attacker deals, how that damage becomes
 * dead soldiers, and which enemy unit an attacker picks. A target's health is tracked as whole
 * soldiers plus leftover damage carried between hits. Each applied hit credits the kills to the
 * attacker and reports them through the optional DamageAction callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WorldBattleModel.Config
{
    internal static class BaseConfig
    {
        public static int BattleTurnsLimit = 50;

        public static Action<Side, int, int, int> DamageAction; // 造成的伤害行为

        /// <summary>
        /// Hits on a dead target, or below 0.1, are dropped. Partial damage carries over: with
        /// unitHp 10, 5 soldiers and no carry, a hit of 23 leaves 27 HP, ceil(2.7) = 3 soldiers
        /// survive, 2 die, and 3 carries. A later hit of 8 makes 11 against 30 HP, so ceil(1.9) = 2
        /// survive, 1 dies, and 1 carries.
        /// </summary>
        public static void ApplyDamage(ArmyDamage damage)
        {
            if (damage.Target.Runtime.IsDead)
            {
                return;
            }

            if (damage.Damage < 0.1f)
            {
                return;
            }

            // One soldier's HP is base HP scaled by the target's own Hp multiplier and by the
            // attacker's multiplier against targets.
            var unitHp = damage.Target.Config.Data.Hp * damage.Target.Runtime.Self.Hp *
                         damage.From.Runtime.Target.Hp;
            var soldierNum = damage.Target.Runtime.Remain;
            var lastUndone = damage.Target.Runtime.LastUndoneDamage;
            var totalHp = unitHp * soldierNum;
            var deadNum = 0;
            if (damage.Damage + lastUndone >= totalHp)
            {
                deadNum = soldierNum;
                damage.Target.Runtime.Remain = 0;
                damage.Target.Runtime.IsDead = true;
                damage.Target.Runtime.LastUndoneDamage = 0;
                damage.From.Runtime.Kill += deadNum;
            }
            else
            {
                var undoneTotalHp = totalHp - (damage.Damage + lastUndone);
                // The ceiling keeps a soldier alive while any of its HP remains.
                var nowSoldier = (int) Math.Ceiling(undoneTotalHp / unitHp);
                deadNum = soldierNum - nowSoldier;
                var deadHpNum = deadNum * unitHp;
                damage.Target.Runtime.Remain = nowSoldier;
                damage.Target.Runtime.LastUndoneDamage = damage.Damage + lastUndone - deadHpNum;
                damage.From.Runtime.Kill += deadNum;
            }

            // Invoked after every applied hit, even when no soldier died.
            if (DamageAction != null)
            {
                DamageAction(damage.From.Side, damage.From.Config.Data.ArmyConfigId,
                    damage.Target.Config.Data.ArmyConfigId,
                    deadNum);
            }
        }


        /// <summary>
        /// Damage is atk² / (atk + def), times the square root of the attacker's remaining
        /// soldiers, then scaled by the three Damage multipliers. With atk 100, def 100 and 16
        /// soldiers, 10000 / 200 = 50, and × 4 gives 200 before multipliers.
        /// </summary>
        public static float CaculateDamage(ArmyUnit from, ArmyUnit target, AttributeMultipler temp)
        {
            var atk = from.Config.Data.Atk * from.Runtime.Self.Atk * target.Runtime.Target.Atk * temp.Atk;
            var def = target.Config.Data.Def * target.Runtime.Self.Def * from.Runtime.Target.Def * temp.Def;
            var soldierNum = from.Runtime.Remain;
            var unitDamage = atk * atk / (atk + def) * (float) Math.Sqrt(soldierNum);
            unitDamage = unitDamage * from.Runtime.Self.Damage * target.Runtime.Target.Damage * temp.Damage;
            return unitDamage;
        }

        public static ArmyUnit FindTarget(ArmyUnit from, List<ArmyUnit> sideUnits)
        {
            var attackRange = from.Config.ConfigData.AttackRange;
            var targetPriority = from.Config.ConfigData.Target;
            // Maps each attack range in the Target priority list to its position. A duplicate
            // entry makes Add throw.
            var reversePreferMap = new Dictionary<int, int>();
            var i = 0;
            foreach (var t in targetPriority)
            {
                reversePreferMap.Add(t, i++);
            }
            // Only units with Pos at most AttackRange − own Pos + 1 are reachable. For example,
            // range 3 from Pos 2 reaches Pos 1 and 2.
            var inRangePos = attackRange - from.Runtime.Pos + 1;
            var possibleTargets = sideUnits.FindAll(unit =>
            {
                if (unit.Runtime.IsDead) return false;
                if (unit.Runtime.Pos > inRangePos) return false;
                return true;
            });
            // Returns null when no living unit is in reach.
            if (possibleTargets.Count <= 0) return null;
            // Candidates are sorted by where their own AttackRange sits in the priority list, then
            // by ascending Id. Every candidate's range must appear in that list, or the dictionary
            // lookup throws.
            possibleTargets.Sort((unit1, unit2) =>
            {
                var range1 = unit1.Config.ConfigData.AttackRange;
                var range2 = unit2.Config.ConfigData.AttackRange;
                if (range1 != range2) return reversePreferMap[range1] - reversePreferMap[range2];
                return unit1.Id - unit2.Id;
            });
            return possibleTargets.First();
        }
    }
}
