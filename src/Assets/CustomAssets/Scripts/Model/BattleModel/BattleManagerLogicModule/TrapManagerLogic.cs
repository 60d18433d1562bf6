/*
 * Owns one TrapLogic per PlayerType and ticks each of them once per UpdateTrapManagerLogic.
 * TrapLogic objects come from a static pool shared by every manager. ResetFromPool hands them all
 * back before clearing the map, so none is stored twice.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;
using FixedMath;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule
{
    public class TrapManagerLogic
    {
        /// <summary>
        /// The pool is static, so stored TrapLogic objects can be reused by any later manager.
        /// </summary>
        private static readonly ObjectPool<TrapLogic> TrapLogicPool = new ObjectPool<TrapLogic>();
        private BattleManagerLogic _battleManagerLogic;

        private readonly Dictionary<PlayerType, TrapLogic> _trapLogicDic = new Dictionary<PlayerType, TrapLogic>();
        public void InitTrapManagerLogic(BattleManagerLogic battleManagerLogic)
        {
            _battleManagerLogic = battleManagerLogic;
            CreateAllTrap();
        }

        public void UpdateTrapManagerLogic()
        {
            foreach (TrapLogic trapLogic in _trapLogicDic.Values)
            {
                trapLogic.UpdateTrap();
            }
        }

        private void CreateAllTrap()
        {
        }

        public void ResetFromPool()
        {
            foreach (TrapLogic trapLogic in _trapLogicDic.Values)
            {
                TrapLogicPool.Store(trapLogic);
            }
            _trapLogicDic.Clear();
        }
    }
}
