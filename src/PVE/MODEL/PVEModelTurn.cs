/*
 * Runs the turn structure of a battle as a chain of completion callbacks. Run triggers BattleStart
 * skills, then Turn checks whether either side is wiped out. If not, OnTurnStart raises the turn
 * count, reorders heroes, runs TurnStart skills and hands the round to PVEModelAction, whose
 * completion calls Turn again. The battle-over event fires with false when Red is wiped out or the
 * turn cap is reached, and with true when Blue is wiped out. Both this class's PVESkillBuffer and
 * the action's own buffer only finish through OnUpdate, so it must keep being called for the chain
 * to advance.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using FixedMath;

namespace PVE.MODEL
{
    public class PVEModelTurn
    {
        private PVEModelData _data;

        private PVEModelAction _action;

        private PVESkillBuffer _skillBuffer;
        
        /// <summary>
        /// 战斗开始要触发的技能列表
        /// </summary>
        private List<PVESkillModel> _triggerSkillList;

        /// <summary>
        /// 当前回合数
        /// </summary>
        public int TurnCount { get; private set; }

        public PVEModelTurn()
        {
        }

        public void Init(PVEModelData data)
        {
            _data = data;
            _action = new PVEModelAction();
            _action.Init(_data);
            _skillBuffer = new PVESkillBuffer();
            _skillBuffer.Init(_data);
        }

        public void Run()
        {
            // Reset here, so a fresh Run starts counting from turn 1.
            TurnCount = 0;
            OnBattleStart();
        }

        /// <summary>
        /// 显示队伍，选择技能，释放战斗开始时的技能
        /// </summary>
        private void OnBattleStart()
        {
            // Turn is the callback, so the first wipe-out check happens only after all BattleStart
            // skills finish.
            RunSkillList(PVESkillTriggerTiming.BattleStart, Turn);
        }

        /// <summary>
        /// 计算是否当前可以进行回合开始
        /// </summary>
        private void Turn()
        {
            // When CanTurn is false it has already raised the battle-over event, and the callback
            // chain simply ends.
            if (CanTurn)
            {
                OnTurnStart();
            }
        }

        /// <summary>
        /// 回合开始
        /// </summary>
        private void OnTurnStart()
        {
            // The cap is checked before the increment. With TurnMax 15, turns 1 to 15 run, and the
            // next call ends the battle as a loss.
            if (TurnCount >= PVEModelSettings.TurnMax)
            {
                if(PVEEventHelper.OnPVEBattleOverAction != null)
                    PVEEventHelper.OnPVEBattleOverAction(false);
                return;
            }
            TurnCount++;
            BattleLogicHelper.Log($"================================================第   {TurnCount}   回合开始==========================================");
            BattleLogicHelper.Log("英雄以及速度 : ");
            foreach (var heroModel in _data.AllHeroList)
            {
                if (!heroModel.Entity.IsDead)
                {
                    BattleLogicHelper.Log(
                        $"{heroModel.Entity.PveHeroInfo.Id}, Speed : {(int)heroModel.Entity.Speed}, PositionIndex : {heroModel.Entity.PositionIndex} , BattleSide : {heroModel.Entity.BattleSide}");
                }
            }
            // Sorted before TurnStart skills are selected, so they are picked in speed order.
            // OnTurnAction sorts once more after those skills finish.
            _data.TurnActionOrder();    // 出手顺序重新排序
            RunSkillList(PVESkillTriggerTiming.TurnStart, OnTurnAction);

        }

        /// <summary>
        /// 回合开始时候触发技能完毕，挨个输出
        /// </summary>
        private void OnTurnAction()
        {
            _data.TurnActionOrder();

            // 日志
            BattleLogicHelper.Log("英雄本次回合的出手顺序是 : ");
            for (int i = 0; i < _data.AllHeroList.Count; i++)
            {
                PVEHeroModel hero = _data.AllHeroList[i];
                if(hero.Entity.IsDead) continue;
                BattleLogicHelper.Log(hero.Entity.PveHeroInfo.Id);
            }
            for (int i = 0; i < _data.AllHeroList.Count; i++)
            {
                PVEHeroModel heroModel = _data.AllHeroList[i];
                // Called on every hero, dead ones included, before the round starts.
                heroModel.Entity.ClearActionFirst();
            }
            // Turn is passed as the done callback, which closes the loop into the next round's
            // check.
            _action.Run(Turn);
        }

        /// <summary>
        /// 帧刷新
        /// </summary>
        /// <param name="delta"></param>
        public void OnUpdate(Fix32 delta)
        {
            _action.OnUpdate(delta);
            // Null after OnDestroy; the action driver is ticked first.
            _skillBuffer?.OnUpdate(delta);
        }

        /// <summary>
        /// 检测本回合是否应该停止
        /// 返回true，继续
        /// 返回false，停止
        /// </summary>
        private bool CanTurn
        {
            get
            {
                // Red is checked first, so if both sides are wiped out at once the result is a
                // loss.
                bool isRedKillAll = CheckKillAll(BattleSide.Red);
                if (isRedKillAll)
                {
                    BattleLogicHelper.Log("我方被杀光");
                    if(PVEEventHelper.OnPVEBattleOverAction != null)
                        PVEEventHelper.OnPVEBattleOverAction(false);
                    return false;
                }
                bool isBlueKillAll = CheckKillAll(BattleSide.Blue);
                if (isBlueKillAll)
                {
                    BattleLogicHelper.Log("敌方被杀光");
                    if(PVEEventHelper.OnPVEBattleOverAction != null)
                        PVEEventHelper.OnPVEBattleOverAction(true);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 执行技能列表
        /// </summary>
        /// <param name="timing"></param>
        private void RunSkillList(PVESkillTriggerTiming timing, System.Action doneAction)
        {
            // 查找需要触发的技能列表
            _triggerSkillList = new List<PVESkillModel>();
            // A new list is built on each call. Null and dead heroes are skipped, and at most one
            // skill per hero is added, in AllHeroList order.
            foreach (var playerLogic in _data.AllHeroList)
            {
                if (playerLogic == null || playerLogic.Entity.IsDead)
                {
                    continue;
                }
                PVESkillModel skillLogic = playerLogic.Skill.SelectSkill(timing);
                if (skillLogic != null)
                {
                    _triggerSkillList.Add(skillLogic);
                }
            }

            if (timing == PVESkillTriggerTiming.BattleStart)
            {
                BattleLogicHelper.Log($"战斗开始的时候触发的技能个数 {_triggerSkillList.Count}");
            }
            else if(timing == PVESkillTriggerTiming.TurnStart)
            {
                BattleLogicHelper.Log($"回合开始的时候触发的技能个数 {_triggerSkillList.Count}");
            }

            // An empty array is passed as well; the done action is expected to come back through
            // the buffer.
            _skillBuffer.Run(_triggerSkillList.ToArray(), doneAction);
        }

        /// <summary>
        /// 检测这方是否已经被杀光
        /// </summary>
        /// <param name="side"></param>
        /// <returns></returns>
        private bool CheckKillAll(BattleSide side)
        {
            foreach (var playerLogic in _data.AllHeroList)
            {
                // A side with no heroes at all counts as wiped out, because the loop never finds a
                // living one.
                if (playerLogic.Entity.BattleSide == side && !playerLogic.Entity.IsDead)
                {
                    return false;
                }
            }
            return true;
        }

        public void OnDestroy()
        {
            _data = null;
            _action = null;
            _skillBuffer = null;
            _triggerSkillList = null;
        }
    }
}
