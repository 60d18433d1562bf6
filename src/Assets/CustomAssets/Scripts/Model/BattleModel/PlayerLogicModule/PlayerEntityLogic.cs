/*
 * Holds the fixed-point state of one battle unit: its side, formation cell, position and heading,
 * hit points, kill tallies, and attack and defence values. InitLogicPlayerEntity fills it from the
 * server army config and the data tables in a set order: formation first, then base attributes,
 * then passive-skill bonuses, then an optional dump. PlayerMoveLogic and SkillLogic read and write
 * Position, Forward and the two forced target fields directly. ResetFromPool returns every field
 * to its empty value, so a pooled instance can be reused for another unit.
 */
namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule
{


    public class PlayerEntityLogic
    {
        public BattleSide BattleSide; //单位属于左方玩家还是右方玩家
        public Com.Albetro.Cod.Protocol.PvpArmyConfig PvpArmyConfig; //下发的unit数据
        public UFramework.ArmsData ArmsData;

        /// <summary>
        /// After InitFormation this is a unit vector along X. PlayerMoveLogic overwrites it with
        /// the normalized direction toward CurrentMoveToTarget while chasing, and moves Position
        /// along it each tick.
        /// </summary>
        public FixedMath.Vector3F Forward ; //角色在逻辑停止时的前向
        public FixedMath.Vector3F Position; //角色的位置
        public int RowInFormation; //在阵型中的行
        public int LineInFormation; //在阵型中的列
        public FixedMath.Fix32 MoveSpeed; //单位移动速度
        /// <summary>
        /// Size and Power are derived from this value rather than stored, so lowering Hp is what
        /// reduces them.
        /// </summary>
        public int Hp; //Hp值，用来判断是否死亡了
        /// <summary>
        /// Copied from the config Size in InitAttribute. It is not lowered when soldiers die.
        /// </summary>
        public int MaxSize; //士兵最大数量


        /// <summary>
        /// SkillLogic sets both forced targets to the first target a normal attack finds, and
        /// clears both when a normal attack finds none. PlayerMoveLogic chases this one.
        /// </summary>
        public PlayerLogic CurrentMoveToTarget; //强制指定的目标敌人。
        public PlayerLogic CurrentAttackTarget; //强制指定的攻击敌人。

        public int Kill; //杀死的单位的数量
        /// <summary>
        /// Accumulates the full damage passed to TakeDamage, including any part beyond the
        /// remaining Hp.
        /// </summary>
        public FixedMath.Fix32 TotalTakeDamage; //总共承受的伤害

        private readonly System.Collections.Generic.Dictionary<int, int> _killMap = new System.Collections.Generic.Dictionary<int, int>();  //击杀单位的Map,key为ArmyConfigId，value为击杀数量

        #region 面板属性
        private FixedMath.Fix32 _attack; //原始攻击力
        private FixedMath.Fix32 _defend; //原始防御力
        private FixedMath.Fix32 _attackEnhance; //攻击增益
        private FixedMath.Fix32 _defendEnhance; // 防御增益
        #endregion
        
        /// <summary>
        /// Snapshot of Power taken in InitAttribute at full Hp. Power itself shrinks as Size falls,
        /// so the two can be compared.
        /// </summary>
        public FixedMath.Fix32 PowerBegin { get; private set; } //战力

        /// <summary>
        /// Exposes the live dictionary, not a copy. ResetFromPool clears it in place, so callers
        /// holding it see it emptied.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, int> KillMap
        {
            get { return _killMap; }
        }

        /// <summary>
        /// Counts the soldiers still alive as Hp divided by Hp per soldier, in fixed point. For
        /// example, Hp 5000 with HpPerUnit 100 gives 50, and Hp 0 gives 0. It needs PvpArmyConfig
        /// to be set, unlike HpMax.
        /// </summary>
        public int Size
        {
            get { return (int) ((FixedMath.Fix32) Hp/(FixedMath.Fix32) PvpArmyConfig.HpPerUnit); }
        }

        /// <summary>
        /// Full-strength Hp is the soldier count times Hp per soldier; for example, Size 50 ×
        /// HpPerUnit 100 = 5000. It returns 0 before a config is assigned or after ResetFromPool.
        /// </summary>
        public int HpMax
        {
            get
            {
                if (PvpArmyConfig == null)
                {
                    return 0;
                }

                return PvpArmyConfig.Size*(int) PvpArmyConfig.HpPerUnit;
            }
        }

        public PlayerType PlayerType
        {
            get { return (PlayerType) ArmsData.Type; }
        }

        public bool IsDead
        {
            get { return Hp <= 0; }
        }

        /// <summary>
        /// Base attack scaled by AttackAddition, which is fixed at zero here, so the result equals
        /// _attack. The passive bonus in _attackEnhance is exposed separately through AttackEnhance
        /// and is not folded in.
        /// </summary>
        public FixedMath.Fix32 Attack
        {
            get
            {
                return _attack*(1 + AttackAddition);
            }
        }

        /// <summary>
        /// Like Attack: DefendAddition is zero, so this equals _defend, and _defendEnhance is read
        /// through DefendEnhance instead.
        /// </summary>
        public FixedMath.Fix32 Defend
        {
            get
            {
                return _defend*(1 + DefendAddition);
            }
        }

        public FixedMath.Fix32 AttackAddition
        {
            get
            {
                return FixedMath.Fix32.Zero;
            }
        }

        public FixedMath.Fix32 DefendAddition
        {
            get
            {
                return FixedMath.Fix32.Zero;
            }
        }

        public FixedMath.Fix32 AttackEnhance
        {
            get { return _attackEnhance; }
        }

        public FixedMath.Fix32 DefendEnhance
        {
            get { return _defendEnhance; }
        }

        /// <summary>
        /// Per-soldier power from the arms table times the surviving soldiers. For example,
        /// ArmsData.Power 20 with Size 50 gives 1000, and the value drops as Hp drops.
        /// </summary>
        public FixedMath.Fix32 Power
        {
            get
            {
                return (FixedMath.Fix32) ArmsData.Power*(FixedMath.Fix32) Size;
            }
        }

        /// <summary>
        /// Builds the lookup id by writing the two type numbers side by side as decimal text; for
        /// example, damageType 2 and armorType 3 give 23. It reads that row of the restraint table
        /// and scales its Value by 0.01, so a stored 120 yields 1.2.
        /// </summary>
        public static FixedMath.Fix32 GetArmorCoefficient(int damageType, int armorType)
        {
            var fighterTypeRelation = int.Parse(damageType.ToString() + armorType); //部队类型和敌方护甲类型确定的关系表
            var result = BattleGds.Instance.GetGds<Gds.GdsRestraint>().GetItemById(fighterTypeRelation);
            return (FixedMath.Fix32) result.Value*(FixedMath.Fix32) 0.01f;
        }

        /// <summary>
        /// Clears every field, including the private stat fields and kill tallies, so a pooled
        /// instance carries nothing from the previous unit. InitLogicPlayerEntity must run again
        /// before any property that reads PvpArmyConfig or ArmsData is used.
        /// </summary>
        public void ResetFromPool()
        {
            BattleSide = BattleSide.None;
            PvpArmyConfig = null;
            ArmsData = null;
            Forward = FixedMath.Vector3F.Zero;
            Position = FixedMath.Vector3F.Zero;
            RowInFormation = 0;
            LineInFormation = 0;
            MoveSpeed = FixedMath.Fix32.Zero;
            Hp = 0;
            CurrentMoveToTarget = null;
            CurrentAttackTarget = null;
            PowerBegin = FixedMath.Fix32.Zero;

            MaxSize = 0;

            Kill = 0;
            _killMap.Clear();
            TotalTakeDamage = FixedMath.Fix32.Zero;

            _attack = FixedMath.Fix32.Zero;
            _defend = FixedMath.Fix32.Zero;
            _attackEnhance = FixedMath.Fix32.Zero;
            _defendEnhance = FixedMath.Fix32.Zero;

        }

        public FixedMath.Fix32 DistanceSqr(PlayerEntityLogic otherPlayerEntity)
        {
            return (otherPlayerEntity.Position - Position).SqrtMagnitude;
        }

        public FixedMath.Fix32 DistanceSqr(FixedMath.Vector3F targetPosition)
        {
            return (targetPosition - Position).SqrtMagnitude;
        }

        /// <summary>
        /// The config and ArmsData are assigned first because InitFormation reads
        /// PvpArmyConfig.Position, InitAttribute takes PowerBegin from Power (which needs Hp and
        /// ArmsData.Power), and the passive pass reads ArmsData.SecondType. A missing ArmsData row
        /// is only logged, and initialization goes on.
        /// </summary>
        public void InitLogicPlayerEntity(BattleSide battleSide, Com.Albetro.Cod.Protocol.PvpArmyConfig pvpArmyConfig)
        {
            BattleSide = battleSide;
            PvpArmyConfig = pvpArmyConfig;
            ArmsData = BattleGds.Instance.GetGds<Gds.GdsArmsData>().GetItemById(pvpArmyConfig.ArmyConfigId);
            if (ArmsData == null)
            {
                BattleLogicHelper.LogError(string.Format("严重错误，尝试从ArmsData表中获取ID为:{0}的数据时为空", pvpArmyConfig.ArmyConfigId));
            }
            InitFormation();
            InitAttribute();
            AddEnhanceByPassiveSkill();

            DumpPlayerInfo();
        }

        /// <summary>
        /// Logs the hero name, army type, raw config stats and the summed passive bonuses, only
        /// when IsNeedDump() is true. It runs last in initialization, so the bonuses are already
        /// totalled.
        /// </summary>
        private void DumpPlayerInfo()
        {


            if (BattleLogicHelper.IsNeedDump())
            {
                var heroList = BattleGds.Instance.GetGds<Gds.GdsHeroList>().GetItemById(PvpArmyConfig.HeroConfigId);
                BattleLogicHelper.Log(string.Format("英雄名称：{0}，兵种类型：{1}，攻击力：{2}，防御力：{3}，单位数量：{4}，每个单位的HP：{5}, 伤害增加{6}, 受伤减少{7}",
                        heroList.Name, (Com.Albetro.Cod.Protocol.ArmyType) ArmsData.Type, PvpArmyConfig.Atk, PvpArmyConfig.Def, PvpArmyConfig.Size, PvpArmyConfig.HpPerUnit,
                        _attackEnhance, _defendEnhance));
            }
        }

        /// <summary>
        /// Subtracts the damage, floors Hp at 0, and returns only the Hp actually removed. For
        /// example, Hp 30 with damage 50 gives Hp -20, so realDamage = 50 + (-20) = 30 and Hp
        /// becomes 0. A unit already at 0 returns 0.
        /// </summary>
        public int TakeDamage(FixedMath.Fix32 damage) //返回实际被扣掉的血量
        {
            var realDamage = 0;
            Hp = Hp - (int) damage;
            realDamage = (int) damage;
            if (Hp < 0)
            {
                realDamage = (int) damage + Hp;
                Hp = 0;
            }
            // Adds the whole incoming damage, not realDamage, so this total can exceed the Hp the
            // unit had.
            TotalTakeDamage += damage;
            return realDamage;
        }

        public int GetCasematePos()
        {
            if (RowInFormation != -1 && RowInFormation != 14)
            {
                return 0;
            }

            if (LineInFormation == 0)
            {
                return 1;
            }

            if (LineInFormation == 4)
            {
                return 2;
            }

            BattleLogicHelper.LogError("错误的炮台阵型位置，LineInFormation: " + LineInFormation);
            return 0;
        }

        /// <summary>
        /// Adds killNumber to the running total for armyId, creating the entry on the first kill.
        /// For example, calls with (7, 3) and then (7, 2) leave 7 → 5.
        /// </summary>
        public void AddKillToKillMap(int armyId, int killNumber)
        {
            if (!_killMap.ContainsKey(armyId))
            {
                _killMap[armyId] = killNumber;
            }
            else
            {
                _killMap[armyId] = _killMap[armyId] + killNumber;
            }
        }

        /// <summary>
        /// Converts the config's encoded position into a row/line pair, mirrors the pair for the
        /// Blue side, and places the unit at that cell's logic position.
        /// </summary>
        private void InitFormation()
        {
            var newRowLine = BattleLogicHelper.PositionToVector(PvpArmyConfig.Position); //超级武器和炮台放到第一行
            if (BattleSide == BattleSide.Blue)
            {
                newRowLine = BattleLogicHelper.MirrorPosition(newRowLine);
            }

            RowInFormation = newRowLine.Key;
            LineInFormation = newRowLine.Value;
            Position = BattleLogicHelper.LogicPosition(RowInFormation, LineInFormation);
            // Blue units face -X and every other side faces +X.
            Forward = BattleSide == BattleSide.Blue ? new FixedMath.Vector3F(-1, 0, 0) : new FixedMath.Vector3F(1, 0, 0); //通过改变朝前方向，最终实现把服务器X方向的数据朝正确方向对齐，



        }

        /// <summary>
        /// Starts the unit at full Hp and converts the config Speed from thousandths; for example,
        /// Speed 1500 gives MoveSpeed 1.5, which PlayerMoveLogic multiplies by LogicDelta each
        /// tick. PowerBegin is read last, after Hp is set, so it reflects full strength.
        /// </summary>
        private void InitAttribute()
        {
            Hp = HpMax;
            _attack = PvpArmyConfig.Atk;
            _defend = PvpArmyConfig.Def;
            MaxSize = PvpArmyConfig.Size;
            MoveSpeed = (FixedMath.Fix32) PvpArmyConfig.Speed*(FixedMath.Fix32) 0.001;
            PowerBegin = Power;
        }

        /// <summary>
        /// Sums passive-skill bonuses into _attackEnhance and _defendEnhance. A skill row that is
        /// missing or flagged active (SkillTypeFlag 1) is logged and skipped, as is a missing
        /// effect row. Each remaining effect adds Parameter1 × 0.0001; for example, 1500 adds 0.15,
        /// and two such effects add 0.3.
        /// </summary>
        private void AddEnhanceByPassiveSkill() //通过被动技能增加增益属性
        {
            var playerSubType = (PlayerSubType)ArmsData.SecondType;

            foreach (var skillId in PvpArmyConfig.PassiveSkill)
            {
                var pvpNewSkill = BattleGds.Instance.GetGds<Gds.GdsPvpNewSkill>().GetItemById(skillId);
                if (pvpNewSkill == null)
                {
                    BattleLogicHelper.LogError(string.Format("错误,从PvpNewSkill中获取ID为{0}的数据为空", skillId));
                    continue;
                }

                if (pvpNewSkill.SkillTypeFlag == 1)
                {
                    BattleLogicHelper.LogError(string.Format("检测到被动技能列表后端传送了主动技能{0}，已被屏蔽", skillId));
                    continue;
                }
                foreach (var effectId in pvpNewSkill.EffectId)
                {
                    var skillEffect = BattleGds.Instance.GetGds<Gds.GdsPvpNewEffect>().GetItemById(effectId);
                    if (skillEffect == null)
                    {
                        BattleLogicHelper.LogError(string.Format("错误,从pvpNewEffect中获取ID为{0}的数据为空", effectId));
                        continue;
                    }

                    // Each listed effect type pairs one PlayerSubType with either the attack or
                    // the defence bonus. A listed type whose sub type differs from this unit's
                    // reaches its break without adding or logging anything.
                    switch (skillEffect.EffectType) //0.01%为单位
                    {
                        #region 被动技能带来的攻击和防御增加
                        case 110502:
                            if (playerSubType == PlayerSubType.AttackSoldier)
                            {
                                _attackEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 110602:
                            if (playerSubType == PlayerSubType.AttackSoldier)
                            {
                                _defendEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 120502:
                            if (playerSubType == PlayerSubType.DefendSoldier)
                            {
                                _attackEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 120602:
                            if (playerSubType == PlayerSubType.DefendSoldier)
                            {
                                _defendEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 210502:
                            if (playerSubType == PlayerSubType.Tank)
                            {
                                _attackEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 210602:
                            if (playerSubType == PlayerSubType.Tank)
                            {
                                _defendEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 220502:
                            if (playerSubType == PlayerSubType.Armored)
                            {
                                _attackEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 220602:
                            if (playerSubType == PlayerSubType.Armored)
                            {
                                _defendEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 310502:
                            if (playerSubType == PlayerSubType.SiegeTank)
                            {
                                _attackEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 310602:
                            if (playerSubType == PlayerSubType.SiegeTank)
                            {
                                _defendEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 320502:
                            if (playerSubType == PlayerSubType.MissileLauncher)
                            {
                                _attackEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 320602:
                            if (playerSubType == PlayerSubType.MissileLauncher)
                            {
                                _defendEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 410502:
                            if (playerSubType == PlayerSubType.HelicopterAttack)
                            {
                                _attackEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 410602:
                            if (playerSubType == PlayerSubType.HelicopterAttack)
                            {
                                _defendEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 420502:
                            if (playerSubType == PlayerSubType.HelicopterDefend)
                            {
                                _attackEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        case 420602:
                            if (playerSubType == PlayerSubType.HelicopterDefend)
                            {
                                _defendEnhance += (FixedMath.Fix32) skillEffect.Parameter1 * (FixedMath.Fix32) 0.0001f;
                            }
                            break;
                        #endregion
                        default:
                            BattleLogicHelper.LogError("未识别的被动技能EffectId: " + skillEffect.Parameter1);
                            break;
                    }
                }
            }
        }
    }
}
