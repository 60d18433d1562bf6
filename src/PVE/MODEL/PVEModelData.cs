/*
 * Holds every hero of a battle in one list built from the request. Each PveHeroInfo under
 * ActiveConfig becomes a Red hero, and each under PassiveConfig a Blue one. Hero objects come from
 * one static pool shared by all instances. The per-side lists sorted by SelectFactor are built on
 * first access and then cached, so they don't reflect heroes added or reordered later.
 * TurnActionOrder replaces AllHeroList with a speed-sorted copy each time it is called, and
 * OnDestroy returns every hero to the pool.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Com.Albetro.Cod.Protocol;
using FixedMath;
using PVE.MODEL;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;

namespace PVE.MODEL
{
    public class PVEModelData
    {
        /// <summary>
        /// 所有池子
        /// </summary>
        private static readonly ObjectPool<PVEHeroModel> LogicPlayerObjectPool = new ObjectPool<PVEHeroModel>();

        /// <summary>
        /// 所有英雄列表
        /// </summary>
        public List<PVEHeroModel> AllHeroList;

        /// <summary>
        /// 红色方出手顺序
        /// </summary>
        private List<PVEHeroModel> _RedHeroList;
        /// <summary>
        /// 蓝色方出手顺序
        /// </summary>
        private List<PVEHeroModel> _BlueHeroList;

        /// <summary>
        /// 红色方出手顺序
        /// </summary>
        public List<PVEHeroModel> RedHeroList
        {
            get
            {
                // Cached after the first build; it is only emptied, not rebuilt, by OnDestroy.
                if (_RedHeroList != null) return _RedHeroList;
                _RedHeroList = new List<PVEHeroModel>();
                foreach (var model in AllHeroList)
                {
                    if (model.Entity.BattleSide == BattleSide.Red)
                        _RedHeroList.Add(model);
                }
                // Highest SelectFactor first. For example, factors 5 and 9 put the hero with 9 at
                // index 0.
                _RedHeroList.Sort((a, b) => b.Entity.SelectFactor - a.Entity.SelectFactor);
                return _RedHeroList;
            }
        }

        /// <summary>
        /// 蓝色方出手顺序
        /// </summary>
        public List<PVEHeroModel> BlueHeroList
        {
            get
            {
                if (_BlueHeroList != null) return _BlueHeroList;
                _BlueHeroList = new List<PVEHeroModel>();
                foreach (var model in AllHeroList)
                {
                    if (model.Entity.BattleSide == BattleSide.Blue)
                        _BlueHeroList.Add(model);
                }
                // Same descending SelectFactor order as the Red list.
                _BlueHeroList.Sort((a, b) => b.Entity.SelectFactor - a.Entity.SelectFactor);
                return _BlueHeroList;
            }
        }

        public void Init(ReqPveBattle BattleInfo)
        {
            // 创建玩家数据
            AllHeroList = new List<PVEHeroModel>();
            
            // 红色方
            foreach (var entity in BattleInfo.ActiveConfig)
            {
                // Each config entry can carry several heroes; all of them are created on the same
                // side.
                BattleLogicHelper.Log($"我方部队个数 {entity.PveHeroInfo.Count}");
                foreach (var h in entity.PveHeroInfo)
                {
                    CreateHeroModel(BattleSide.Red, h);
                }
            }
            // 蓝色方
            foreach (var entity in BattleInfo.PassiveConfig)
            {
                BattleLogicHelper.Log($"敌方部队个数 {entity.PveHeroInfo.Count}");
                foreach (var h in entity.PveHeroInfo)
                {
                    CreateHeroModel(BattleSide.Blue, h);
                }
            }
        }

        /// <summary>
        /// 创建一个英雄对象
        /// </summary>
        /// <param name="side"></param>
        /// <param name="config"></param>
        public void CreateHeroModel(BattleSide side, PveHeroInfo config)
        {
            // Pooled objects are reused across battles, which is why each one is set up with
            // InitLogicPlayer right after New.
            PVEHeroModel playerLogic = LogicPlayerObjectPool.New();
            playerLogic.InitLogicPlayer(side, config);
            AllHeroList.Add(playerLogic);
        }

        /// <summary>
        /// 阵亡数量
        /// </summary>
        /// <param name="side"></param>
        /// <returns></returns>
        public int DeadCount(BattleSide side)
        {
            // Counts only heroes on the given side whose IsDead is set; an empty list gives 0.
            int num = 0;
            foreach (var playerLogic in AllHeroList)
            {
                if (playerLogic.Entity.BattleSide == side && playerLogic.Entity.IsDead)
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// 根据速度实现排序
        /// </summary>
        public void TurnActionOrder()
        {
            // Speeds are compared as integers, so speeds that convert to the same int tie and fall
            // through to the higher PositionIndex, then to the lower BattleSide value. LINQ
            // ordering is stable, so heroes equal on all three keys keep their previous order. The
            // result is a new list, so code still holding the old AllHeroList reference keeps the
            // old order.
            AllHeroList = AllHeroList.OrderByDescending(x => (int)x.Entity.Speed)
                            .ThenByDescending(x => x.Entity.PositionIndex)
                            .ThenBy(x => (int)x.Entity.BattleSide)        //游戏测试确定 红 - 蓝
                            .ToList();
        }

        public void OnDestroy()
        {
            foreach (var heroModel in AllHeroList)
            {
                // The heroes go back to the shared pool while the side lists still point at them;
                // both lists are cleared just below.
                LogicPlayerObjectPool.Store(heroModel);
            }
            if(AllHeroList != null) AllHeroList.Clear();
            if(_RedHeroList != null) _RedHeroList.Clear();
            if(_BlueHeroList != null) _BlueHeroList.Clear();
        }
    }
}
