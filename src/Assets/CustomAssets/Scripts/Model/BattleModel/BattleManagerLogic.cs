/*
 * Runs one battle as a fixed-step simulation. InitBattleManagerLogic publishes this object as the
 * static Instance, resets the clock, initialises the effect and trap managers and seeds Random
 * from the request. BeginBattle marks the battle Started and starts every alive and casemate unit.
 * Each UpdateBattleManagerLogic call then advances Timestamp by LogicDelta and updates units,
 * traps and queued effects, in that order, before checking the time limit. Deaths reported through
 * OnPlayerLogicDead move units from the alive collections to the dead dictionary and can also end
 * the battle, and DestroyBattleManagerLogc hands every unit back to the shared static pool.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using Com.Albetro.Cod.Protocol;
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;
using FixedMath;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.BattleModel
{
    /// <summary>
    /// 战斗管理器逻辑层
    /// </summary>
    public class BattleManagerLogic
    {
        /// <summary>
        /// 兵逻辑对象池，当前对象池比有点大
        /// </summary>
        public static readonly ObjectPool<PlayerLogic> LogicPlayerObjectPool = new ObjectPool<PlayerLogic>();

        /// <summary>
        /// 战斗管理器逻辑帧时间
        /// </summary>
        public static Fix32 LogicDelta = new Fix32(0.06f);

        /// <summary>
        /// 伤害逻辑管理器
        /// </summary>
        public readonly EffectManagerLogic EffectManagerLogic = new EffectManagerLogic();

        /// <summary>
        /// 陷阱逻辑管理器
        /// </summary>
        public readonly TrapManagerLogic TrapManagerLogic = new TrapManagerLogic();

        /// <summary>
        /// 获取战斗请求请求信息
        /// </summary>
        public ReqPveBattle BattleInfo { get; private set; }

        /// <summary>
        /// 存活士兵字典
        /// </summary>
        private readonly Dictionary<long, PlayerLogic> _alivePlayerDic = new Dictionary<long, PlayerLogic>();

        /// <summary>
        /// 获取存活士兵字典
        /// </summary>
        public Dictionary<long, PlayerLogic> AlivePlayerDic
        {
            // Returns the dictionary object itself, so any change a caller makes alters the
            // battle's own bookkeeping; entries are keyed by the unit's ArmyId, as
            // OnPlayerLogicDead shows.
            get { return _alivePlayerDic; }
        }

        /// <summary>
        /// 死亡士兵字段
        /// </summary>
        private readonly Dictionary<long, PlayerLogic> _deadPlayerDic = new Dictionary<long, PlayerLogic>();

        /// <summary>
        /// 获取死亡士兵字段
        /// </summary>
        public Dictionary<long, PlayerLogic> DeadPlayerDic
        {
            // Also keyed by ArmyId; GetLeftPowerFactor reads the starting power of these entries
            // so that losses count against their side.
            get { return _deadPlayerDic; }
        }

        /// <summary>
        /// 存活玩家列表
        /// </summary>
        private List<PlayerLogic> _alivePlayerList;

        /// <summary>
        /// 获取存活玩家列表
        /// </summary>
        public List<PlayerLogic> AlivePlayerList
        {
            // AlivePlayerList and AlivePlayerDic are kept in step by OnPlayerLogicDead, and
            // CheckAndSetBattleStateByAlive compares counts taken from the two.
            get { return _alivePlayerList; }
        }

        /// <summary>
        /// 辅助士兵
        /// </summary>
        private readonly List<PlayerLogic> _casemateList = new List<PlayerLogic>(2);

        /// <summary>
        /// 获取辅助士兵
        /// </summary>
        public List<PlayerLogic> CasemateList
        {
            // Casemates are updated, begun and told the battle is over together with the alive
            // units, but they are never counted in the alive totals, hp sums or power ratios.
            get { return _casemateList; }
        }

        /// <summary>
        /// 获取右边上阵第一个士兵的图片
        /// </summary>
        public string RedFirstPlayerIcon
        {
            // Reads the first entry of ActiveConfig, so it needs BattleInfo from
            // InitBattleManagerLogic, not yet cleared by DestroyBattleManagerLogc, and at least
            // one configured entry.
            get { return BattleInfo.ActiveConfig[0].Icon; }
        }

        /// <summary>
        /// 战斗管理器的逻辑时间
        /// </summary>
        public Fix32 Timestamp;

        /// <summary>
        /// 战斗是否定时结束
        /// </summary>
        public bool IsTimeOver;

        /// <summary>
        /// 战斗状态
        /// </summary>
        public BattleState BattleState = BattleState.Init;

        /// <summary>
        /// 静态全局实例
        /// </summary>
        public static BattleManagerLogic Instance;

        /// <summary>
        /// 随机
        /// </summary>
        public Random Random;

        /// <summary>
        /// 战斗管理器逻辑帧数（用于打印信息）
        /// </summary>
        private int _frameCount;

        /// <summary>
        /// 根据后端协议包初始化战斗管理器
        /// </summary>
        /// <param name="reqBattleInfo">进入战斗的请求信息，战斗管理器根据该信息初始化</param>
        /// <param name="manager"></param>
        public void InitBattleManagerLogic(ReqPveBattle reqBattleInfo, Model.ClientSync.Gds.IDataSource manager)
        {
            // EffectLogic and PlayerLogicSelector reach the battle only through this static, so a
            // later Init call redirects all of them to the newer battle.
            Instance = this;
            BattleGds.Instance = manager;
            // The time limit and every effect due time are measured from this zero.
            Timestamp = Fix32.Zero;
            BattleInfo = reqBattleInfo;
            _frameCount = 0;
            // Units are set up before the two managers receive this object.
            InitPlayerLogicByProtoData();
            EffectManagerLogic.InitEffectManagerLogic(this);
            TrapManagerLogic.InitTrapManagerLogic(this);
            // Seeded from the request, so two runs of the same request draw the same sequence of
            // random numbers.
            Random = new System.Random(reqBattleInfo.RandomSeed);
        }

        /// <summary>
        /// 开始战斗，设置获取战斗信息，和某些玩家需要执行的开始战斗命令
        /// </summary>
        public void BeginBattle()
        {
            //战斗计时开始
            BattleLogicHelper.FightTimeCount = Environment.TickCount;

            // UpdateBattleManagerLogic and the time check both return early unless the state is
            // Started, so nothing advances before this line.
            BattleState = BattleState.Started;

            // Alive main units are begun first, then casemates. UpdateBattleManagerLogic and
            // OnAllPlayerBattleOver use the same order.
            foreach (var player in _alivePlayerList)
            {
                player.BeginBattle();
            }
            foreach (var player in CasemateList)
            {
                player.BeginBattle();
            }
        }

        /// <summary>
        /// 根据后端包初始化玩家逻辑信息，初始化玩家陷阱信息
        /// </summary>
        private void InitPlayerLogicByProtoData()
        {

        }

        /// <summary>
        /// 同步运行战斗开始到结束，该方法不使用协程，为了获得战斗的结果
        /// </summary>
        public void SimulateWholeFight()
        {
            // Runs on the calling thread until an update or a death changes the state away from
            // Started. With LogicDelta at 0.06 and the 120-second limit, that is at most about
            // 2000 updates, provided LogicDelta stays positive.
            BeginBattle();
            while (BattleState == BattleState.Started)
            {
                UpdateBattleManagerLogic();
            }
            
            //战斗计时完毕
            string fightLog = string.Format("战斗完成。红方名称：{0}，蓝方名称：{1}，战斗程序计算用时：{2}毫秒，战斗用时：{3}秒，战斗回合数：{4}，胜利方：{5}",
                "红方",
                "蓝方",
                Environment.TickCount - BattleLogicHelper.FightTimeCount,
                (float)Timestamp,
                _frameCount,
                BattleState == BattleState.Win ? "红方" : "蓝方");
                // The log reports wall-clock milliseconds from the TickCount difference, simulated
                // seconds and the frame count. Any ending other than Win is written as a blue
                // victory.
                BattleLogicHelper.Log(fightLog);
        }

        /// <summary>
        /// 更新战斗管理器逻辑，将会逐个调用玩家的逻辑更新
        /// </summary>
        public void UpdateBattleManagerLogic()
        {
            // Once the battle is over, further calls leave the clock, the frame count and every
            // unit untouched.
            if (BattleState != BattleState.Started)
                return;

            // The clock moves before anything updates, so the first frame already runs at
            // Timestamp equal to LogicDelta (0.06), not zero.
            Timestamp += LogicDelta;
            _frameCount++;

            // 调用每一个玩家的更新逻辑
            foreach (var player in _alivePlayerList)
            {
                player.UpdatePlayerLogic();
            }
            foreach (var casemate in CasemateList)
            {
                casemate.UpdatePlayerLogic();
            }

            // Traps run before effects, so a queued effect whose due time was reached fires in the
            // same frame, after every unit has acted.
            TrapManagerLogic.UpdateTrapManagerLogic();
            EffectManagerLogic.UpdateEffectManagerLogic();

            // Checked last, after all of this frame's damage. If a death already ended the battle
            // this frame, the check returns at once.
            CheckAndSetBattleStateByTimeStamp();
        }

        /// <summary>
        /// 玩家逻辑死亡，添加到死亡列表
        /// </summary>
        public void OnPlayerLogicDead(PlayerLogic playerLogic)
        {
            // The dead unit is removed by ArmyId from the dictionary and by reference from the
            // list. Dictionary.Add throws if that ArmyId is already dead, so each unit must be
            // reported dead only once.
            _alivePlayerDic.Remove(playerLogic.Entity.PvpArmyConfig.ArmyId);
            _alivePlayerList.Remove(playerLogic);
            _deadPlayerDic.Add(playerLogic.Entity.PvpArmyConfig.ArmyId, playerLogic);
            // The outcome is re-evaluated after every single death, not once per frame.
            CheckAndSetBattleStateByAlive();
        }

        /// <summary>
        /// 销毁战斗管理器
        /// </summary>
        public void DestroyBattleManagerLogc()
        {
            // Pending effects and traps are released first. Then every unit in the alive, casemate
            // and dead collections goes back to the static pool that all battles share.
            EffectManagerLogic.ResetFromPool();
            TrapManagerLogic.ResetFromPool();

            //回收存活、辅助和死亡士兵对象
            foreach (var player in AlivePlayerDic.Values)
            {
                LogicPlayerObjectPool.Store(player);
            }
            AlivePlayerDic.Clear();
            foreach (var player in _casemateList)
            {
                LogicPlayerObjectPool.Store(player);
            }
            _casemateList.Clear();
            foreach (var player in DeadPlayerDic.Values)
            {
                LogicPlayerObjectPool.Store(player);
            }
            DeadPlayerDic.Clear();
            // The list is not created together with the class, so it is checked for null before it
            // is cleared.
            if (_alivePlayerList != null)
            {
                _alivePlayerList.Clear();
            }
            // After this, RedFirstPlayerIcon cannot be used. Timestamp, BattleState, IsTimeOver
            // and Instance keep their values until something sets them again.
            BattleInfo = null;
            _frameCount = 0;

        }

        /// <summary>
        /// 获取返回给服务器的战斗信息
        /// </summary>
        /// <returns></returns>
        public ResPveBattle GetResBattleInfo()
        {
            // BattleTime is in milliseconds: Timestamp in seconds times 1000, so a battle stopped
            // at 120 seconds reports 120000.
            ResPveBattle resBattleInfo = new ResPveBattle();
            //战斗持续的时间
            resBattleInfo.BattleTime = (long)(Timestamp * (Fix32)1000);

            if (BattleState == BattleState.Win)
            {
                
            }
            else if (BattleState == BattleState.Lose)
            {
                
            }

            return resBattleInfo;
        }

        /// <summary>
        /// 获取指定类型的总血量
        /// </summary>
        /// <param name="battleSide"></param>
        /// <returns></returns>
        public int GetAllPlayerHp(BattleSide battleSide)
        {
            // Only AlivePlayerList is summed, so dead units and casemates add nothing. A side with
            // no alive units gives 0.
            int hp = 0;
            foreach (var playerLogic in AlivePlayerList)
            {
                if (playerLogic.Entity.BattleSide != battleSide)
                    continue;
                hp += playerLogic.Entity.Hp;
            }
            return hp;
        }

        /// <summary>
        /// 检查蓝方是否是本己方
        /// </summary>
        public bool CheckBlueIsSelfSide(long selfSidePlayerUid)
        {
            return false;
        }

        /// <summary>
        /// 检查是否已经到达胜负判定时间，如果达到了，根据剩余的的战力来判断胜负，并设置 BattleState
        /// </summary>
        private void CheckAndSetBattleStateByTimeStamp()
        {
            //战斗未进行中，则不判断胜负
            if (BattleState != BattleState.Started)
                return;

            // Timestamp counts seconds, so 120 is the two-minute limit named in the log. The check
            // fires on the first frame at or past it.
            if (Timestamp >= (Fix32)120d)
            {
                // Records that the clock decided the result, not the wiping out of one side.
                IsTimeOver = true;
                Fix32 redLeftPowerFactor = GetLeftPowerFactor(BattleSide.Red);
                Fix32 blueLeftPowerFactor = GetLeftPowerFactor(BattleSide.Blue);
                // Ties go to red: if both sides keep 0.5 of their power, the state becomes Win.
                if (redLeftPowerFactor >= blueLeftPowerFactor)
                {
                    BattleState = BattleState.Win;
                }
                else
                {
                    BattleState = BattleState.Lose;
                }
                
                // Units are told the battle is over after the state is set here, whereas the
                // alive-count path tells them first.
                OnAllPlayerBattleOver();

                BattleLogicHelper.Log("战斗达到2分钟时间上线，胜利方：" + (BattleState == BattleState.Win ? "红方" : "蓝方"));
            }
        }

        /// <summary>
        /// 战斗结束时调用
        /// </summary>
        private void OnAllPlayerBattleOver()
        {
            // Only alive main units and casemates are notified; dead units are not.
            foreach (var playerLogic in AlivePlayerList)
            {
                playerLogic.OnBattleOver();
            }
            foreach (var playerLogic in CasemateList)
            {
                playerLogic.OnBattleOver();
            }
        }

        /// <summary>
        /// 根据当前存活的玩家数目判断是否已经结束了
        /// </summary>
        private void CheckAndSetBattleStateByAlive()
        {
            // Win when every alive unit is red, Lose when none is. For example, 3 alive units all
            // red gives Win, 0 red out of 2 gives Lose, and 2 red out of 5 leaves the battle
            // running. An empty dictionary with 0 red also counts as Win.
            int redAliveCount = GetAliveCount(BattleSide.Red);
            if (redAliveCount == AlivePlayerDic.Count)
            {
                // OnBattleOver runs while BattleState still reads Started, because the state is
                // assigned on the following line.
                OnAllPlayerBattleOver();
                BattleState = BattleState.Win;
            }
            else if (redAliveCount == 0)
            {
                OnAllPlayerBattleOver();
                BattleState = BattleState.Lose;
            }
        }

        /// <summary>
        /// 获取指定阵营的存活数目
        /// </summary>
        /// <param name="battleSide"></param>
        private int GetAliveCount(BattleSide battleSide)
        {
            // Counts matching units in AlivePlayerList, so dead units and casemates are never
            // counted.
            int count = 0;
            foreach (var playerLogic in AlivePlayerList)
            {
                if (playerLogic.Entity.BattleSide != battleSide)
                    continue;
                count++;
            }
            return count;
        }

        /// <summary>
        /// 获取指定战斗阵营的剩余战力百分比
        /// </summary>
        /// <param name="battleSide"> 指定阵营信息</param>
        /// <returns>剩余战力百分比</returns>
        private Fix32 GetLeftPowerFactor(BattleSide battleSide)
        {
            // The starting strength of dead units is added to the total, so losses lower the
            // ratio of living strength to the side's whole starting strength.
            Fix32 aliveTotalPower = Fix32.Zero;
            Fix32 totalPower = Fix32.Zero;
            // Dead units add only to the denominator, through their starting power.
            foreach (var playerLogic in DeadPlayerDic.Values)
            {
                if (playerLogic.Entity.BattleSide != battleSide)
                    continue;
                totalPower += playerLogic.Entity.PowerBegin;
            }
            foreach (var playerLogic in AlivePlayerList)
            {
                if (playerLogic.Entity.BattleSide != battleSide)
                    continue;
                // Each alive unit adds its current power to the numerator and its starting power
                // to the denominator.
                aliveTotalPower += playerLogic.Entity.Power;
                totalPower += playerLogic.Entity.PowerBegin;
            }
            // A side with no units at all gives zero, which avoids dividing by zero.
            if (totalPower == Fix32.Zero)
                return Fix32.Zero;
            // Example: red has two units that began at 100 power each. One is dead and the other
            // is at 40, so the result is 40 / 200 = 0.2.
            return aliveTotalPower / totalPower;
        }
    }
}
