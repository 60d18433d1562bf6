/*
 * Ties a PVE hero's stats (Entity) to its skill list (Skill). It also drives a timer for real-time
 * (ARPG) skill casting. InitLogicPlayer must run first: it fills Entity before Skill.Init gets
 * this model. It also picks the cast interval. CompareTo orders heroes for turn order.
 */
using System;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using FixedMath;

namespace PVE.MODEL
{
    public class PVEHeroModel : IObjectPoolAble
    {
        private Fix32 _cd;//arpg间隔
        private Fix32 _now;//arpg时间

        //静态属性
        public readonly PVEHeroEntity Entity = new PVEHeroEntity();

        //技能模块
        public readonly PVEHeroSkill Skill = new PVEHeroSkill();

        public void InitLogicPlayer(BattleSide battleSide, PveHeroInfo pveHeroInfo)
        {
            Entity.InitLogicPlayerEntity(battleSide, pveHeroInfo);
            _now = Fix32.Zero;
            Skill.Init(pveHeroInfo, this);
            // The interval falls between 1.5 and 3.0. It is drawn from a new System.Random rather
            // than the battle's generator, so it is not reproducible between runs.
            _cd = (Fix32)1.5f + (Fix32)(new Random().NextDouble() * 1.5);
        }

        public void ResetFromPool() { }

        public void TakeDamage(Fix32 damage)
        {
            if (Entity.IsDead) return;
            Entity.TakeDamage(damage);
        }

        public int TakeCure(Fix32 cure)
        {
            if (Entity.IsDead) return 0;
            return Entity.TakeCure(cure);
        }

        public void RunArpgSkill(Fix32 delta, Action<PVEHeroModel> runSkillAction)
        {
            _now += delta;

            // Fires only after the time strictly exceeds the interval, and any excess is
            // discarded. With an interval of 2.0 and delta 0.5, the fourth call reaches exactly
            // 2.0 and does not fire; the fifth does.
            if (_now > _cd)
            {
                _now = Fix32.Zero;
                if (runSkillAction != null) runSkillAction(this);
            }
        }

        /// <summary>
        /// 排序使用的比较函数
        /// </summary>
        public int CompareTo(PVEHeroModel other)
        {
            if (other == null) return 1;
            // The operands are swapped so that higher Speed sorts first. A null other makes this
            // hero compare greater, so nulls sort first.
            var compare = other.Entity.Speed.CompareTo(Entity.Speed); //2 1
            if (compare == 0)
            {
                // Ties on speed go to the higher position index, then BattleSide is compared in
                // ascending order.
                compare = other.Entity.PositionIndex.CompareTo(Entity.PositionIndex); // 1  2
                if (compare == 0)
                    compare = Entity.BattleSide.CompareTo(other.Entity.BattleSide);
            }
            return compare;
        }

    }
}
