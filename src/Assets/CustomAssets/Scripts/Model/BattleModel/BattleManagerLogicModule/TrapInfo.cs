/*
 * Describes one trap: its table record, its positions, how many traps remain and its attack.
 * UseTrapNumberAndGetTriggerLeft spends from the remaining count and returns the part of a trigger
 * request that the count could not cover.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule;
using Assets.CustomAssets.Scripts.Model;
using FixedMath;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule
{
    /// <summary>
    /// 陷阱信息
    /// </summary>
    public class TrapInfo
    {
        /// <summary>
        /// 陷阱表记录数据
        /// </summary>
        public Trap Trap;
        /// <summary>
        /// 陷阱具体的位置信息
        /// </summary>
        public List<Vector3F> PositionList;
        /// <summary>
        /// 陷阱数目
        /// </summary>
        public int TrapNumber;
        /// <summary>
        /// 陷阱攻击
        /// </summary>
        public int TrapAttack;

        /// <summary>
        /// 使用陷阱TrapNumber,返回触发陷阱TriggerNumber后TrapNumber剩余
        /// </summary>
        public int UseTrapNumberAndGetTriggerLeft(int triggerNumber)
        {
            // Example: with 5 traps left, a request for 3 leaves 2 and returns 0. With 2 left, a
            // request for 5 sets the count to 0 and returns 3. The count never drops below zero if
            // it starts at zero or more.
            if (TrapNumber >= triggerNumber)
            {
                TrapNumber -= triggerNumber;
                return 0;
            }
            int outTriggerNumber = triggerNumber - TrapNumber;
            TrapNumber = 0;
            return outTriggerNumber;
        }
    }
}
