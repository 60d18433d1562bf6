/*
 * Moves one unit each logic tick in two independent modes kept as flags: straight along the
 * entity's Forward, and toward CurrentMoveToTarget until within a stop distance.
 * InitPlayerMoveLogic must bind the owning PlayerLogic before any update. UpdatePlayerMoveLogic
 * applies forward movement first and target movement second, so both can add displacement in the
 * same tick. ResetFromPool clears the binding and the flags for reuse.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule
{
    public class PlayerMoveLogic
    {
        private PlayerLogic _playerLogic;
        private bool _isMoveForward; //是否向前移动，这里是向着服务器传来的朝向方向走
        private bool _isMoveToTarget;  //是否走到目标,这里是向着服务器传来的敌方目标对象走
        private FixedMath.Fix32 _stopDistance; //停止距离


        public void ResetFromPool()
        {
            _playerLogic = null;
            _isMoveToTarget = false;
            _isMoveForward = false;
            _stopDistance = FixedMath.Fix32.Zero;
        }

        public void InitPlayerMoveLogic(PlayerLogic playerLogic)
        {
            _playerLogic = playerLogic;
        }

        public void UpdatePlayerMoveLogic()
        {
            UpdateMoveForward();
            UpdateMoveToTarget();
        }

        public bool IsMoving()
        {
            return _isMoveForward || _isMoveToTarget;
        }

        public void StopMove()
        {
            EndMoveForward();
            EndMoveToTarget();
        }

        public void BeginMoveForward()
        {
            _isMoveForward = true;
        }

        private void UpdateMoveForward()
        {
            if (_isMoveForward == false)
            {
                return;
            }

            var playerEntityLogic = _playerLogic.Entity;
            // Displacement per tick is heading × speed × tick length; for example, Forward
            // (1,0,0), MoveSpeed 1.5 and LogicDelta 0.1 move X by 0.15.
            playerEntityLogic.Position += playerEntityLogic.Forward * playerEntityLogic.MoveSpeed * BattleManagerLogic.LogicDelta;
        }

        public void EndMoveForward()
        {
            _isMoveForward = false;
        }

        /// <summary>
        /// With no target, or a dead one, it refuses to start and clears any earlier chase.
        /// Otherwise it stores the stop distance checked each tick.
        /// </summary>
        public void BeginMoveToTarget(FixedMath.Fix32 stopDitance) //一直向目标移动，直到最终停止距离为止
        {
            if (_playerLogic.Entity.CurrentMoveToTarget == null || _playerLogic.Entity.CurrentMoveToTarget.Entity.IsDead)
            {
                _isMoveToTarget = false;
                return;
            }

            _isMoveToTarget = true;
            _stopDistance = stopDitance;
        }

        private void UpdateMoveToTarget()
        {
            if (_isMoveToTarget == false)
            {
                return;
            }

            var playerEntityLogic = _playerLogic.Entity;

            if (playerEntityLogic.CurrentMoveToTarget == null || playerEntityLogic.CurrentMoveToTarget.Entity.IsDead)
            {
                _isMoveToTarget = false;
                return;
            }

            // Compares squared values to avoid a square root. For example, stop distance 2 with
            // the target 1.5 away gives 2.25 ≤ 4, so the chase ends.
            if (FixedMath.Vector3F.DistanceSquared(playerEntityLogic.CurrentMoveToTarget.Entity.Position, playerEntityLogic.Position) <= _stopDistance*_stopDistance)
            {
                _isMoveToTarget = false;
                return;
            }

            // Re-aims every tick at the target's current position. The direction is flattened to y
            // = 0 and normalized, so the step length depends only on speed, not on how far away
            // the target is.
            playerEntityLogic.Forward = playerEntityLogic.CurrentMoveToTarget.Entity.Position - playerEntityLogic.Position; //给出朝向
            playerEntityLogic.Forward.y = FixedMath.Fix32.Zero;
            playerEntityLogic.Forward = playerEntityLogic.Forward.Normalized;
            playerEntityLogic.Position += playerEntityLogic.Forward*playerEntityLogic.MoveSpeed*BattleManagerLogic.LogicDelta;
        }
        
        public void EndMoveToTarget()
        {
            _isMoveToTarget = false;
        }
    }
}
