/*
 * Tracks the traps one player owns for one kind of target and fires them on a cooldown. AddTrap
 * either appends a TrapInfo whose positions are converted to logic space or, for a level already
 * held, adds to that entry's count. Each UpdateTrap waits for the cooldown, asks TrapLogicSelector
 * for targets in range, picks one at random, and spends a share of the total trap count across
 * entries in list order, creating one damage effect per entry used. SortTrapInfo orders entries by
 * level, which decides whose cooldown and positions are used and which entries are spent first.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;
using FixedMath;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule
{
    public class TrapLogic : IObjectPoolAble
    {
        private TrapManagerLogic _trapManagerLogic;
        public long PlayerId { get; private set; }
        /// <summary>
        /// The first trap added. Its army type, trigger percentage and delay time drive every
        /// trigger, while the cooldown and positions come from TrapList[0].
        /// </summary>
        public Trap Trap { get; private set; }
        private readonly List<TrapInfo> _trapList = new List<TrapInfo>();

        public List<TrapInfo> TrapList
        {
            get { return _trapList; }
        }

        /// <summary>
        /// UpdateTrap does nothing before this timestamp. Zero lets the first update fire.
        /// </summary>
        private Fix32 _trapTriggerTime = Fix32.Zero;

        public void ResetFromPool()
        {
            _trapManagerLogic = null;
            _trapList.Clear();
            _trapTriggerTime = Fix32.Zero;
            PlayerId = 0;
            Trap = null;
        }

        public void InitTrapLogic(long playerId, Trap trap, int trapNumber, int trapAttack, TrapManagerLogic trapManagerLogic)
        {
            PlayerId = playerId;
            AddTrap(trap, trapNumber, trapAttack);
        }

        //添加陷阱
        public void AddTrap(Trap trap, int trapNumber, int trapAttack)
        {
            // Entries are keyed by TrapLevel, with at most one TrapInfo per level. A repeat only
            // raises that entry's count, and its trapAttack and positions are dropped.
            if (!IsHaveSameLevelTrap(trap))
            {
                if (Trap == null)
                {
                    Trap = trap;
                }
                TrapInfo trapInfo = new TrapInfo()
                {
                    Trap = trap,
                    TrapNumber = trapNumber,
                    TrapAttack = trapAttack,
                    PositionList = new List<Vector3F>(2)
                };
                // Each packed position is split into a grid pair and then converted to the
                // logic-space point used by the range test.
                foreach (int packPosition in trap.TrapPosition)
                {
                    KeyValuePair<int, int> position = BattleLogicHelper.PositionToVector(packPosition);
                    Vector3F logicPosition = BattleLogicHelper.LogicPosition(position.Key, position.Value);
                    trapInfo.PositionList.Add(logicPosition);
                }
                _trapList.Add(trapInfo);
                
            }
            else
            {
                for (int i = 0; i < _trapList.Count; i++)
                {
                    TrapInfo trapInfo = _trapList[i];
                    if (trapInfo.Trap.TrapLevel == trap.TrapLevel)
                    {
                        trapInfo.TrapNumber += trapNumber;
                        break;
                    }
                }
            }
        }

        //按照陷阱等级 升序排序
        public void SortTrapInfo()
        {
            // The subtraction comparator gives ascending level order, so levels 3, 1, 2 become 1,
            // 2, 3.
            TrapList.Sort((a, b) => a.Trap.TrapLevel - b.Trap.TrapLevel);
        }

        public void UpdateTrap()
        {
            if (_trapTriggerTime > BattleManagerLogic.Instance.Timestamp)
            {
                return;
            }

            // A null list means no eligible target is in range, so the cooldown is not started.
            List<PlayerLogic> targetList = TrapLogicSelector.FindAll(this, (PlayerType)Trap.TrapArmyAvailable);
            if (targetList == null)
            {
                return;
            }

            // Config times are scaled by 0.001, so a cooldown of 5000 adds 5 to the timestamp.
            _trapTriggerTime = BattleManagerLogic.Instance.Timestamp +
                               (Fix32)TrapList[0].Trap.TrapCoolDownTime*(Fix32)0.001;

            int trapNumber = GetTotalTrapNumber();
            // This is the fraction of all traps fired, also scaled by 0.001 and truncated. 200
            // traps at 150 give 30, while 5 traps at 150 give 0.75, which becomes 0.
            int triggerNumber = (int)((Fix32)trapNumber * (Fix32)Trap.TrapTriggerPercentage * (Fix32)0.001);
            
            PlayerLogic triggerTarget = targetList[BattleManagerLogic.Instance.Random.Next(targetList.Count)];
            
            int triggerLeft = triggerNumber;
            foreach (TrapInfo trapInfo in TrapList)
            {
                if (trapInfo.TrapNumber == 0)
                {
                    continue;
                }
                // The used count is the drop in triggerLeft. For example, 30 before and 10 after
                // means this entry spent 20.
                int trapNumberBeforeTrigger = triggerLeft;
                triggerLeft = trapInfo.UseTrapNumberAndGetTriggerLeft(triggerLeft);
                int useTrapNumber = trapNumberBeforeTrigger - triggerLeft;

                BattleManagerLogic.Instance.EffectManagerLogic.CreateTrapDamage(trapInfo,  useTrapNumber, triggerTarget, (Fix32)Trap.TrapDelayTime*(Fix32)0.001);
                
                // Stop once the whole trigger count is spent, so later entries keep their traps.
                if (triggerLeft == 0)
                {
                    break;
                }
            }
        }

        private int GetTotalTrapNumber()
        {
            int trapTotalNumber = 0;
            foreach (TrapInfo trapInfo in TrapList)
            {
                trapTotalNumber += trapInfo.TrapNumber;
            }
            return trapTotalNumber;
        }

        private bool IsHaveSameLevelTrap(Trap trap)
        {
            foreach (TrapInfo trapInfo in _trapList)
            {
                if (trap.TrapLevel == trapInfo.Trap.TrapLevel)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
