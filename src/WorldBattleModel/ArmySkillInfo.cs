/*
 * Describes one army skill: what it modifies, when it applies, and its string parameters.
 * Params[0] carries the attribute amount, read as a float or an int. Params[1] carries the
 * condition argument. CheckCondition decodes that argument according to the Condition kind to
 * decide whether the skill fires. Missing or empty parameters are reported through the error log.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Assets.CustomAssets.Scripts.Model.BattleModel;

namespace WorldBattleModel
{
    public class ArmySkillInfo
    {
        public int Id;

        public ArmySkillType Type;

        public ArmySkillAttribute Attribute;

        public ArmySkillCondition Condition;

        public ArmySkillTarget Target;

        public List<string> Params;

        /// <summary>
        /// Parses with the invariant culture, so "0.25" reads as a quarter whatever the locale.
        /// </summary>
        public float GetAttribute()
        {
            string rawParam = GetAttributeParam();
            float param = float.Parse(rawParam, System.Globalization.CultureInfo.InvariantCulture);
            return param;
        }

        public int GetAttributeCount()
        {
            string rawParam = GetAttributeParam();
            int param = int.Parse(rawParam);
            return param;
        }

        public string GetCondition()
        {
            return GetConditionParam();
        }

        /// <summary>
        /// Unknown condition kinds never fire.
        /// </summary>
        public bool CheckCondition(Side selfSide, int targetType, int marchAction, System.Random rnd)
        {
            switch (Condition)
            {
                case ArmySkillCondition.True:
                {
                    return true;
                }
                case ArmySkillCondition.Random:
                {
                    string randomStr = GetConditionParam();
                    float randomNumber = float.Parse(randomStr, System.Globalization.CultureInfo.InvariantCulture);
                    // A parameter of "0.25" passes when the draw is below 0.25, about a quarter of
                    // the time.
                    return rnd.NextDouble() < randomNumber;
                }
                case ArmySkillCondition.AsCharacter:
                {
                    string asCharacter = GetConditionParam();
                    int check = int.Parse(asCharacter);
                    // The parameter packs two values. 2001 splits into type 2 and side 1, which
                    // match only when marchAction is 2 and selfSide casts to 1.
                    int checkType = check / 1000;
                    int checkSide = check % 1000;
                    return checkType == marchAction && checkSide == (int)selfSide;
                }
                case ArmySkillCondition.WithTarget:
                {
                    string type = GetConditionParam();
                    int target = int.Parse(type);
                    return target == targetType;
                }

                default:
                {
                    return false;
                }
                
            }
        }

        private string GetAttributeParam()
        {
            if (!CheckParam(0))
            {
                return null;
            }

            return Params[0];
        }

        private string GetConditionParam()
        {
            if (!CheckParam(1))
            {
                return null;
            }

            return Params[1];
        }

        /// <summary>
        /// The logged count is index + 1. Checking index 1 reports that 2 parameters are expected.
        /// </summary>
        private bool CheckParam(int index)
        {
            if (Params == null || Params.Count <= index || string.IsNullOrEmpty(Params[index]))
            {
                BattleLogicHelper.LogError("Army Skill Id : " + Id + " Param Error : Expect " + (index + 1) + " Count");
                return false;
            }

            return true;
        }
    }
}
