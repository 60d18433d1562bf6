/*
 * Moves a unit for a fixed time in a given direction with a NavMeshAgent that stays disabled
 * except while moving. MoveToTarget starts a move and plays the move animation on both animators.
 * OnUpdate must then be called each frame with the unit's position to steer and time the move.
 * When the time runs out it stops the agent, returns to idle and runs the caller's callback once.
 */
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using System;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule;
using UnityEngine;
using UnityEngine.AI;

namespace PVE.VIEW
{
    public class PVEPlayerViewMove
    {

        //导航组件
        private NavMeshAgent _navMeshAgent;

        private PVEPlayerViewAnimator _animator;
        
        //移动移动中移动信息

        private bool _isMove;

        private Action _onMoveStopAction;

        private float _moveNeedTime;

        private float _movePassTime;

        private Vector3 _walkDir;

        public PVEPlayerViewMove()
        {
            
        }

        public void Init(float moveSpeed, NavMeshAgent navMeshAgent, PVEPlayerViewAnimator animator)
        {
            _animator = animator;
            _navMeshAgent = navMeshAgent;
            // Each unit gets a random offset in [-0.5, 0.5] added to the base speed. A result at
            // or below zero is raised to 0.1: for example, base 0.3 with offset -0.4 gives -0.1,
            // which becomes 0.1.
            float speed = moveSpeed + UnityEngine.Random.Range(-0.5f, 0.5f);
            if (speed <= 0f)
                speed = 0.1f;
            _navMeshAgent.speed = speed;
            _navMeshAgent.enabled = false;
        }

        public void MoveToTarget(Vector3 dir, float walkTime, Action onMoveStopAction)
        {
            _navMeshAgent.enabled = true;

            // If a path is still pending, the call returns after enabling the agent, without
            // recording the new direction, time or callback.
            if (_navMeshAgent.pathPending)
            {
                return;
            }

            _walkDir = dir;

            _onMoveStopAction = onMoveStopAction;

            _isMove = true;

            _movePassTime = 0f;

            _moveNeedTime = walkTime;

            _navMeshAgent.isStopped = false;

            //播放移动动画
            _animator.CrossFade(AnimatorType.Both, PVEPlayerViewAnimator.MoveNameHash);
        }

        public void OnUpdate(Vector3 selfPosition)
        {
            if (_isMove)
            {
                if (_navMeshAgent.enabled && !_navMeshAgent.pathPending)
                {
                    // Aims one unit ahead along the direction on every frame, so the agent keeps
                    // heading that way while the navmesh keeps it on walkable ground.
                    Vector3 pos = selfPosition + _walkDir * 1f;
                    _navMeshAgent.SetDestination(pos);
                }

                _movePassTime += Time.deltaTime;
                // Time adds up from frame deltas, so the move ends on the first frame after
                // walkTime has passed, not exactly at it.
                if (_movePassTime > _moveNeedTime)
                {
                    // StopMove runs before the callback, so the callback sees the unit already
                    // idle and may start a new move.
                    StopMove();
                    if (_onMoveStopAction != null)
                    {
                        _onMoveStopAction();
                    }
                }
            }
        }

        private void StopMove()
        {
            _isMove = false;

            _navMeshAgent.isStopped = true;

            //播放IDLE动画
            _animator.CrossFade(AnimatorType.Both, PVEPlayerViewAnimator.IdleNameHash);

            // The agent is disabled last, returning it to the state Init left it in.
            _navMeshAgent.enabled = false;
        }
    }
}
