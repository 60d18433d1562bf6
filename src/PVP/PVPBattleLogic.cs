/*
 * Plays back a PVP battle whose outcome is computed in full up front. Init builds the unit views,
 * starts the attackers walking, runs the battle model on the current PVP request and keeps its
 * per-turn army states in a static dictionary keyed by turn number. Once the data is ready and a
 * three-second pause has passed, OnUpdate fires unit skills every frame and advances one turn
 * every 0.8 seconds. Each turn hurts unit views, lowers both sides' morale and raises
 * OnPvpHpRefresh. The first missing turn number ends the battle and leaves the scene two seconds
 * later.
 */
namespace PVP
{
    using System.Collections.Generic;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.World;
    using Assets.CustomAssets.Scripts.View;
    using Com.Albetro.Cod.Protocol;
    using UFramework;
    using UnityEngine;

    public class PVPBattleLogic
    {
        private PVPViewInit _init;
        private WorldBattleModel.Logic _logic;
        /// <summary>
        /// Static so RemainPower can read it without an instance. Destroy clears it and sets it to
        /// null, so it holds data only between RunPVPLogic and Destroy.
        /// </summary>
        private static Dictionary<int, WorldBattleModel.Logic.TurnState> _turnData;

        private float _passTime;
        private float _internalTime = 0.8f;
        // 每回合军队损失带来的士气衰减百分比
        private float _attackerMissPowerPer = 1;
        /// <summary>
        /// Both morale values start at 1, and each turn subtracts that side's share of the larger
        /// whole-battle loss.
        /// </summary>
        private float _defencerMissPowerPer = 1;
        private bool _dataReady;
        private float waitTime = 3;
        private float waitPassTime;
        private int _turnIndex = 0;
        private bool _gameOver;

        public void Init(Transform unitRoot)
        {
            _init = new PVPViewInit();
            _init.Init(unitRoot);
            // Order matters: the views must exist before SimulateWalk moves them and before turn
            // playback looks units up by army id.
            SimulateWalk();
            RunPVPLogic();
        }

        private void RunPVPLogic()
        {
            ReqPvpBattle reqData = NoObjSingleton<WorldMapData>.Instance.CurrentPvpData;
            _logic = new WorldBattleModel.Logic(reqData, GdsManager.Instance);
            // The whole battle is simulated synchronously here, so playback afterwards only reads
            // the stored turn states.
            _logic.Start();
            ResPvpBattle res = _logic.GetResult();

            _turnData = _logic.GetTurnStates();
            Debug.Log("PVP回合数, " + _turnData.Count);

            _dataReady = true;
        }

        public void Destroy()
        {
            if (_logic != null)
            {
                _logic.EndAndClean();
                _logic = null;
            }
            if (_turnData != null)
            {
                _turnData.Clear();
                _turnData = null;
            }
        }

        public void SimulateWalk()
        {
            foreach (var unit in _init.AttackerUnitMap.Values)
            {
                unit.MoveForward(5f);
            }
        }

        public void OnUpdate(float deltaTime)
        {
            if (!_dataReady || _gameOver)
            {
                return;
            }

            waitPassTime += deltaTime;
            if (waitPassTime < waitTime)
            {
                return;
            }
            // Setting the timer far above waitTime makes every later frame pass this check, so the
            // three-second pause happens only once.
            waitPassTime = 10000;

            OnRpgSkillUpdate(deltaTime);

            OnTurnUpdate(deltaTime);
        }

        private void OnTurnUpdate(float deltaTime)
        {
            _passTime += deltaTime;

            if (_passTime < _internalTime)
            {
                return;
            }

            // Time beyond the interval is dropped, so a long frame advances at most one turn. The
            // index is incremented before use, so the first turn played is 1.
            _passTime = 0;
            _turnIndex++;

            // Turns are expected to be numbered without gaps; the first absent number ends
            // playback.
            if (!_turnData.ContainsKey(_turnIndex))
            {
                Debug.Log("PVP战斗结束");
                _gameOver = true;
                OnGameOver();
                return;
            }

            Turn(_turnIndex);
        }

        // 处理每个回合

        private void Turn(int turnIndex)
        {
            Debug.Log("============== >>>> 第" + turnIndex + "回合");
            float[] turnAttack = TurnMissPower(turnIndex, WorldBattleModel.Side.Attack);
            float[] turnDefend = TurnMissPower(turnIndex, WorldBattleModel.Side.Defend);

            float attackTurnMissPower = turnAttack[0];
            float defendTurnMissPower = turnDefend[0];

            float attackRemain = turnAttack[1];
            float defendRemain = turnDefend[1];

            // Both totals cover the whole battle, not only this turn, and are recomputed every
            // turn.
            float aTotalPower = TotalPower(WorldBattleModel.Side.Attack);
            float dTotalPower = TotalPower(WorldBattleModel.Side.Defend);

            // The larger of the two total losses, so the side that loses more ends with morale
            // near 0.
            float largerTotalLoss = aTotalPower > dTotalPower ? aTotalPower : dTotalPower;

            // Example: whole-battle losses of 1000 (attack) and 400 (defence) give a divisor of
            // 1000. A turn where the attacker loses 250 and the defender 100 then drops morale by
            // 0.25 and 0.1. Zero total loss on both sides leaves morale unchanged and avoids
            // dividing by zero.
            if (largerTotalLoss > 0)
            {
                _attackerMissPowerPer -= attackTurnMissPower / largerTotalLoss;
                _defencerMissPowerPer -= defendTurnMissPower / largerTotalLoss;
            }

            Debug.Log("本轮攻击方战斗力损失, " + attackTurnMissPower + ", 防御方战斗力损失, " + defendTurnMissPower);
            Debug.Log("攻击方总战斗力损失, " + aTotalPower + ", 防御方总战斗力损失, " + dTotalPower);
            Debug.Log("--------- 双方士气值 " + _attackerMissPowerPer + "," + _defencerMissPowerPer);
            if (PvpEvent.OnPvpHpRefresh != null)
            {
                PvpEvent.OnPvpHpRefresh((int)attackRemain, (int)defendRemain, _attackerMissPowerPer, _defencerMissPowerPer);
            }
        }

        /// <summary>
        /// Returns two values for one side in one turn: index 0 is the power lost since the
        /// previous turn, and index 1 is the power still left. Both are summed as ArmsData.Power
        /// times troop count. It also calls Hurt on each unit whose troops are below their starting
        /// total, passing the remaining fraction.
        /// </summary>
        private float[] TurnMissPower(int turnIndex, WorldBattleModel.Side side)
        {
            WorldBattleModel.Logic.TurnState turnState = _turnData[turnIndex];
            List<WorldBattleModel.Logic.ArmyState> armyStates = turnState.Armys[side];

            // 该回合 队伍的战力损失 还剩余的战斗力
            float missTotalPower = 0;
            int index = -1;

            float remainTotalPower = 0f;
            foreach (WorldBattleModel.Logic.ArmyState state in armyStates)
            {
                // The index is advanced before the skip below so it stays aligned with the army's
                // position in the list, which is how the previous turn's entry is found.
                index++;
                Dictionary<int, PVPBattleUnit> map = side == WorldBattleModel.Side.Attack ? _init.AttackerUnitMap : _init.DefenderUnitMap;
                if (!map.ContainsKey(state.Id))
                {
                    EDebug.LogError("PVP战斗单位中没有这个ArmyId" + state.Id);
                    continue;
                }

                PVPBattleUnit unit = map[state.Id];

                int tempTotalArmyCount = unit.TotalArmyCount;

                // 因为回合数是从1开始的 所以如果不是第一回合 则需要从上个回合数据拿数据
                if (turnIndex > 1)
                {
                    WorldBattleModel.Logic.TurnState lastTurnState = _turnData[turnIndex - 1];
                    List<WorldBattleModel.Logic.ArmyState> lastArmyStates = lastTurnState.Armys[side];
                    // Relies on each turn listing a side's armies in the same order.
                    tempTotalArmyCount = lastArmyStates[index].Remain;
                }

                int missCount = tempTotalArmyCount - state.Remain;
                Debug.Log(side + "," + state.Id + ", 剩余 " + state.Remain + " 总数 ," + unit.TotalArmyCount + ", 损失 " + missCount);
                // Example: 150 of 200 troops remain, so Hurt receives 0.75.
                if (state.Remain != unit.TotalArmyCount)
                {
                    float lastPer = (float)state.Remain / unit.TotalArmyCount;
                    unit.Hurt(lastPer);
                }

                ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(state.Id);
                missTotalPower += armsData.Power * missCount;

                remainTotalPower += armsData.Power * state.Remain;
            }
            return new[] { missTotalPower, remainTotalPower };
        }

        /// <summary>
        /// Sums ArmsData.Power times remaining troops over the side's armies in the given turn and
        /// truncates to int. It needs _turnData to be loaded.
        /// </summary>
        public static int RemainPower(int turnIndex, WorldBattleModel.Side side)
        {
            WorldBattleModel.Logic.TurnState turnState = _turnData[turnIndex];
            List<WorldBattleModel.Logic.ArmyState> armyStates = turnState.Armys[side];
            float remainTotalPower = 0f;
            foreach (WorldBattleModel.Logic.ArmyState state in armyStates)
            {
                ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(state.Id);
                remainTotalPower += armsData.Power * state.Remain;
            }
            return (int)remainTotalPower;
        }

        /// <summary>
        /// Sums (TotalArmyCount - Remain) times Power for each of the side's armies found in the
        /// unit map. It uses the turn stored under key Count - 2; with six stored turns that is key
        /// 4.
        /// </summary>
        public float TotalPower(WorldBattleModel.Side side)
        {
            int index = _turnData.Count - 2;
            WorldBattleModel.Logic.TurnState turnState = _turnData[index];
            List<WorldBattleModel.Logic.ArmyState> armyStates = turnState.Armys[side];

            Dictionary<int, PVPBattleUnit> map = side == WorldBattleModel.Side.Attack ? _init.AttackerUnitMap : _init.DefenderUnitMap;

            float missTotalPower = 0;
            foreach (WorldBattleModel.Logic.ArmyState state in armyStates)
            {
                if (!map.ContainsKey(state.Id))
                {
                    EDebug.LogError("PVP战斗单位中没有这个ArmyId" + state.Id);
                    continue;
                }

                PVPBattleUnit unit = map[state.Id];
                ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(state.Id);
                missTotalPower += (unit.TotalArmyCount - state.Remain) * armsData.Power;
            }
            return missTotalPower;
        }

        /// <summary>
        /// Each call rebuilds the live-unit lists, so units marked dead since the last frame stop
        /// firing.
        /// </summary>
        private void OnRpgSkillUpdate(float deltaTime)
        {
            foreach (PVPBattleUnit pvpBattleUnit in _init.LiveAttackerUnitMap)
            {
                pvpBattleUnit.RunArpgSkill(deltaTime, OnRunSkillAction);
            }

            foreach (PVPBattleUnit pvpBattleUnit in _init.LiveDefenderUnitMap)
            {
                pvpBattleUnit.RunArpgSkill(deltaTime, OnRunSkillAction);
            }
        }

        /// <summary>
        /// Random.Range with int arguments excludes the upper bound, so the index is always a valid
        /// position in the live list.
        /// </summary>
        private void OnRunSkillAction(PVPBattleUnit unit)
        {
            List<PVPBattleUnit> dir = unit.Side == PVPBattleSide.Attacker ? _init.LiveDefenderUnitMap : _init.LiveAttackerUnitMap;
            if (dir.Count == 0)
            {
                return;
            }
            int index = UnityEngine.Random.Range(0, dir.Count);
            unit.Fire(dir[index]);
        }

        /// <summary>
        /// The class is not a MonoBehaviour, so the delayed exit runs through a utility coroutine
        /// starter.
        /// </summary>
        private void OnGameOver()
        {
            Utility.UtilityStartCoroutine(ExitPVPScene());
        }

        private System.Collections.IEnumerator ExitPVPScene()
        {
            yield return new WaitForSeconds(2);
            CommonViewUtil.PvpSceneBack();
        }
    }
}
