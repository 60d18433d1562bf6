/*
 * Chooses the battle targets for one character according to a row of target configuration.
 * InitTargetLogic must run first: it stores the searching character and the row, and it turns the
 * row's TypeId into the TargetLogicType that FindTargetList switches on. Each strategy reads the
 * row's relation, player type and range, then asks PlayerLogicSelector for candidates.
 * Single-target strategies wrap their hit in a one-element list. Every path can return null
 * instead of an empty list, so callers must check for null. GetAttackRange reads the same row to
 * report a normal-attack reach.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using FixedMath;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TargetLogic
{
    /// <summary>
    /// 角色的目标选择逻辑
    /// </summary>
    public class TargetLogic
    {
        /// <summary>
        /// 目标逻辑类型
        /// </summary>
        public TargetLogicType TargetLogicType;


        /// <summary>
        /// 新的目标表数据类 
        /// </summary>
        public PvpNewTarget PvpNewTarget { get; private set; }

        /// <summary>
        /// 选取目标的逻辑类
        /// </summary>
        private PlayerLogic _finder;

        /// <summary>
        /// Keeps references to the finder and the row; later calls read the row's fields on every
        /// call, so changing that row object afterwards changes the targeting.
        /// </summary>
        public void InitTargetLogic(PlayerLogic finder, PvpNewTarget pvpNewTarget)
        {
            _finder = finder;

            PvpNewTarget = pvpNewTarget;

            // The row's TypeId is cast without a check, so a number with no matching case in
            // FindTargetList makes that method return null.
            TargetLogicType = (TargetLogicType) pvpNewTarget.TypeId;
        }

        /// <summary>
        /// 获取目标列表
        /// </summary> 
        public List<PlayerLogic> FindTargetList()
        {
            // Picks exactly one strategy per call; no strategy is combined with another or used as
            // a fallback for another type.
            switch (TargetLogicType)
            {
                case TargetLogicType.NearestInRange:
                    return FindNearestInRange();
                case TargetLogicType.HpLowestInRange:
                    return FindHpLowestInRange();
                case TargetLogicType.AttackingTarget:
                    return FindAttackingTarget();
                case TargetLogicType.Self:
                    return FindSelf();
                case TargetLogicType.AllTargetInRange:
                    return FindAllTargetInRange();
                case TargetLogicType.Nearest:
                    return FindNearest();
                case TargetLogicType.Farthest:
                    return FindFathest();
                case TargetLogicType.HpLowest:
                    return FindHpLowest();
                case TargetLogicType.HpHighest:
                    return FindHpHighest();
            }
            // Reached for TargetLogicType values that have no case above, including any value cast
            // from an unexpected TypeId.
            return null;
        }


        /// <summary>
        /// 根据普通攻击施放范围
        /// </summary>
        public Fix32 GetAttackRange()
        {
            // Only NearestInRange has a reach; every other type falls through to zero. Table
            // values are in thousandths, so a Parameter2 of 2500 gives 2.5.
            if (TargetLogicType == TargetLogicType.NearestInRange)
            {
                // When HaveSection is 1 the row defines a sectioned selection and Parameter2 holds
                // the reach; otherwise Parameter1 alone is the maximum range.
                if (PvpNewTarget.HaveSection == 1)
                {
                    //有分段选取区间
                    return (FixedMath.Fix32)PvpNewTarget.Parameter2 * (FixedMath.Fix32)0.001;
                }
                else
                {
                    //只有最大选取区间
                    return (FixedMath.Fix32)PvpNewTarget.Parameter1 * (FixedMath.Fix32)0.001;
                }
            }

            // Zero stands for "no attack range" for every targeting type except NearestInRange.
            return Fix32.Zero;
        }

        /// <summary>
        /// 寻找正在攻击的对象
        /// </summary>
        private List<PlayerLogic> FindAttackingTarget()
        {
            // The current attack target is used only while it exists and its entity is not dead;
            // otherwise null is returned and no other target is searched.
            if (_finder.Entity.CurrentAttackTarget != null && !_finder.Entity.CurrentAttackTarget.Entity.IsDead)
            {
                return new List<PlayerLogic> {_finder.Entity.CurrentAttackTarget};
            }
    
            return null;
        }

        /// <summary>
        /// 寻找自己
        /// </summary>
        private List<PlayerLogic> FindSelf()
        {
            // Always returns a one-element list holding the finder, and it never consults the row.
            return new List<PlayerLogic> {_finder};
        }

        /// <summary>
        /// 寻找所有符合类型的敌人
        /// </summary> 
        private List<PlayerLogic> FindAllTargetInRange()
        {
            var selectType = (SelectType) PvpNewTarget.TargetRelation;
            var playerType = (PlayerType) PvpNewTarget.TargetType;
            // Range is converted from thousandths, for example Parameter1 3500 becomes 3.5. The
            // same conversion is repeated in each in-range finder.
            var range = (Fix32)PvpNewTarget.Parameter1 * (Fix32)0.001;

            // Returns the selector's list as-is, so whether an empty search yields null or an
            // empty list depends on FindAll.
            return PlayerLogicSelector.FindAll(_finder,
                selectType,
                playerType,
                range);
        }

        /// <summary>
        /// 范围内最近的目标
        /// </summary>
        private List<PlayerLogic> FindNearestInRange()
        {
            var selectType = (SelectType) PvpNewTarget.TargetRelation;
            var playerType = (PlayerType) PvpNewTarget.TargetType;
            var range = (Fix32)PvpNewTarget.Parameter1 * (Fix32)0.001;

            var player = PlayerLogicSelector.FindNearest(_finder,
                selectType,
                playerType,
                range);

            // If a specific player type was configured and nothing matched, the search is repeated
            // with PlayerType.None, using the same relation and range. When the type is already
            // None, no second search runs.
            if (playerType != PlayerType.None && player == null)
            {
                player = PlayerLogicSelector.FindNearest(_finder,
                    selectType,
                    PlayerType.None,
                    range);
            }

            // Converts the single result into a list, or into null when both searches found
            // nothing.
            return CheckAndNewList(player);
        }

        /// <summary>
        /// 范围内最低血量
        /// </summary>
        private List<PlayerLogic> FindHpLowestInRange()
        {
            var selectType = (SelectType) PvpNewTarget.TargetRelation;
            var playerType = (PlayerType) PvpNewTarget.TargetType;
            var range = (Fix32)PvpNewTarget.Parameter1 * (Fix32)0.001;

            var player = PlayerLogicSelector.FindHpLowest(_finder,
                selectType,
                playerType,
                range);

            if (playerType != PlayerType.None && player == null)
            {
                player = PlayerLogicSelector.FindHpLowest(_finder,
                    selectType,
                    PlayerType.None,
                    range);
            }

            return CheckAndNewList(player);
        }

        /// <summary>
        /// 最近的目标
        /// </summary>
        private List<PlayerLogic> FindNearest()
        {
            var selectType = (SelectType) PvpNewTarget.TargetRelation;
            var playerType = (PlayerType) PvpNewTarget.TargetType;

            // Unlike the in-range variants, this overload passes no range, so the distance limit
            // is left to the selector.
            var player = PlayerLogicSelector.FindNearest(_finder,
                selectType,
                playerType);

            if (playerType != PlayerType.None && player == null)
            {
                player = PlayerLogicSelector.FindNearest(_finder,
                    selectType,
                    PlayerType.None);
            }

            return CheckAndNewList(player);
        }

        /// <summary>
        /// 最远离的对象
        /// </summary>
        private List<PlayerLogic> FindFathest()
        {
            var selectType = (SelectType) PvpNewTarget.TargetRelation;
            var playerType = (PlayerType) PvpNewTarget.TargetType;

            var player = PlayerLogicSelector.FindFarthest(_finder,
                selectType,
                playerType);

            if (playerType != PlayerType.None && player == null)
            {
                player = PlayerLogicSelector.FindFarthest(_finder,
                    selectType,
                    PlayerType.None);
            }

            return CheckAndNewList(player);
        }

        /// <summary>
        /// 最低血量
        /// </summary>
        private List<PlayerLogic> FindHpLowest()
        {
            var selectType = (SelectType) PvpNewTarget.TargetRelation;
            var playerType = (PlayerType) PvpNewTarget.TargetType;

            var player = PlayerLogicSelector.FindHpLowest(_finder,
                selectType,
                playerType);

            if (playerType != PlayerType.None && player == null)
            {
                player = PlayerLogicSelector.FindHpLowest(_finder,
                    selectType,
                    PlayerType.None);
            }

            return CheckAndNewList(player);
        }

        /// <summary>
        /// 最高血量
        /// </summary> 
        private List<PlayerLogic> FindHpHighest()
        {
            var selectType = (SelectType) PvpNewTarget.TargetRelation;
            var playerType = (PlayerType) PvpNewTarget.TargetType;

            var player = PlayerLogicSelector.FindHpHighest(_finder,
                selectType,
                playerType);

            if (playerType != PlayerType.None && player == null)
            {
                player = PlayerLogicSelector.FindHpHighest(_finder,
                    selectType,
                    PlayerType.None);
            }

            return CheckAndNewList(player);
        }

        /// <summary>
        /// 把PlayerLogic构造为list
        /// </summary> 
        private List<PlayerLogic> CheckAndNewList(PlayerLogic playerLogic)
        {
            // A null player gives a null result rather than an empty list, which keeps "no target"
            // consistent with FindAttackingTarget and FindTargetList.
            if (playerLogic != null)
            {
                var returnList = new List<PlayerLogic> { playerLogic };
                return returnList;
            }

            return null;
        }
    }
}
