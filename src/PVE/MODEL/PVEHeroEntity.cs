/*
 * Holds one PVE hero's battle stats, side, formation slot and troop data, and applies damage and
 * healing to its HP. InitLogicPlayerEntity loads troop data from ArmsData, derives row and line
 * from the hero's position, then copies the attributes from PveHeroInfo. The Add methods and
 * ForceActionFirst adjust those values afterwards. TakeDamage also updates the shared per-side
 * death counters in PVEModelSettings. ResetFromPool zeroes everything for reuse.
 */
using System;
using FixedMath;
using UFramework;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace PVE.MODEL
{
    /// <summary>
    /// PVE英雄的静态属性模块
    /// </summary>
    public class PVEHeroEntity
    {
        public Fix32 Strength { get; private set; }
        public Fix32 Tenacity { get; private set; }
        public Fix32 Alertness { get; private set; }
        public Fix32 Speed { get; private set; }
        public Fix32 Hp { get; private set; }
        public Fix32 HpMax { get; private set; }
        public int HitCount { get; private set; }

        public BattleSide BattleSide;
        /// <summary>
        /// Reads ArmsData on each access, so it throws if the ArmsData lookup at init returned
        /// null.
        /// </summary>
        public PlayerType PlayerType { get { return (PlayerType)ArmsData.Type; } }
        public PveHeroInfo PveHeroInfo;
        public UFramework.ArmsData ArmsData;

        public bool IsDead { get { return Hp <= 0; } }

        public int HpPercent
        {
            get
            {
                // Truncates to an int, for example Hp 45 with HpMax 200 gives 22.
                var per = (Hp*100)/HpMax;
                return (int) per;
            }
        }
        /// <summary>
        /// 英雄站位（影响动作时间轴）• 前左中心位置分别用1、2、3表示
        /// </summary>
        public int RowInFormation;

        /// <summary>
        /// 英雄站位（影响动作时间轴）• 下边第几排 从下往上 用 1 2 3表示
        /// </summary>
        public int LineInFormation;

        public int SelectFactor { get { return PositionIndex; } }

        public int PositionIndex { get { return BattleLogicHelper.VectorToPosition(RowInFormation, LineInFormation); } }

        private bool _forceActionFirst;
        /// <summary>
        /// This large boost is added to Speed so that a hero forced to act first sorts ahead of
        /// normal speeds.
        /// </summary>
        private Fix32 _forceActionValue = (Fix32)100000;

        /// <summary>
        /// 获取护盾值
        /// </summary>
        public static Fix32 GetArmorCoefficient(int damageType, int armorType)
        {
            // Builds the id by joining the decimal digits of the two types, so damageType 2 and
            // armorType 13 give 213, not 15.
            var typeId = int.Parse(damageType + armorType.ToString());
            var restraintItem = BattleGds.Instance.GetGds<GdsRestraint>().GetItemById(typeId);
            // The table row's Value is scaled by 0.01, so 120 becomes a coefficient of 1.2.
            return (Fix32)restraintItem.Value * (Fix32)0.01f; //此表现在保存的数据就是除了100的
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void ResetFromPool()
        { 
            BattleSide = BattleSide.None;
            PveHeroInfo = null;
            ArmsData = null;
            RowInFormation = 0;
            LineInFormation = 0;
            Strength = 0;
            Tenacity = 0;
            Alertness = 0;
            Speed = 0;
            HpMax = 0;
            Hp = 0;
            HitCount = 0;
            _forceActionFirst = false;
        }

        public void AddStrength(Fix32 value)
        {
            Strength += value;
        }
        public void AddTenacity(Fix32 value)
        {
            Tenacity += value;
        }
        public void AddAlertness(Fix32 value)
        {
            Alertness += value;
        }
        public void AddHpMax(Fix32 value)
        {
            HpMax += value;
            // Current HP rises by the same amount, so extra maximum HP arrives already filled.
            Hp += value;
        }

        public void AddSpeed(Fix32 value)
        {
            Speed += value;
        }
        public void ForceActionFirst()
        {
            // The flag lets ClearActionFirst undo the boost; each Clear removes it only once,
            // however many times ForceActionFirst ran.
            Speed += _forceActionValue;
            _forceActionFirst = true;
        }
        public void ClearActionFirst()
        {
            // Does nothing unless a boost is active, so calling it repeatedly is harmless.
            if(_forceActionFirst)
            {
                _forceActionFirst = false;
                Speed -= _forceActionValue;
            }
        }

        public void InitLogicPlayerEntity(BattleSide battleSide, PveHeroInfo pveHeroInfo)
        {
            BattleSide = battleSide;
            PveHeroInfo = pveHeroInfo;
            // A missing row is logged, but initialisation continues with a null ArmsData.
            ArmsData = BattleGds.Instance.GetGds<GdsArmsData>().GetItemById(PveHeroInfo.ArmyConfigId);
            if(ArmsData == null)
            {
                BattleLogicHelper.LogError(string.Format("严重错误，尝试从ArmsData表中获取ID为:{0}的数据时为空", PveHeroInfo.ArmyConfigId));
            }
            InitFormation();
            InitAttribute();
            // Dumping runs last because it reads ArmsData, and only when BattleLogicHelper allows
            // dumping.
            DumpPlayerInfo();
        }

        private void DumpPlayerInfo()
        {
            if (BattleLogicHelper.IsNeedDump())
            {
                var heroInfo = BattleGds.Instance.GetGds<GdsHeroList>().GetItemById(PveHeroInfo.HeroConfigId);
                var name = heroInfo.Name;
                var type = (ArmyType)this.ArmsData.Type;
                BattleLogicHelper.Log(string.Format("英雄名称：{0}，兵种类型：{1}，力量：{2}，坚韧：{3}，机敏：{4}，领导：{5}，速度：{6}，位置：{7}",
                    name,
                    type,
                    PveHeroInfo.Strength,
                    PveHeroInfo.Tenacity,
                    PveHeroInfo.Alertness,
                    PveHeroInfo.Guide,
                    PveHeroInfo.Speed,
                    PveHeroInfo.Position));
            }
        }

        /// <summary>
        /// 扣血
        /// </summary>
        public int TakeDamage(Fix32 damage)
        {
            // Every call counts as a hit, even when the hero is already at 0 HP.
            HitCount++;
            int realDamage = 0;
            var oldHp = Hp;
            Hp = Hp - damage;
            realDamage = (int)damage;
            if (Hp <= 0)
            {
                // Hp is negative here, so the overkill is removed. For example, Hp 30 and damage
                // 50 leave Hp -20, and realDamage is 50 + (-20) = 30.
                realDamage = (int)damage + (int)Hp;
                Hp = 0;
                // A death is counted only when the hero crosses from alive to dead. Red deaths go
                // to RedDeadCount; every other side counts as blue.
                if(oldHp > 0)
                {
                    if(BattleSide == BattleSide.Red)
                    {
                        PVEModelSettings.RedDeadCount ++;
                    }
                    else
                        PVEModelSettings.BlueDeadCount ++;
                }
            }
            return realDamage;
        }

        /// <summary>
        /// 恢复
        /// </summary>
        public int TakeCure(Fix32 cure)
        {
            var realCure = cure;
            var oldHp = Hp;
            Hp = Hp + cure;
            // Healing is capped at HpMax and the returned amount is what was actually applied. For
            // example, Hp 90, HpMax 100 and cure 30 return 10.
            if (Hp > HpMax)
            {
                Hp = HpMax;
                realCure = HpMax - oldHp;
            }
            return (int)realCure;
        }

        public void ClearHitCount()
        {
            HitCount = 0;
        }

        /// <summary>
        /// 初始化阵型
        /// </summary>
        private void InitFormation()
        {
            var vector = BattleLogicHelper.PositionToVector(PveHeroInfo.Position);
            RowInFormation = vector.Key;
            LineInFormation = vector.Value;
        }

        /// <summary>
        /// 初始化属性
        /// </summary>
        private void InitAttribute()
        {
            // HpMax comes from Guide while current HP comes from RemainHp, so a hero can start
            // below full health.
            HpMax = PveHeroInfo.Guide;
            Hp = PveHeroInfo.RemainHp;
            Strength = PveHeroInfo.Strength;
            Tenacity = PveHeroInfo.Tenacity;
            Alertness = PveHeroInfo.Alertness;
            Speed = PveHeroInfo.Speed;
        }
    }
}
