/*
 * Battle rules for a city tower attacking army units: its damage, how that damage becomes dead
 * soldiers, and how it chooses a target. ApplyDamage uses the same carry-over scheme as
 * BaseConfig.ApplyDamage. It scales soldier HP only by the target's own multiplier and credits
 * kills to the tower itself.
 */
using System;
using System.Collections.Generic;

namespace WorldBattleModel.Config
{
    internal class CityTowerConfig
    {
        // 造成伤害的外部回调
        public static Action<long, int, int> DamageAction;

        public static void ApplyDamage(CityTowerDamage damage)
        {
            if (damage.Target.Runtime.IsDead)
            {
                return;
            }

            if (damage.Damage < 0.1f)
            {
                return;
            }

            // Unlike BaseConfig, no attacker-side Hp multiplier is applied here.
            var unitHp = damage.Target.Config.Data.Hp * damage.Target.Runtime.Self.Hp;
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
                damage.From.Kill += deadNum;
            }
            else
            {
                var undoneTotalHp = totalHp - (damage.Damage + lastUndone);
                var nowSoldier = (int) Math.Ceiling(undoneTotalHp / unitHp);
                deadNum = soldierNum - nowSoldier;
                var deadHpNum = deadNum * unitHp;
                damage.Target.Runtime.Remain = nowSoldier;
                damage.Target.Runtime.LastUndoneDamage = damage.Damage + lastUndone - deadHpNum;
                damage.From.Kill += deadNum;
            }

            // Reports the tower id, the target's config id and the soldiers killed. It fires even
            // when none died.
            if (DamageAction != null)
            {
                DamageAction(damage.From.Data.Id, damage.Target.Config.Data.ArmyConfigId,
                    deadNum);
            }
        }


        /// <summary>
        /// Flat damage: tower Attack times the two Damage multipliers. Target defence and soldier
        /// counts play no part.
        /// </summary>
        public static float CaculateDamage(CityTowerUnit from, ArmyUnit target, AttributeMultipler temp)
        {
            return from.Data.Attack * temp.Damage * target.Runtime.Target.Damage;
        }

        /// <summary>
        /// Picks a living unit uniformly through rnd.Next, whose upper bound is exclusive. With no
        /// living units, index 0 of an empty list is read and throws, so callers need at least one
        /// living unit.
        /// </summary>
        public static ArmyUnit FindTarget(List<ArmyUnit> sideUnits, Random rnd)
        {
            var targets = sideUnits.FindAll(unit =>
            {
                if (unit.Runtime.IsDead) return false;
                return true;
            });

            var pos = rnd.Next(0, targets.Count);
            return targets[pos];
        }
    }
}
