/*
 * Turns a trap's hit on an attacking unit into whole soldiers killed, and carries damage below one
 * soldier's health into the next hit. It also wears the trap down by its kills and reports each
 * hit through DamageAction. FindTarget and CaculateDamage prepare a hit, and ApplyDamage resolves
 * it.
 */
using System;
using System.Collections.Generic;

namespace WorldBattleModel.Config
{
    internal class TrapConfig
    {
        public static Action<int, int, int> DamageAction;

        public static void ApplyDamage(TrapDamage damage)
        {
            if (damage.Target.Runtime.IsDead)
            {
                return;
            }

            // Hits under 0.1 change nothing and raise no event.
            if (damage.Damage < 0.1f)
            { return; }
            var singleMaxHp = (float)(damage.Target.Config.Data.Hp * damage.Target.Runtime.Self.Hp);
            var remainBefore = damage.Target.Runtime.Remain;
            var lastLeftDamage = damage.Target.Runtime.LastUndoneDamage;

            // 部队数量 = （部队数量 * 单兵血量 + 上一次剩余伤害 - 本次伤害值）/ 单兵血量 ; 剩余伤害 =  （部队数量 * 单兵血量 + 上一次剩余伤害 - 本次伤害值）% 单兵血量
            var currentMaxHp = remainBefore * singleMaxHp;
            int kill = 0;
            if (damage.Damage + lastLeftDamage >= currentMaxHp)
            {
                //击杀
                kill = remainBefore;
                damage.Target.Runtime.Remain = 0;
                damage.Target.Runtime.IsDead = true;
                damage.Target.Runtime.LastUndoneDamage = 0;
                damage.From.Kill += kill;
            }
            else
            {
                // E.g. soldier health 10, Remain 5, leftover 3, damage 24: total 50, leftHp 23,
                // remain ceil(2.3) = 3, kill 2, carried damage 27 - 20 = 7.
                float leftHp = currentMaxHp - (damage.Damage + lastLeftDamage);
                // 向上取整
                int remain = (int)Math.Ceiling(leftHp / singleMaxHp);
                kill = remainBefore - remain;
                var remainHp = kill * singleMaxHp;
                damage.Target.Runtime.Remain = remain;
                damage.Target.Runtime.LastUndoneDamage = damage.Damage + lastLeftDamage - remainHp;
                damage.From.Kill += kill;
            }
            // 陷阱损耗
            float lossRate = Logic.Instance.Info.TrapLossRate;
            int hurt = damage.From.ConfigData.TrapAttack;
            int atk = damage.From.Data.Attack;
            // E.g. 2 kills, rate 0.5, TrapAttack 10, Attack 4: floor(2.5) = 2. Remain may go below
            // zero.
            damage.From.Remain -= (int)Math.Floor(kill * lossRate * hurt / atk);

            DamageAction?.Invoke(damage.From.Data.ConfigId, damage.Target.Config.Data.ArmyConfigId, kill);
        }

        public static float CaculateDamage(TrapUnit from, ArmyUnit target, AttributeMultipler temp)
        {
            var attack = from.Data.Attack;
            var num = from.Data.Num;
            // Runtime.Target must already be set by the persistent-buff setup.
            return attack * num * temp.Damage * target.Runtime.Target.Damage;
        }

        public static ArmyUnit FindTarget(TrapUnit from, List<ArmyUnit> sideUnits, Random rnd)
        {
            // Living units of this army type are preferred, and the first one in list order is
            // taken.
            int preferTarget = from.ConfigData.TrapArmyAvailable;
            // 优先攻击克制兵种
            var list = sideUnits.FindAll((unit) =>
            {
                if (unit.Runtime.IsDead) return false;
                return (unit.GetArmyType() == preferTarget);
            });
            if (list.Count > 0)
            { return list[0]; }
            // 其次随机攻击
            var otherList = sideUnits.FindAll((unit) =>
            {
                return !unit.Runtime.IsDead;
            });
            // Otherwise a random living unit is chosen, using one draw from the shared Random.
            return otherList[rnd.Next(0, otherList.Count)];
        }


    }
}
