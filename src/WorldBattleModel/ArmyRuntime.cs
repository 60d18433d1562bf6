/*
 * Holds the per-battle state of an army and the attribute multipliers that skills adjust. All four
 * multipliers start at 1, meaning no change. Change stacks a skill multiplicatively.
 * OverrideIfBiggerValue keeps only the single strongest skill per attribute. Merge combines two
 * multiplier sets into a new one without altering either.
 */
using System;
using Assets.CustomAssets.Scripts.Model.BattleModel;

namespace WorldBattleModel
{
    public class ArmyRuntime
    {
        public int Pos;
        public int Remain;
        public int Kill;
        /// <summary>
        /// Self and Target hold separate multiplier sets for the army itself and for what it acts
        /// on.
        /// </summary>
        public AttributeMultipler Self;
        public AttributeMultipler Target;
        public float LastUndoneDamage;
        public bool IsDead;
        public bool IsDealDamageThisRound;
    }

    public class AttributeMultipler
    {
        public float Hp = 1f;
        public float Atk = 1f;
        public float Def = 1f;
        public float Damage = 1f;

        /// <summary>
        /// Multiplies field by field. Atk 1.2 merged with Atk 1.5 gives 1.8. Neither operand is
        /// modified.
        /// </summary>
        public AttributeMultipler Merge(AttributeMultipler other)
        {
            AttributeMultipler newData = new AttributeMultipler
            {
                Hp = Hp * other.Hp,
                Atk = Atk * other.Atk,
                Def = Def * other.Def,
                Damage = Damage * other.Damage,
            };
            return newData;
        }

        /// <summary>
        /// A skill value of 0.2 gives factor 1.2. Applied twice, Atk goes from 1 to 1.44.
        /// Attributes with no matching case are left unchanged.
        /// </summary>
        public void Change(ArmySkillInfo skill)
        {
            float factor = 1f + skill.GetAttribute();
            switch (skill.Attribute)
            {
                case (ArmySkillAttribute.Hp):
                    Hp *= factor;
                    break;
                case (ArmySkillAttribute.Atk):
                    Atk *= factor;
                    break;
                case (ArmySkillAttribute.Def):
                    Def *= factor;
                    break;
                case (ArmySkillAttribute.Damage):
                    Damage *= factor;
                    break;
            }
        }

        /// <summary>
        /// Compares each value's distance from 1 regardless of sign. With Atk 1.2, a skill of 0.3
        /// replaces it with 1.3, while a skill of -0.1 leaves it at 1.2. The new value replaces the
        /// old one rather than stacking with it.
        /// </summary>
        public void OverrideIfBiggerValue(ArmySkillInfo skill)
        {
            float factor = skill.GetAttribute();
            float newValue = 1f + skill.GetAttribute();
            switch (skill.Attribute)
            {
                case (ArmySkillAttribute.Hp):
                    if (Math.Abs(factor) > Math.Abs(Hp - 1f))
                    {
                        Hp = newValue;
                    }
                    break;
                case (ArmySkillAttribute.Atk):
                    if (Math.Abs(factor) > Math.Abs(Atk - 1f))
                    {
                        Atk = newValue;
                    }
                    break;
                case (ArmySkillAttribute.Def):
                    if (Math.Abs(factor) > Math.Abs(Def - 1f))
                    {
                        Def = newValue;
                    }
                    break;
                case (ArmySkillAttribute.Damage):
                    if (Math.Abs(factor) > Math.Abs(Damage - 1f))
                    {
                        Damage = newValue;
                    }
                    break;
            }
        }
    }
}
