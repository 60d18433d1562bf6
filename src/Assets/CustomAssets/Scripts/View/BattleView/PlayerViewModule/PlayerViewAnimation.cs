/*
 * Wraps a player's body and weapon Animators. It finds them under the PlayerView, cross-fades
 * states on either or both, sets float parameters only where they exist, and remembers the last
 * state hash sent to each. CheckAndReturnIdle and StopMove use those remembered hashes to decide
 * whether the body must go back to Idle, so every state change should go through CrossFade.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public class PlayerViewAnimation
    {
        private PlayerView _playerView;
        private Animator _bodyAnimator;
        private Animator _weaponAnimator;

        /// <summary>
        /// Last state hash requested for each animator, recorded even when that animator is
        /// missing.
        /// </summary>
        private int _bodyPlayedNameHash;
        private int _weaponPlayedNameHash;

        /// <summary>
        /// Hashes computed once and reused by the action states and the methods below.
        /// </summary>
        public static readonly int IdleNameHash = Animator.StringToHash("Idle");
        public static readonly int MoveNameHash = Animator.StringToHash("Move");
        public static readonly int AttackNameHash = Animator.StringToHash("Attack");
        public static readonly int DieNameHash = Animator.StringToHash("Die");
        public static readonly int PrepareNameHash = Animator.StringToHash("Prepare");
        public static readonly int PrepareOverNameNash = Animator.StringToHash("Reback");

        public static readonly int MoveModNameHash = Animator.StringToHash("MoveMod");
        public static readonly int ShootModNameHash = Animator.StringToHash("ShootMod");
        public static readonly int DeadModNameHash = Animator.StringToHash("DeadMod");

        public void InitPlayerViewAmimation(PlayerView playerView)
        {
            _playerView = playerView;
            var animators = _playerView.GetComponentsInChildren<Animator>();
            // With two animators, each must be named body or weapon after trimming. With one, it
            // is treated as the body, and weapon calls only update the remembered hash. Zero
            // animators, or more than two, only log an error.
            if (animators.Length == 2)
            {
                for (int i = 0; i < animators.Length; i++)
                {
                    if (animators[i].gameObject.name.Trim() == "body")
                    {
                        _bodyAnimator = animators[i];
                    }
                    else if (animators[i].gameObject.name.Trim() == "weapon")
                    {
                        _weaponAnimator = animators[i];
                    }
                    else
                    {
                        EDebug.LogError("对象" + playerView.gameObject.name + "Animator组件名称错误");
                    }
                }
            }
            else if (animators.Length == 1)
            {
                _bodyAnimator = animators[0];
            }
            else
            {
                if (animators.Length == 0)
                {
                    EDebug.LogError("对象" + playerView.gameObject.name + "缺少Animator组件");
                }
                if (animators.Length > 2)
                {
                    EDebug.LogError("对象" + playerView.gameObject.name + "Animator组件过多");
                }
            }
            // When the body defines ShootMod, it gets 0, 1 or 2 at random, since integer
            // Random.Range excludes its upper bound.
            if (_bodyAnimator != null && HaveParameter(_bodyAnimator, ShootModNameHash))
            {
                _bodyAnimator.SetFloat(ShootModNameHash, UnityEngine.Random.Range(0, 3));
            }
        }

        /// <summary>
        /// Layer 0 is used throughout, and the default blend is 0.1 seconds.
        /// </summary>
        public void CrossFade(AnimatorType animatorType, int stateNameHash, float transitionDuration = 0.1f)
        {
            if (animatorType == AnimatorType.Body)
            {
                if (_bodyAnimator != null)
                {
                    _bodyAnimator.CrossFade(stateNameHash, transitionDuration, 0);
                }
                _bodyPlayedNameHash = stateNameHash;
            }
            else if (animatorType == AnimatorType.Weapon)
            {
                if (_weaponAnimator != null)
                {
                    _weaponAnimator.CrossFade(stateNameHash, transitionDuration, 0);
                }
                _weaponPlayedNameHash = stateNameHash;
            }
            else if (animatorType == AnimatorType.Both)
            {
                if (_bodyAnimator != null)
                {
                    _bodyAnimator.CrossFade(stateNameHash, transitionDuration, 0);
                }
                if (_weaponAnimator != null)
                {
                    _weaponAnimator.CrossFade(stateNameHash, transitionDuration, 0);
                }
                _bodyPlayedNameHash = stateNameHash;
                _weaponPlayedNameHash = stateNameHash;
            }
        }

        /// <summary>
        /// Linear scan over the animator's parameters, comparing name hashes.
        /// </summary>
        private bool HaveParameter(Animator animator, int parameterId)
        {
            foreach (var param in animator.parameters)
            {
                if (param.nameHash == parameterId)
                {
                    return true;
                }
            }
            return false;
        }

        public void SetAnimatorFloat(int paramNameHash, float param)
        {
            //武器动画机
            if (_weaponAnimator != null && HaveParameter(_weaponAnimator, paramNameHash))
            {
                _weaponAnimator.SetFloat(paramNameHash, param);
            }
            //身体动画机
            if (_bodyAnimator != null && HaveParameter(_bodyAnimator, paramNameHash))
            {
                _bodyAnimator.SetFloat(paramNameHash, param);
            }
        }

        public void UpdatePlayerAnimation()
        {
            //更新动画参数
            var currentSpeed = _playerView.PlayerViewMove.GetCurrentSpeedFactor();
            // When the body defines MoveMod, it follows the movement speed factor on each call.
            if (HaveParameter(_bodyAnimator, MoveModNameHash))
            {
                _bodyAnimator.SetFloat(MoveModNameHash, currentSpeed);
            }
        }

        public void CheckAndReturnIdle()
        {
            var bodyAniState = _bodyAnimator.GetCurrentAnimatorStateInfo(0);
            // Nothing to do once Idle was the last body request.
            if (_bodyPlayedNameHash == IdleNameHash)
            {
                return;
            }
            // Only a non-looping clip that has played through returns to Idle. For example,
            // normalizedTime 1.02 on a one-shot skill clip triggers it, while a looping Move never
            // does.
            if (!bodyAniState.loop && bodyAniState.normalizedTime >= 1.0f)
            {
                CrossFade(AnimatorType.Body, IdleNameHash);
            }
        }

        public void StopMove()
        {
            // Only a body last told to play Move is sent back to Idle; other animations are left
            // running.
            if (_bodyPlayedNameHash == MoveNameHash)
            {
                CrossFade(AnimatorType.Body, IdleNameHash);
            }
        }
    }
}
