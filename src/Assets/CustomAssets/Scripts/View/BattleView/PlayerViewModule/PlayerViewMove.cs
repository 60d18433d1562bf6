/*
 * Drives a unit's movement through its NavMeshAgent. InitPlayerViewMove must run first: it fetches
 * the agent and sets its speed from the unit's MoveSpeed scaled by the battle AxisLen.
 * MoveToTarget and StopMove toggle the agent's isStopped flag and keep the trail particles and
 * move animation in step with it, while IsMoving and GetCurrentSpeedFactor read the agent's state
 * back.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.AI;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public class PlayerViewMove
    {
        private PlayerView _playerView;

        private NavMeshAgent _navMeshAgent;

        public void InitPlayerViewMove(PlayerView playerView)
        {
            _playerView = playerView;
            _navMeshAgent = _playerView.GetComponent<NavMeshAgent>();
            _navMeshAgent.speed = playerView.PlayerTeamView.PlayerLogic.Entity.MoveSpeed * Singleton<BattleSetting>.Instance.AxisLen;
            // Casemate units are not enabled here, so their agent keeps whatever enabled state the
            // component already had.
            if (_playerView.PlayerTeamView.PlayerLogic.Entity.PlayerType != Model.BattleModel.PlayerType.Casemate)
            {
                _navMeshAgent.enabled = true;
            }
        }

        /// <summary>
        /// 移动到目标位置
        /// </summary>
        public void MoveToTarget(Vector3 target)
        {
            // A new destination is dropped, not queued, while the agent is still computing a
            // previous path.
            if (_navMeshAgent.pathPending)
            {
                return;
            }

            _navMeshAgent.isStopped = false;
            _navMeshAgent.SetDestination(target);
            if (_playerView.TrailController != null)
            {
                _playerView.TrailController.BeginTail();
            }
        }

        public float GetCurrentSpeedFactor()
        {
            // Ratio of actual to configured speed. With MoveSpeed 2 and AxisLen 1.5 the agent
            // speed is 3, so a velocity of 1.5 gives 0.5.
            return _navMeshAgent.velocity.magnitude / (_playerView.PlayerTeamView.PlayerLogic.Entity.MoveSpeed * Singleton<BattleSetting>.Instance.AxisLen);
        }

        public bool IsMoving()
        {
            // Reads the stop flag, not the velocity, so it stays true after arrival until StopMove
            // runs.
            return !_navMeshAgent.isStopped;
        }

        public void StopMove()
        {
            if (!_navMeshAgent.enabled)
            {
                return;
            }

            // Returning here keeps the stop animation and trail end from firing twice for one
            // stop.
            if (_navMeshAgent.isStopped)
            {
                return;
            }

            _navMeshAgent.isStopped = true;
            _playerView.PlayerViewAnimation.StopMove();
            if (_playerView.TrailController != null)
            {
                _playerView.TrailController.EndTail();
            }
        }
    }
}
