/*
 * Coordinates a whole PVE battle through a lazily created singleton. InitBattle seeds the static
 * PVEModelSettings from the request and builds the hero data, the turn driver and the auto-attack
 * driver sharing that data. It also subscribes to the battle-over event. The battle advances in
 * fixed steps, either all at once in SimulateWholeFight or one step per OnUpdate after
 * StartBattle. Each step ticks the turn driver first, then the ARPG driver. After the battle-over
 * event records the result, GetResBattleInfo turns the final hero states into a ResPveBattle
 * report. OnDestroy tears everything down and drops the singleton, so the next Instance call
 * builds a fresh one.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using FixedMath;
using Google.Protobuf.Collections;
using PVE.MODEL;
using UFramework;

namespace PVE.MODEL
{
    public class PVEModelLogic
    {
        /// <summary>
        /// 每次处理数据的时间
        /// </summary>
        private static Fix32 _logicDelta = new Fix32(0.06f);
        
        /// <summary>
        /// single
        /// </summary>
        private static PVEModelLogic _instance;
        public static PVEModelLogic Instance
        {
            get
            {
                // Created on first access. OnDestroy clears the field, so a later access gets a
                // new instance.
                if (_instance == null)
                {
                    _instance = new PVEModelLogic();
                }
                return _instance;
            }
        }
        
        /// <summary>
        /// 战斗数据
        /// </summary>
        public ReqPveBattle BattleInfo { get; private set; }

        /// <summary>
        /// 战斗经过的时间
        /// </summary>
        public Fix32 Timestamp { get; private set; }
        
        /// <summary>
        /// 数据
        /// </summary>
        private PVEModelData _data;

        /// <summary>
        /// 行动
        /// </summary>
        private PVEModelTurn _turn;
        
        private PVEModelARPG _arpg;
        
        /// <summary>
        /// 战斗是否结束
        /// </summary>
        private bool  _isPveOver;
        
        private bool _isWin;

        /// <summary>
        /// 开始行动
        /// </summary>
        private bool _isStartBattle;
        
        /// <summary>
        /// 初始化战报信息
        /// </summary>
        /// <param name="reqBattleInfo"></param>
        public void InitBattle(ReqPveBattle reqBattleInfo, IDataSource manager)
        {
            BattleLogicHelper.Log($">>>>>>>>>>>>>>>>>战斗数据初始化，BattleId {reqBattleInfo.BattleId}");
            BattleGds.Instance = manager;

            // The seed is where the shared random table starts reading, so the same request
            // replays the same draws.
            PVEModelSettings.SeedIndex = reqBattleInfo.RandomSeed;
            PVEModelSettings.RedDeadCount = 0;
            PVEModelSettings.BlueDeadCount = 0;
            PVEModelSettings.enemyDamageBonus = (Fix32)reqBattleInfo.HurtPer;
            PVEModelSettings.enemyDamageCount = (Fix32)reqBattleInfo.Multiple;
            // The Setting row with id 1 supplies the turn caps: BossLimit for WorldBoss battles
            // and BattleLimit for all other types.
            Setting setInfo = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            PVEModelSettings.TurnMax = reqBattleInfo.BattleType == PveBattleType.WorldBoss
                ? setInfo.BossLimit
                : setInfo.BattleLimit;
            BattleLogicHelper.Log(
                $"战斗类型 {reqBattleInfo.BattleType.ToString()}, 最大回合数 {PVEModelSettings.TurnMax}, 怪物伤害加成 {reqBattleInfo.HurtPer}, 攻击次数参数 {reqBattleInfo.Multiple}");
            
            // 初始化战斗数据
            _data = new PVEModelData();
            // The data is built before the turn and ARPG drivers, because both read its hero list
            // in their Init.
            _data.Init(reqBattleInfo);

            // 角色行动数据
            _turn = new PVEModelTurn();
            _turn.Init(_data);
            
            // 自动行动
            _arpg = new PVEModelARPG();
            _arpg.Init(_data);

            Timestamp = Fix32.Zero;

            BattleInfo = reqBattleInfo;

            _isPveOver = false;
            _isStartBattle = false;
            // Each InitBattle adds one handler; the matching -= is in OnDestroy.
            PVEEventHelper.OnPVEBattleOverAction += OnPVEOver;
        }

        /// <summary>
        /// Only records the result and logs. The loop in SimulateWholeFight and the guard in
        /// UpdateLogic stop on _isPveOver.
        /// </summary>
        private void OnPVEOver(bool isWin)
        {
            _isPveOver = true;
            _isWin = isWin;
            int turnCount = 0;
            if (_turn != null)
            {
                turnCount = _turn.TurnCount;
            }
            BattleLogicHelper.Log($"-------------------------------->>>>>>>>>>>>>>>>战斗结束了，是否胜利？ {_isWin}, 战斗回合数 {turnCount}, 战斗时间 {(int)Timestamp}，我方血量 {this.GetAllPlayerHp(BattleSide.Red)}, 敌方血量 {this.GetAllPlayerHp(BattleSide.Blue)}");
        }

        /// <summary>
        /// 模拟一场战斗
        /// </summary>
        public void SimulateWholeFight()
        {
            _isStartBattle = true;
            // The ARPG driver is never started here, so only turn actions and their skills run in
            // a full simulation.
            _turn.Run();
            // Returns only once some step has raised the battle-over event. Each pass adds one
            // _logicDelta to Timestamp.
            while (!_isPveOver)
            {
                UpdateLogic();
            }
        }

        /// <summary>
        /// 开始行动
        /// </summary>
        public void StartBattle()
        {
            _isStartBattle = true;
            _turn.Run();
            // Unlike SimulateWholeFight, this also starts the auto-attack loop. The caller then
            // drives steps through OnUpdate.
            _arpg.Run();
        }

        /// <summary>
        /// 帧刷新
        /// </summary>
        public void OnUpdate()
        {
            UpdateLogic();
        }

        private void UpdateLogic()
        {
            // Steps before a start call, or after the battle ends, are ignored, so Timestamp stops
            // at the end time.
            if (_isPveOver || !_isStartBattle)
                return;

            Timestamp += _logicDelta;

            if (_turn != null)
            {
                // The turn driver goes first, so callbacks it completes in this step are already
                // applied when the ARPG heroes act.
                _turn.OnUpdate(_logicDelta);
            }
            if (_arpg != null)
            {
                _arpg.OnUpdate(_logicDelta);
            }
        }

        /// <summary>
        /// 销毁
        /// </summary>
        public void OnDestroy()
        {
            // These three handlers are set to null outright, which removes every listener. Only
            // this instance's own handler is taken off OnPVEBattleOverAction.
            PVEEventHelper.OnRunSkill = null;
            PVEEventHelper.OnArpgRunskill = null;
            PVEEventHelper.OnSkipPve = null;
            PVEEventHelper.OnPVEBattleOverAction -= OnPVEOver;
            BattleInfo = null;

            if (_data != null)
            {
                _data.OnDestroy();
                _data = null;
            }

            if (_turn != null)
            {
                _turn.OnDestroy();
                _turn = null;
            }

            if (_arpg != null)
            {
                _arpg.OnDestroy();
                _arpg = null;
            }
            _instance = null;
        }


        /// <summary>
        /// 所有英雄列表
        /// </summary>
        public List<PVEHeroModel> HeroModelList
        {
            get{ return _data.AllHeroList; }
        }

        /// <summary>
        /// 获取玩家所剩血量
        /// </summary>
        /// <returns></returns>
        public int GetAllPlayerHp(BattleSide battleSide)
        {
            int totalHp = 0;
            // Before InitBattle, or after OnDestroy, this returns 0.
            if (_data != null && _data.AllHeroList != null)
            {
                for (int i = 0; i < _data.AllHeroList.Count; i++)
                {
                    PVEHeroModel playerLogic = _data.AllHeroList[i];
                    if(playerLogic.Entity.BattleSide != battleSide) continue;
                    // Dead heroes are included; each hero's Hp is converted to int before it is
                    // added.
                    totalHp += (int)playerLogic.Entity.Hp;
                }
            }
            return totalHp;
        }

        /// <summary>
        /// 获取主玩家名称
        /// </summary>
        /// <returns></returns>
        public string RedFirstPlayerName
        {
            // Reads the first ActiveConfig entry, so it needs InitBattle to have run with at least
            // one entry.
            get{ return BattleInfo.ActiveConfig[0].Name; }
        }
        
        public string BlueFirstPlayerName
        {
            get{ return BattleInfo.PassiveConfig[0].Name; }
        }

        public string RedFirstPlayerIcon
        {
            get { return BattleInfo.ActiveConfig[0].Icon; }
        }

        public string BlueFirstPlayIcon
        {
            get
            {
                // When the first enemy entry has no icon, the icon of its first hero's config row
                // is used instead.
                string icon = BattleInfo.PassiveConfig[0].Icon;
                if (string.IsNullOrEmpty(icon))
                {
                    var heroId = BattleInfo.PassiveConfig[0].PveHeroInfo[0].HeroConfigId;
                    var heroInfo = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(heroId);
                    icon = heroInfo.Icon;
                }
                return icon;
            }
        }

        /// <summary>
        /// 转换为战报
        /// </summary>
        /// <returns></returns>
        public ResPveBattle GetResBattleInfo()
        {
            ResPveBattle resBattle = new ResPveBattle();
            // Timestamp times 1000, converted to a long; 30 becomes 30000.
            resBattle.BattleTime = (long) (Timestamp * (Fix32)1000);
            // True means Red, from ActiveConfig, won. It stays false if no battle-over event has
            // fired.
            if (_isWin)
            {
                FillWinOrLostInfo(resBattle.WinerInfo, BattleInfo.ActiveConfig);
                FillWinOrLostInfo(resBattle.LoserInfo, BattleInfo.PassiveConfig);
            }
            else
            {
                FillWinOrLostInfo(resBattle.WinerInfo, BattleInfo.PassiveConfig);
                FillWinOrLostInfo(resBattle.LoserInfo, BattleInfo.ActiveConfig);
            }
            resBattle.BattleType = BattleInfo.BattleType;
            return resBattle;
        }

        private void FillWinOrLostInfo(RepeatedField<PveResultInfo> infos, RepeatedField<PveEntityInfo> entityInfos)
        {
            foreach (var entityInfo in entityInfos)
            {
                PveResultInfo info = new PveResultInfo();
                info.Id = entityInfo.Id;
                info.EntityType = entityInfo.EntityType;
                // Results are built from the request's own hero lists, so every requested hero
                // gets a result, in request order.
                FillHeroResult(entityInfo.PveHeroInfo, info.HeroResult);
                infos.Add(info);
            }
        }

        private void FillHeroResult(RepeatedField<PveHeroInfo> inputHero, RepeatedField<PveHeroResult> section)
        {
            foreach (var pveHeroInfo in inputHero)
            {
                PveHeroResult hero = new PveHeroResult();
                hero.Id = pveHeroInfo.Id;
                hero.HeroConfigId = pveHeroInfo.HeroConfigId;
                hero.ArmyConfigId = pveHeroInfo.ArmyConfigId;
                // Matched by hero id. A hero the request lists but the data lacks counts as dead
                // with 0 RemainHp.
                var target = _data.AllHeroList.Find(logic => logic.Entity.PveHeroInfo.Id == pveHeroInfo.Id);
                if (target != null)
                {
                    hero.Death = target.Entity.IsDead;
                }
                else
                {
                    hero.Death = true;
                }
                hero.RemainHp = target != null ? (int)target.Entity.Hp : 0;
                section.Add(hero);
            }
        }
    }
}
