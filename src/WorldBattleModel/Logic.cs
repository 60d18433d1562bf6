/*
 * Runs one seeded, turn-based battle between an attacking and a defending army, plus the
 * defender's traps and city towers, and packs the outcome into a protocol result. The constructor
 * builds both formations, the traps and the towers. Start then applies persistent buffs, lets
 * traps and towers strike once, and loops turns. In each turn every attack is first queued into
 * damage lists and only then applied, so all hits in a turn use start-of-turn state. After each
 * turn idle units advance and positions are compacted, until a side is wiped out or the turn limit
 * decides by power loss. On the client, each turn's kills and unit states are captured into
 * TurnState snapshots through static damage callbacks.
 */
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using System;
using System.Collections.Generic;
using WorldBattleModel.Config;

namespace WorldBattleModel
{
    public class Logic
    {
        /// <summary>
        /// Enables the per-turn text log in PrintTurnStats.
        /// </summary>
        public static bool IsTest;
        /// <summary>
        /// Set by the constructor and read by TurnState.ReadyStateData and TrapConfig; a second
        /// Logic replaces it.
        /// </summary>
        public static Logic Instance;
        public ReqPvpBattle Info;

        /// <summary>
        /// Seeded from the request. Every random choice draws from it, so the number and order of
        /// draws decide how a battle with a given seed plays out.
        /// </summary>
        Random Rnd;
        int MarchAction;

        IDataSource Gds;
        Dictionary<Side, TroopInfo> _unitDic;

        List<ArmyDamage> _damageList;
        List<TrapUnit> _trapList;
        List<TrapDamage> _trapDamageList;
        List<CityTowerUnit> _cityTowerList;
        List<CityTowerDamage> _cityTowerDamageList;


        TurnState _currentTurnState;
        Dictionary<int, TurnState> _turnStates;
        bool _isAtkWin;
        /// <summary>
        /// True between FirstAttack and the end of the first loop turn. It keeps traps and towers
        /// from firing a second time and keeps the open first snapshot from being replaced.
        /// </summary>
        bool _firstAttackSkipNormal = false;

        /// <summary>
        /// Gates turn-state recording; it starts true and nothing in this class changes it.
        /// </summary>
        static bool IsClient = true;
        /// <summary>
        /// Counts completed loop turns from 0 and is compared with the turn limit. It is separate
        /// from TurnState's snapshot counter.
        /// </summary>
        int _currentTurn;

        public Logic(ReqPvpBattle reqBattleInfo, IDataSource manager)
        {
            Instance = this;
            Info = reqBattleInfo;
            Gds = manager;
            Rnd = new Random(Info.RandomSeed);
            MarchAction = (int)reqBattleInfo.MarchAction;
            // Init reads Info, Gds and Rnd, so they must be assigned first.
            Init();
        }

        public void Start()
        {
            // The Self and Target multipliers on Runtime must exist before any damage is
            // calculated.
            InitPersistBuff();
            FirstAttack();
            // The end check runs before each turn, so a battle decided by the first strike plays
            // no normal turn.
            while (!BattleEndCheck())
            {
                if (!_firstAttackSkipNormal)
                {
                    ReadyForPrintTurnStats();
                }
                // The attack steps only queue damage. Nothing is applied until all three sources
                // have queued, so every living unit queues its hits from start-of-turn state.
                TrapAttack();
                CityTowerAttack();
                StartAttack();
                // Traps and towers hit before army damage is applied; TrapConfig.ApplyDamage skips
                // a target that is already dead.
                ApplyTrapDamage();
                ApplyCityTowerDamage();
                ApplyDamage();
                // Must follow damage so it sees this turn's IsDealDamageThisRound flags and
                // deaths.
                MoveArmyUnit();
                TurnEnd();
            }
        }

        public void EndAndClean()
        {
            // GetResult reads the unit and trap lists, so call it before this; _turnStates is left
            // in place.
            Info = null;
            Gds = null;
            Rnd = null;
            _unitDic.Clear();
            _unitDic = null;
            _damageList.Clear();
            _damageList = null;
            _trapList.Clear();
            _trapList = null;
            _trapDamageList.Clear();
            _trapDamageList = null;
            _cityTowerList.Clear();
            _cityTowerList = null;
            _cityTowerDamageList.Clear();
            _cityTowerDamageList = null;
            Instance = null;
        }

        public ResPvpBattle GetResult()
        {
            ResPvpBattle info = new ResPvpBattle();
            info.BattleId = Info.BattleId;
            // Win is from the attacker's view.
            info.Win = _isAtkWin;
            SetBattleResultBySide(Side.Attack, info.AtkArmyInfo);
            SetBattleResultBySide(Side.Defend, info.DefArmyInfo);
            SetBattleResultTrap(info);
            SetBattleResultCityTower(info);
           
            return info;
        }

        void SetBattleResultBySide(Side side, Google.Protobuf.Collections.RepeatedField<PvpBattleResultArmyInfo> infoList)
        {
            foreach (var oneArmy in _unitDic[side].Units)
            {
                PvpBattleResultArmyInfo armyBattleResult = new PvpBattleResultArmyInfo();
                armyBattleResult.ArmyConfigId = oneArmy.Config.Data.ArmyConfigId;
                armyBattleResult.Total = oneArmy.Config.Count;
                armyBattleResult.Remain = oneArmy.Runtime.Remain;
                armyBattleResult.Kill = oneArmy.Runtime.Kill;
                infoList.Add(armyBattleResult);
            }
        }

        void SetBattleResultTrap(ResPvpBattle info)
        {
            foreach (var trap in _trapList)
            {
                // Remain is floored at zero because trap loss can drive it negative.
                info.DefTrap.Add(trap.Data.ConfigId, Math.Max(0, trap.Remain));
                info.DefTrapKill.Add(trap.Data.ConfigId, trap.Kill);
            }
        }

        void SetBattleResultCityTower(ResPvpBattle info)
        {
            foreach (var cityTower in _cityTowerList)
            {
                // Keyed by the tower's own Id rather than a config id.
                info.DefCityTowerKill.Add(cityTower.Data.Id, cityTower.Kill);
            }
        }

        void Init()
        {
            _unitDic = new Dictionary<Side, TroopInfo>();
            _damageList = new List<ArmyDamage>();
            _trapList = new List<TrapUnit>();
            _trapDamageList = new List<TrapDamage>();
            _cityTowerList = new List<CityTowerUnit>();
            _cityTowerDamageList = new List<CityTowerDamage>();
            if (IsClient)
            {
                // The counter restarts at -1, so the Init snapshot below is turn -1 and the
                // first-strike snapshot is turn 0.
                _turnStates = new Dictionary<int, TurnState>();
                TurnState.ResetTurn();
            }
            InitTroopInfoBySide(Side.Attack, Info.AtkTroopInfo);
            InitTroopInfoBySide(Side.Defend, Info.DefTroopInfo);
            InitTrap();
            InitCityTower();
            // Opening snapshot taken before any damage; the paired print call unsubscribes at
            // once.
            ReadyForPrintTurnStats();
            PrintTurnStats();
        }

        void InitTroopInfoBySide(Side side, PvpOneSideTroopInfo rawInfo)
        {
            TroopInfo troopInfo = new TroopInfo();
            troopInfo.Side = side;
            // Every side uses formation 1.
            troopInfo.FormationId = 1;
            troopInfo.Units = new List<ArmyUnit>();

            List<ArmyUnit> simpleUnits = new List<ArmyUnit>();
            foreach (var armyInfo in rawInfo.ArmyAttribute)
            {
                var gds = Gds.GetGds<GdsArmsData>();
                var item = gds.GetItemById(armyInfo.ArmyConfigId);
                ArmyUnit unit = new ArmyUnit();
                
                unit.Side = side;
                unit.FormationId = troopInfo.FormationId;
                unit.Config = new ArmyConfig();
                unit.Config.Data = armyInfo;
                unit.Config.ConfigData = item;
                // Count keeps the starting total for the result; Runtime.Remain starts equal to it
                // and goes down.
                unit.Config.Count = rawInfo.PvpArmy[armyInfo.ArmyConfigId];
                unit.Config.Skills = InitArmySkills(item);
                unit.Runtime = new ArmyRuntime();
                unit.Runtime.Remain = rawInfo.PvpArmy[armyInfo.ArmyConfigId];
                // Units with no soldiers start dead and are skipped for attacks, friend buffs and
                // movement.
                if (unit.Runtime.Remain <= 0)
                {
                    unit.Runtime.IsDead = true;
                }
                simpleUnits.Add(unit);
            }
            var formation = Gds.GetGds<GdsBattleFormation >().GetItemById(troopInfo.FormationId);
            // Maps each arms SecondType to formation slot 1 to 8.
            var formationMap = new Dictionary<int, int>()
            {
                {formation.Pos01, 1 },
                {formation.Pos02, 2 },
                {formation.Pos03, 3 },
                {formation.Pos04, 4 },
                {formation.Pos05, 5 },
                {formation.Pos06, 6 },
                {formation.Pos07, 7 },
                {formation.Pos08, 8 }
            };
            // Sorts by formation slot, then by config Id. E.g. a type placed at Pos02 comes before
            // one at Pos05 whatever their Ids.
            simpleUnits.Sort((unit1, unit2) =>
            {
                int index1 = formationMap[unit1.Config.ConfigData.SecondType];
                int index2 = formationMap[unit2.Config.ConfigData.SecondType];
                if (index1 != index2)
                {
                    return index1 - index2;
                }
                int level1 = unit1.Config.ConfigData.Id;
                int level2 = unit2.Config.ConfigData.Id;
                return level1 - level2;
            });

            // Ids and starting positions run 1..n in sorted order, so Pos 1 is the front row.
            int startIndex = 1;
            simpleUnits.ForEach((unit) =>
            {
                unit.Id = startIndex++;
                unit.Runtime.Pos = unit.Id;
                troopInfo.Units.Add(unit);
            });
            _unitDic.Add(side, troopInfo);
        }

        List<ArmySkillInfo> InitArmySkills(ArmsData data)
        {
            List<ArmySkillInfo> skills = new List<ArmySkillInfo>();
            foreach (var skillId in data.PVPSkillList)
            {
                var config = Gds.GetGds<GdsPVPSkill>().GetItemById(skillId);
                // Skill ids without a config are dropped without notice.
                if (config != null)
                {
                    ArmySkillInfo ski = new ArmySkillInfo();
                    ski.Id = skillId;
                    ski.Attribute = (ArmySkillAttribute)config.Attribute;
                    ski.Condition = (ArmySkillCondition)config.Condition;
                    ski.Target = (ArmySkillTarget)config.Target;
                    ski.Type = (ArmySkillType)config.Type;
                    // Params keep the raw ';'-separated pieces as strings.
                    ski.Params = new List<string>(config.Params.Split(';'));
                    skills.Add(ski);
                }

            }
            return skills;
        }

        void InitTrap()
        {
            foreach (var trap in Info.DefTroopInfo.Trap)
            {
                TrapUnit unit = new TrapUnit();
                unit.ConfigData = Gds.GetGds<GdsTrap>().GetItemById(trap.ConfigId);
                unit.Data = trap;
                unit.Remain = trap.Num;
                _trapList.Add(unit);
            }
            // Ascending TrapId fixes the order in which traps fire and draw from Rnd.
            _trapList.Sort((trap1, trap2) =>
            {
                return trap1.ConfigData.TrapId - trap2.ConfigData.TrapId;
            });
        }

        void InitCityTower()
        {
            foreach (var cityTower in Info.DefTroopInfo.CityTower)
            {
                CityTowerUnit unit = new CityTowerUnit();
                unit.Data = cityTower;
                _cityTowerList.Add(unit);
            }
        }

        private void StartAttack()
        {
            // Damage is only queued here, so the side order changes the order of queued hits and
            // random draws, not who is alive while targeting.
            StartAttackBySide(Side.Attack, Side.Defend);
            StartAttackBySide(Side.Defend, Side.Attack);
        }

        void StartAttackBySide(Side startAttackSide, Side beAttackSide)
        {
            var units = _unitDic[startAttackSide].Units;
            units.ForEach(unit =>
            {
                if (unit.Runtime.IsDead)
                {
                    return;
                }

                // A unit with no target counts as idle and moves forward in MoveArmyUnit.
                ArmyUnit target = BaseConfig.FindTarget(unit, _unitDic[beAttackSide].Units);
                if (target == null)
                {
                    unit.Runtime.IsDealDamageThisRound = false;
                    return;
                }
                unit.Runtime.IsDealDamageThisRound = true;
                DoAttack(unit, target);
                // Attack skills can add extra hits on other enemies in the same turn.
                TryToTriggerAttackSkill(unit, target, beAttackSide);
            });
        }

        void DoAttack(ArmyUnit from, ArmyUnit target)
        {
            var damage = new ArmyDamage();
            damage.Target = target;
            damage.From = from;


            damage.Damage = BaseConfig.CaculateDamage(from, target, CaculateTempBuff(from, target));
            _damageList.Add(damage);
        }

        /// <summary>
        /// Combines both sides' buffs into one multiplier. Atk is the attacker's own Atk times the
        /// defender's Atk aimed at its attacker. Def is the defender's own Def times the attacker's
        /// target-aimed Def. Damage is built like Atk. Each unit's TempBuff is merged with its
        /// side's FriendBuff, both looked up against the opposing unit's army type, and Hp stays 1.
        /// </summary>
        AttributeMultipler CaculateTempBuff(ArmyUnit from, ArmyUnit target)
        {
            var friendBuff = GetFriendBuffBySide(from.Side, target.GetArmyType());
            var enemyBuff = GetFriendBuffBySide(target.Side, from.GetArmyType());
            var fromBuff = GetTempBuffs(from, target.GetArmyType());
            var targetBuff = GetTempBuffs(target, from.GetArmyType());
            var fromSelf = fromBuff.Key.Merge(friendBuff.Key);
            var fromTarget = fromBuff.Value.Merge(friendBuff.Value);
            var targetSelf = targetBuff.Key.Merge(enemyBuff.Key);
            var targetTarget = targetBuff.Value.Merge(enemyBuff.Value);
            AttributeMultipler temp = new AttributeMultipler();
            temp.Hp = 1.0f;
            temp.Atk = fromSelf.Atk * targetTarget.Atk;
            temp.Def = targetSelf.Def * fromTarget.Def;
            temp.Damage = fromSelf.Damage * targetTarget.Damage;
            return temp;
        }

        void TryToTriggerAttackSkill(ArmyUnit unit, ArmyUnit originalTarget, Side enemySide)
        {
            unit.Config.Skills.ForEach(skill =>
            {
                // The condition here is checked with zero for both the target type and the march
                // action.
                if (skill.Type != ArmySkillType.Attack ||
                !skill.CheckCondition(unit.Side, 0, 0, Rnd))
                {
                    return;
                }
                // Copying keeps the shuffle from reordering the formation list, whose order drives
                // movement, compaction and logging.
                List<ArmyUnit> units = new List<ArmyUnit>(_unitDic[enemySide].Units);
                // Shuffling happens before filtering, so the number of draws depends on all enemy
                // units, dead or alive.
                units.Shuffle(Rnd);
                var list = units.FindAll((item) =>
                 {
                     return item != originalTarget && !item.Runtime.IsDead;
                 });
                // Hits at most num other living enemies. E.g. num 2 with 3 candidates hits the
                // first two after the shuffle; with 1 candidate, only that one.
                int num = skill.GetAttributeCount();
                if (list.Count > 0)
                {
                    if (list.Count <= num)
                    {
                        foreach (var target in list)
                        {
                            DoAttack(unit, target);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < num; i++)
                        {
                            DoAttack(unit, list[i]);
                        }
                    }
                }
            });
        }

        void FirstAttack()
        {
            // Cleared so the trap and tower steps below actually run.
            _firstAttackSkipNormal = false;
            // Opens snapshot turn 0, which stays open into the first loop turn unless the battle
            // already ends here.
            ReadyForPrintTurnStats();
            TrapAttack();
            CityTowerAttack();
            ApplyTrapDamage();
            ApplyCityTowerDamage();
            if (BattleEndCheck())
            {
                PrintTurnStats();
            }

            // Makes the first loop turn skip traps, towers and a new snapshot; TurnEnd clears it.
            _firstAttackSkipNormal = true;
        }

        void TrapAttack()
        {
            if (_firstAttackSkipNormal)
            {
                return;
            }
            _trapList.ForEach(trap =>
            {
                // Traps worn down to zero or below no longer fire.
                if (trap.Remain <= 0)
                {
                    return;
                }
                // Traps target only the attacking side.
                ArmyUnit target = TrapConfig.FindTarget(trap, _unitDic[Side.Attack].Units, Rnd);
                TrapDamage damage = new TrapDamage();
                damage.Target = target;
                damage.From = trap;
                // The trap acts as an attacker of type TrapTargetType in the target's buff
                // lookups.
                damage.Damage = TrapConfig.CaculateDamage(trap, target, CalculateOtherTempBuff(Settings.TrapTargetType, target));
                _trapDamageList.Add(damage);
            });
        }

        void CityTowerAttack()
        {
            if (_firstAttackSkipNormal)
            {
                return;
            }
            _cityTowerList.ForEach(cityTower =>
            {
                // Towers have no count, so each one fires on every turn they are allowed to.
                ArmyUnit target = CityTowerConfig.FindTarget(_unitDic[Side.Attack].Units, Rnd);
                CityTowerDamage damage = new CityTowerDamage();
                damage.Target = target;
                damage.From = cityTower;
                damage.Damage = CityTowerConfig.CaculateDamage(cityTower, target, CalculateOtherTempBuff(Settings.CityTowerTargetType, target));
                _cityTowerDamageList.Add(damage);
            });
        }

        /// <summary>
        /// For sources that are not army units, only the target's buffs apply, looked up with
        /// fromType as the attacker's type. Atk and Damage come from its buffs aimed at its
        /// attacker, and Def comes from its own buffs.
        /// </summary>
        AttributeMultipler CalculateOtherTempBuff(int fromType, ArmyUnit target)
        {
            var friendBuff = GetFriendBuffBySide(target.Side, fromType);
            var fromBuff = GetTempBuffs(target, fromType);
            var fromSelf = fromBuff.Key.Merge(friendBuff.Key);
            var fromTarget = fromBuff.Value.Merge(friendBuff.Value);
            AttributeMultipler temp = new AttributeMultipler();
            temp.Hp = 1.0f;
            temp.Atk = fromTarget.Atk;
            temp.Def = fromSelf.Def;
            temp.Damage = fromTarget.Damage;
            return temp;
        }

        void InitPersistBuff()
        {
            InitPersistBuffBySide(Side.Attack);
            InitPersistBuffBySide(Side.Defend);
        }

        /// <summary>
        /// Gives every unit, dead ones included, fresh Self and Target multipliers. It then
        /// accumulates into one of them each PersistBuff skill whose condition holds for this side
        /// and MarchAction.
        /// </summary>
        void InitPersistBuffBySide(Side side)
        {
            _unitDic[side].Units.ForEach(unit =>
            {
                unit.Runtime.Self = new AttributeMultipler();
                unit.Runtime.Target = new AttributeMultipler();
                foreach (var skill in unit.Config.Skills)
                {
                    if (skill.Type == ArmySkillType.PersistBuff &&
                   skill.CheckCondition(side, 0, MarchAction, Rnd))
                    {
                        AttributeMultipler mul = skill.Target == ArmySkillTarget.Self ? unit.Runtime.Self : unit.Runtime.Target;
                        mul.Change(skill);
                    }
                }
            });
        }

        /// <summary>
        /// Key gathers the self-targeted and Value the other-targeted FriendBuff skills of all
        /// living units on a side. They are merged with OverrideIfBiggerValue, unlike the Change
        /// used for persistent and temp buffs.
        /// </summary>
        KeyValuePair<AttributeMultipler, AttributeMultipler> GetFriendBuffBySide(Side side, int targetType)
        {
            KeyValuePair<AttributeMultipler, AttributeMultipler> templates =
                new KeyValuePair<AttributeMultipler, AttributeMultipler>(new AttributeMultipler(), new AttributeMultipler());
            AttributeMultipler self = templates.Key;
            AttributeMultipler target = templates.Value;

            _unitDic[side].Units.ForEach(unit =>
            {
                if (unit.Runtime.IsDead)
                {
                    return;
                }
                foreach (var skill in unit.Config.Skills)
                {
                    if (skill.Type == ArmySkillType.FriendBuff &&
                   skill.CheckCondition(side, targetType, MarchAction, Rnd))
                    {
                        AttributeMultipler mul = skill.Target == ArmySkillTarget.Self ? self : target;
                        mul.OverrideIfBiggerValue(skill);
                    }
                }
            });
            return templates;
        }

        KeyValuePair<AttributeMultipler, AttributeMultipler> GetTempBuffs(ArmyUnit unit, int targetType)
        {
            KeyValuePair<AttributeMultipler, AttributeMultipler> templates =
                new KeyValuePair<AttributeMultipler, AttributeMultipler>(new AttributeMultipler(), new AttributeMultipler());
            AttributeMultipler self = templates.Key;
            AttributeMultipler target = templates.Value;

            // Dead units contribute freshly built multipliers with no skill applied.
            if (unit.Runtime.IsDead)
            {
                return templates;
            }
            foreach (var skill in unit.Config.Skills)
            {
                if (skill.Type == ArmySkillType.TempBuff &&
               skill.CheckCondition(unit.Side, targetType, MarchAction, Rnd))
                {
                    AttributeMultipler mul = skill.Target == ArmySkillTarget.Self ? self : target;
                    mul.Change(skill);
                }
            }

            return templates;
        }

        void ApplyDamage()
        {
            foreach (var damage in _damageList)
            {
                BaseConfig.ApplyDamage(damage);
            }
        }

        void ApplyTrapDamage()
        {
            // Skipped in the first loop turn because FirstAttack already applied these lists and
            // they are not cleared until TurnEnd.
            if (_firstAttackSkipNormal)
            {
                return;
            }
            foreach (var damage in _trapDamageList)
            {
                TrapConfig.ApplyDamage(damage);
            }
        }

        void ApplyCityTowerDamage()
        {
            if (_firstAttackSkipNormal)
            {
                return;
            }
            foreach (var damage in _cityTowerDamageList)
            {
                CityTowerConfig.ApplyDamage(damage);
            }
        }

        void MoveArmyUnit()
        {
            MoveArmyUnitBySide(Side.Attack);
            MoveArmyUnitBySide(Side.Defend);
        }

        void MoveArmyUnitBySide(Side side)
        {
            var units = _unitDic[side].Units;
            // 没有攻击，往前走一行
            units.ForEach(unit =>
            {
                if (unit.Runtime.IsDead)
                {
                    return;
                }
                // Idle living units step one row forward, never past Pos 1.
                if (!unit.Runtime.IsDealDamageThisRound && unit.Runtime.Pos > 1)
                {
                    unit.Runtime.Pos--;
                }
            });

            // 纠正位置
            int checkPos = 0;
            int lastSamePos = 0;
            units.ForEach(unit =>
            {
                if (unit.Runtime.IsDead)
                {
                    return;
                }
                if (unit.Runtime.Pos != lastSamePos)
                {
                    checkPos += 1;
                    lastSamePos = unit.Runtime.Pos;
                }
                unit.Runtime.Pos = checkPos;
            });
        }

        void TurnEnd()
        {
            // Trap and tower damage lists are cleared here along with the army damage list.
            _damageList.Clear();
            _trapDamageList.Clear();
            _cityTowerDamageList.Clear();
            // Incremented before printing, so the log shows the number of completed turns.
            _currentTurn++;
            _firstAttackSkipNormal = false;
            PrintTurnStats();
        }

        void Log(object message)
        {
            BattleLogicHelper.Log(message);
        }



        // 以下是记录战报数据
        public Dictionary<int, TurnState> GetTurnStates()
        {
            return _turnStates;
        }

        /// <summary>
        /// Opens a snapshot under the next TurnState number, subscribes its recorders to the static
        /// damage events and registers it. PrintTurnStats must follow to unsubscribe.
        /// </summary>
        void ReadyForPrintTurnStats()
        {
            if (IsClient)
            {
                int currentTurn = TurnState.GetTurn();
                _currentTurnState = new TurnState(currentTurn);
                _currentTurnState.AddDamageAction();
                _turnStates.Add(currentTurn, _currentTurnState);
            }
        }

        void PrintTurnStats()
        {
            if (IsClient && _currentTurnState != null)
            {
                // Drops every static damage callback, then records positions, counts and kills
                // after the turn.
                _currentTurnState.RemoveDamageAction();
                _currentTurnState.ReadyStateData();
            }

            if (!IsTest)
            {
                return;
            }

            Log("  ");
            Log("回合 ： " + _currentTurn);
            Log("  ");
            Log("攻击方 ： ");
            foreach (var unit in _unitDic[Side.Attack].Units)
            {
                string str = "部队 ： ";
                str += unit.Config.Data.ArmyConfigId;
                str += "  位置： ";
                str += unit.Runtime.Pos;
                str += "  数量： ";
                str += unit.Runtime.Remain;
                str += "  击杀： ";
                str += unit.Runtime.Kill;
                Log(str);
            }

            Log("  ");
            Log("防守方 ： ");
            foreach (var unit in _unitDic[Side.Defend].Units)
            {
                string str = "部队 ： ";
                str += unit.Config.Data.ArmyConfigId;
                str += "  位置： ";
                str += unit.Runtime.Pos;
                str += "  数量： ";
                str += unit.Runtime.Remain;
                str += "  击杀： ";
                str += unit.Runtime.Kill;
                Log(str);
            }

            Log("  ");
            Log("陷阱 ： ");
            foreach (var trap in _trapList)
            {
                string str = "Id ： ";
                str += trap.Data.ConfigId;
                str += "  克制： ";
                str += trap.ConfigData.TrapArmyAvailable;
                str += "  数量： ";
                str += trap.Remain;
                str += "  击杀： ";
                str += trap.Kill;
                Log(str);
            }

            Log("  ");
            Log("防御塔 ： ");
            foreach (var cityTower in _cityTowerList)
            {
                string str = "Id ： ";
                str += cityTower.Data.Id;
                str += "  击杀： ";
                str += cityTower.Kill;
                Log(str);
            }
        }

        bool BattleEndCheck()
        {
            // Before the limit, only annihilation ends the battle.
            if (_currentTurn < BaseConfig.BattleTurnsLimit)
            {
                return IfSomeSideIsDead();
            }

            // 推到回合上限，按照战力损失率判断

            if (IfSomeSideIsDead())
            {
                return true;
            }
            var atkLossRate = GetSideBattlePowerLoss(Side.Attack);
            var defLossRate = GetSideBattlePowerLoss(Side.Defend);

            // At the limit the attacker wins only with a strictly smaller summed power loss, so a
            // tie goes to the defender.
            _isAtkWin = atkLossRate < defLossRate;
            return true;
        }

        bool IfSomeSideIsDead()
        {
            bool atkSideDead = IsSideDead(Side.Attack);
            bool defSideDead = IsSideDead(Side.Defend);
            // Attacker death is checked first, so if both sides are wiped out the attacker loses.
            if (atkSideDead)
            {
                _isAtkWin = false;
                return true;
            }
            if (defSideDead)
            {
                _isAtkWin = true;
                return true;
            }
            return false;
        }

        bool IsSideDead(Side side)
        {
            // A side with no units counts as dead.
            bool isDead = true;
            foreach (var unit in _unitDic[side].Units)
            {
                if (!unit.Runtime.IsDead)
                {
                    isDead = false;
                }
            }
            return isDead;
        }

        float GetSideBattlePowerLoss(Side side)
        {
            float sum = 0;
            foreach (var unit in _unitDic[side].Units)
            {
                sum += unit.GetBattlePowerLoss();
            }
            return sum;
        }

        /// <summary>
        /// Snapshot of one recorded turn: unit states after the turn plus every kill event reported
        /// during it.
        /// </summary>
        public class TurnState
        {
            public int Turn;
            public Dictionary<Side, List<ArmyState>> Armys;
            public List<TrapState> Traps;
            public List<CityTowerState> CityTowers;

            public List<AttackInfo> Attacks;
            public List<AttackInfo> TrapAttacks;
            public List<AttackInfo> CityTowerAttacks;

            /// <summary>
            /// Shared by all snapshots; GetTurn returns the current value and then increments it.
            /// </summary>
            static int CurrentTurn = 0;


            public TurnState(int turn)
            {
                Turn = turn;
                Armys = new Dictionary<Side, List<ArmyState>>();
                List<ArmyState> attackArmy = new List<ArmyState>();
                List<ArmyState> defendArmy = new List<ArmyState>();
                Armys.Add(Side.Attack, attackArmy);
                Armys.Add(Side.Defend, defendArmy);

                Traps = new List<TrapState>();
                CityTowers = new List<CityTowerState>();

                Attacks = new List<AttackInfo>();
                TrapAttacks = new List<AttackInfo>();
                CityTowerAttacks = new List<AttackInfo>();
            }

            public static int GetTurn()
            {
                return CurrentTurn++;
            }

            public static void ResetTurn()
            {
                CurrentTurn = -1;
            }

            public void AddDamageAction()
            {
                // Each lambda captures this snapshot's lists, so an event is appended to every
                // TurnState subscribed at that moment.
                BaseConfig.DamageAction += (side, id, target, kill) =>
                {
                    AttackInfo info = new AttackInfo();
                    info.Id = id;
                    info.FromSide = side;
                    info.TargetId = target;
                    info.Kill = kill;
                    Attacks.Add(info);
                };

                TrapConfig.DamageAction += (id, target, kill) =>
                {
                    AttackInfo info = new AttackInfo();
                    info.Id = id;
                    // Traps and towers belong only to the defender, so their events are marked
                    // Defend.
                    info.FromSide = Side.Defend;
                    info.TargetId = target;
                    info.Kill = kill;
                    TrapAttacks.Add(info);
                };

                CityTowerConfig.DamageAction += (id, target, kill) =>
                {
                    AttackInfo info = new AttackInfo();
                    info.Id = id;
                    info.FromSide = Side.Defend;
                    info.TargetId = target;
                    info.Kill = kill;
                    CityTowerAttacks.Add(info);
                };
            }

            public void RemoveDamageAction()
            {
                // Assigning null drops every subscriber, not only this snapshot's.
                BaseConfig.DamageAction = null;
                TrapConfig.DamageAction = null;
                CityTowerConfig.DamageAction = null;
            }

            public void ReadyStateData()
            {
                // Reads Logic's private lists through the static Instance, so it needs a live
                // battle.
                foreach (var side in Logic.Instance._unitDic)
                {
                    foreach (var oneArmy in side.Value.Units)
                    {
                        ArmyState info = new ArmyState();
                        info.Id = oneArmy.Config.Data.ArmyConfigId;
                        info.Pos = oneArmy.Runtime.Pos;
                        info.Remain = oneArmy.Runtime.Remain;
                        info.Kill = oneArmy.Runtime.Kill;
                        Armys[side.Key].Add(info);
                    }
                }

                foreach (var trap in Logic.Instance._trapList)
                {
                    TrapState info = new TrapState();
                    info.Id = trap.Data.ConfigId;
                    info.Restraint = trap.ConfigData.TrapArmyAvailable;
                    info.Remain = trap.Remain;
                    info.Kill = trap.Kill;
                    Traps.Add(info);
                }

                foreach (var cityTower in Logic.Instance._cityTowerList)
                {
                    CityTowerState info = new CityTowerState();
                    info.Id = cityTower.Data.Id;
                    info.Kill = cityTower.Kill;
                    CityTowers.Add(info);
                }
            }
        }

        /// <summary>
        /// Army snapshot: config id, compacted position, soldiers left and kills.
        /// </summary>
        public class ArmyState
        {
            public int Id;
            public int Pos;
            public int Remain;
            public int Kill;
        }

        public class TrapState
        {
            public int Id;
            public int Restraint;
            public int Remain;
            public int Kill;
        }

        public class CityTowerState
        {
            public long Id;
            public int Kill;
        }

        /// <summary>
        /// One kill event: source id, side, target army config id and kills.
        /// </summary>
        public class AttackInfo
        {
            public long Id;
            public Side FromSide;
            public int TargetId;
            public int Kill;
        }
    }

    public static class Extensions
    {
        // 洗牌
        public static void Shuffle<T>(this IList<T> list, Random rnd)
        {
            // Shuffles in place, swapping from the back. Lists of 0 or 1 items are untouched and
            // draw nothing, and Next(0, n) is already below n, so the modulo changes nothing.
            var n = list.Count;
            while (n > 1)
            {
                int k = (rnd.Next(0, n)) % n;
                n--;
                var value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }
    }
}
