/*
 * Static target queries over BattleManagerLogic.Instance.AlivePlayerList, so casemates and dead
 * units are never returned. Every query keeps units that match the type filter and the side filter
 * and whose squared distance from the finder is strictly below range squared. FindAll collects all
 * such units, and the other queries keep the single best one by distance or hp. The overloads
 * without a range use 100.
 */
using System.Collections.Generic;
using FixedMath;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule
{
    /// <summary>
    /// 玩家选择器
    /// </summary>
    public class PlayerLogicSelector
    {
        /// <summary>
        /// 静态对象查找，查找满足条件的所有对象
        /// </summary>
        /// <param name="finder">查找者</param>
        /// <param name="selectType">选择的类型，比如：友方</param>
        /// <param name="playerType">兵种类型，比如：近战对象</param>
        /// <param name="range">范围</param>
        /// <returns>返回查找的的结果对象</returns>
        public static List<PlayerLogic> FindAll(PlayerLogic finder, SelectType selectType, PlayerType playerType, Fix32 range)
        {
            // Stays null until the first match, so an empty result comes back as null, not as an
            // empty list.
            List<PlayerLogic> findList = null; 
            foreach (var playerLogic in BattleManagerLogic.Instance.AlivePlayerList)
            {
                if (!CheckPlayerType(playerType, playerLogic))
                    continue;

                if (!CheckSelectType(selectType, finder, playerLogic))
                    continue;

                //计算相对距离的平方
                Fix32 distance = playerLogic.Entity.DistanceSqr(finder.Entity);
                // Squared values are compared, so no square root is needed. With range 5 the limit
                // is 25, and a unit at squared distance exactly 25 is left out. For SelfAndAlly
                // and Both, the finder itself qualifies at distance 0.
                if (distance >= range * range)
                    continue;

                if (findList == null)
                    findList = new List<PlayerLogic>();
                findList.Add(playerLogic);
            }
            return findList;
        }

        /// <summary>
        /// 查找最近的对象
        /// </summary>
        /// <param name="finder">查找者</param>
        /// <param name="selectType">选择的类型，比如：友方</param>
        /// <param name="playerType">兵种类型，比如：近战对象</param>
        /// <returns>返回查找的的结果对象</returns>
        public static PlayerLogic FindNearest(PlayerLogic finder, SelectType selectType, PlayerType playerType)
        {
            // The default range is 100, which means a squared distance below 10000.
            return FindNearest(finder, selectType, playerType, new Fix32(100));
        }

        /// <summary>
        /// 查找最近的对象
        /// </summary>
        /// <param name="finder">查找者</param>
        /// <param name="selectType">选择的类型，比如：友方</param>
        /// <param name="playerType">兵种类型，比如：近战对象</param>
        /// <param name="range">范围</param>
        /// <returns>返回查找的的结果对象</returns>
        public static PlayerLogic FindNearest(PlayerLogic finder, SelectType selectType, PlayerType playerType, Fix32 range)
        {
            PlayerLogic target = null;
            // The zero start value is never compared, because the first candidate to pass all
            // filters replaces it.
            Fix32 sqrDistance = Fix32.Zero;
            foreach (var playerLogic in BattleManagerLogic.Instance.AlivePlayerList)
            {
                if (!CheckPlayerType(playerType, playerLogic))
                    continue;

                if (!CheckSelectType(selectType, finder, playerLogic))
                    continue;

                //计算相对距离的平方
                Fix32 distance = playerLogic.Entity.DistanceSqr(finder.Entity);

                if (distance >= range * range)
                    continue;

                //设置第一个测量的参考对象
                if (target == null)
                {
                    target = playerLogic;
                    sqrDistance = distance;
                    continue;    
                }

                // The comparison is strict, so of two units at equal distance the one earlier in
                // AlivePlayerList is kept.
                if (distance < sqrDistance)
                {
                    target = playerLogic;
                    sqrDistance = distance;
                }
            }
            return target;
        }

        /// <summary>
        /// 查找最远的对象
        /// </summary>
        /// <param name="finder">查找者</param>
        /// <param name="selectType">选择的类型，比如：友方</param>
        /// <param name="playerType">兵种类型，比如：近战对象</param>
        /// <returns>返回查找的的结果对象</returns>
        public static PlayerLogic FindFarthest(PlayerLogic finder, SelectType selectType, PlayerType playerType)
        {
            return FindFarthest(finder, selectType, playerType, new Fix32(100));
        }

        /// <summary>
        /// 查找最远的对象
        /// </summary>
        /// <param name="finder">查找者</param>
        /// <param name="selectType">选择的类型，比如：友方</param>
        /// <param name="playerType">兵种类型，比如：近战对象</param>
        /// <param name="range">范围</param>
        /// <returns>返回查找的的结果对象</returns>
        public static PlayerLogic FindFarthest(PlayerLogic finder, SelectType selectType, PlayerType playerType, Fix32 range)
        {
            PlayerLogic target = null;
            Fix32 sqrDistance = Fix32.Zero;
            foreach (var playerLogic in BattleManagerLogic.Instance.AlivePlayerList)
            {
                if (!CheckPlayerType(playerType, playerLogic))
                    continue;

                if (!CheckSelectType(selectType, finder, playerLogic))
                    continue;

                //计算相对距离的平方
                Fix32 distance = playerLogic.Entity.DistanceSqr(finder.Entity);
                if (distance >= range * range)
                    continue;

                //设置第一个测量的参考对象
                if (target == null)
                {
                    target = playerLogic;
                    sqrDistance = distance;
                    continue;
                }

                // Strict as well: the farthest unit still inside the range wins, and on equal
                // distance the earlier unit is kept.
                if (distance > sqrDistance)
                {
                    target = playerLogic;
                    sqrDistance = distance;
                }
            }
            return target;
        }

        /// <summary>
        /// 查找最小血量的对象
        /// </summary>
        /// <param name="finder">查找者</param>
        /// <param name="selectType">选择的类型，比如：友方</param>
        /// <param name="playerType">兵种类型，比如：近战对象</param>
        /// <returns>返回查找的的结果对象</returns>
        public static PlayerLogic FindHpLowest(PlayerLogic finder, SelectType selectType, PlayerType playerType)
        {
            return FindHpLowest(finder, selectType, playerType, new Fix32(100));
        }

        /// <summary>
        /// 查找最小血量的对象
        /// </summary>
        /// <param name="finder">查找者</param>
        /// <param name="selectType">选择的类型，比如：友方</param>
        /// <param name="playerType">兵种类型，比如：近战对象</param>
        /// <param name="range">范围</param>
        /// <returns>返回查找的的结果对象</returns>
        public static PlayerLogic FindHpLowest(PlayerLogic finder, SelectType selectType, PlayerType playerType, Fix32 range)
        {
            PlayerLogic target = null;
            // The first candidate replaces these start values, so the 0 is never compared.
            int hp = 0;
            Fix32 distance = Fix32.Zero;
            foreach (var playerLogic in BattleManagerLogic.Instance.AlivePlayerList)
            {
                if (!CheckPlayerType(playerType, playerLogic))
                    continue;

                if (!CheckSelectType(selectType, finder, playerLogic))
                    continue;

                // Hp is read before the range check; units out of range are dropped right after.
                int newHp = playerLogic.Entity.Hp;

                //计算相对距离的平方
                Fix32 newDistance = finder.Entity.DistanceSqr(playerLogic.Entity);
                if (newDistance >= range * range)
                    continue;

                if (target == null)
                {
                    target = playerLogic;
                    hp = newHp;
                    distance = newDistance;
                    continue;
                }

                // A lower hp wins; on equal hp the nearer unit wins. Distance is updated whenever
                // the target changes, so later ties are compared with the current target's
                // distance.
                if (newHp < hp)
                {
                    target = playerLogic;
                    hp = newHp;
                    distance = newDistance;
                }
                else if (newHp == hp)
                {
                    // Example: hp 50 at squared distance 9, then hp 50 at 4, gives the second
                    // unit. A later hp 30 at 16 then wins, whatever its distance.
                    if (newDistance < distance)
                    {
                        target = playerLogic;
                        distance = newDistance;
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// 查找最大血量的对象
        /// </summary>
        /// <param name="finder">查找者</param>
        /// <param name="selectType">选择的类型，比如：友方</param>
        /// <param name="playerType">兵种类型，比如：近战对象</param>
        /// <returns>返回查找的的结果对象</returns>
        public static PlayerLogic FindHpHighest(PlayerLogic finder, SelectType selectType, PlayerType playerType)
        {
            return FindHpHighest(finder, selectType, playerType, new Fix32(100));
        }

        /// <summary>
        /// 查找最大血量的对象
        /// </summary>
        /// <param name="finder">查找者</param>
        /// <param name="selectType">选择的类型，比如：友方</param>
        /// <param name="playerType">兵种类型，比如：近战对象</param>
        /// <param name="range">范围</param>
        /// <returns>返回查找的的结果对象</returns>
        public static PlayerLogic FindHpHighest(PlayerLogic finder, SelectType selectType, PlayerType playerType, Fix32 range)
        {
            PlayerLogic target = null;
            int hp = 0;
            Fix32 distance = Fix32.Zero;
            foreach (var playerLogic in BattleManagerLogic.Instance.AlivePlayerList)
            {
                if (!CheckPlayerType(playerType, playerLogic))
                    continue;

                if (!CheckSelectType(selectType, finder, playerLogic))
                    continue;

                int newHp = playerLogic.Entity.Hp;
                //计算相对距离的平方
                Fix32 newDistance = finder.Entity.DistanceSqr(playerLogic.Entity);
                if (newDistance >= range * range)
                    continue;

                if (target == null)
                {
                    target = playerLogic;
                    hp = newHp;
                    distance = newDistance;
                    continue;
                }

                // Same tie rule as FindHpLowest, with the distance reference kept from the
                // current target.
                if (newHp > hp)
                {
                    target = playerLogic;
                    hp = newHp;
                    distance = newDistance;
                }
                else if (newHp == hp)
                {
                    // Example: hp 80 at squared distance 16, then hp 80 at 9, gives the second
                    // unit. A later hp 90 wins, whatever its distance.
                    if (newDistance < distance)
                    {
                        target = playerLogic;
                        distance = newDistance;
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// 检查目标是否满足选择类型（友方、敌方等）
        /// </summary>
        /// <param name="selectType">选择的类型，比如：友方</param>
        /// <param name="finder">查找者</param>
        /// <param name="target">查找想要查找的目标</param>
        private static bool CheckSelectType(SelectType selectType, PlayerLogic finder, PlayerLogic target)
        {
            switch (selectType)
            {
                    //查找友方
                case SelectType.Ally:
                    // Ally leaves out the finder by reference, while SelfAndAlly keeps it. Enemy
                    // matches any other side, and Both matches everything.
                    return (finder.Entity.BattleSide == target.Entity.BattleSide && !ReferenceEquals(finder, target));
                    //查找敌方
                case SelectType.Enemy:
                    return !(finder.Entity.BattleSide == target.Entity.BattleSide);
                    //查找自己和友方
                case SelectType.SelfAndAlly:
                    return finder.Entity.BattleSide == target.Entity.BattleSide;
                    //查找敌方和友方
                case SelectType.Both:
                    return true;
                default:
                    // An unlisted SelectType matches nothing, so FindAll returns null and the
                    // other queries return null.
                    return false;
            }
        }

        /// <summary>
        /// 检测玩家需要查找的类型
        /// </summary>
        private static bool CheckPlayerType(PlayerType playerType, PlayerLogic target)
        {
            //查找任意类型
            if (playerType == PlayerType.None)
                return true;

            //查找指定匹配类型
            if (target.Entity.PlayerType == playerType)
                return true;
            return false;
        }
    }
}
