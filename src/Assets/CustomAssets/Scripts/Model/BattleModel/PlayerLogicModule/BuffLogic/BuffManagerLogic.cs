/*
 * Holds the active buffs of one unit and updates each in list order. Removal takes a buff out of
 * the list and returns it to a static pool shared by all units. ResetFromPool pools every
 * remaining buff and clears the list.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.BuffLogic
{
    public class BuffManagerLogic
    {
        private static readonly ObjectPool<BuffLogic> BuffLogicPool = new ObjectPool<BuffLogic>();
        public PlayerLogic PlayerLogic { get; private set; }

        private readonly List<BuffLogic> _buffLogicList = new List<BuffLogic>();

        public void InitBuffManagerLogic(PlayerLogic playerLogic)
        {
            PlayerLogic = playerLogic;
        }

        public void UpdateBuffManagerLogic()
        {
            for (int i = 0; i < _buffLogicList.Count; i++)
            {
                BuffLogic buffLogic = _buffLogicList[i];
                buffLogic.UpdateBuffLogic();
            }
        }

        public void ResetFromPool()
        {
            PlayerLogic = null;
            for (int i = 0; i < _buffLogicList.Count; i++)
            {
                BuffLogic buffLogic = _buffLogicList[i];
                BuffLogicPool.Store(buffLogic);
            }
            _buffLogicList.Clear();
        }

        public void RemoveBuff(BuffLogic buffLogic)
        {
            // The buff is removed from the list before pooling, so this manager no longer updates
            // an object the pool may reuse elsewhere.
            _buffLogicList.Remove(buffLogic);
            BuffLogicPool.Store(buffLogic);
        }
    }
}
