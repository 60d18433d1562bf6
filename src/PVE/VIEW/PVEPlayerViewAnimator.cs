/*
 * Wraps the one or two Animator components under a unit's model so callers can play states and set
 * float parameters by hash without checking what each controller contains. Init must run first. It
 * sorts the animators it finds into body and weapon slots, logs setup problems and picks a random
 * shoot mode. After that, CrossFade and SetAnimatorFloat silently skip any animator that is absent
 * or lacks the requested state or parameter, so one call can drive models with or without a
 * separate weapon animator.
 */
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEPlayerViewAnimator
    {
        //人物状态
        //idle
        public static readonly int IdleNameHash = Animator.StringToHash("Idle");
        //move
        public static readonly int MoveNameHash = Animator.StringToHash("Move");
        //attack
        public static readonly int AttackNameHash = Animator.StringToHash("Attack");
        //die
        public static readonly int DieNameHash = Animator.StringToHash("Die");
        //prepare
        public static readonly int PrepareNameHash = Animator.StringToHash("Prepare");
        //prepare-over
        public static readonly int PrepareOverNameNash = Animator.StringToHash("Reback");

        //变量:移动方式
        public static readonly int MoveModNameHash = Animator.StringToHash("MoveMod");
        //设置三种攻击方式，随机取一个值
        public static readonly int ShootModNameHash = Animator.StringToHash("ShootMod");

        //变量:死亡方式
        public static readonly int DeadModNameHash = Animator.StringToHash("DeadMod");

        /// <summary>
        /// Null when Init found no usable animator; when only one animator is found, it is taken as
        /// the body whatever its object name.
        /// </summary>
        private Animator _bodyAnimator;
        /// <summary>
        /// Set only when exactly two animators exist and one sits on an object named "weapon";
        /// otherwise it stays null and weapon calls do nothing.
        /// </summary>
        private Animator _weaponAnimator;

        public PVEPlayerViewAnimator()
        {
            
        }

        public void Init(Transform trans)
        {
            Animator[] Animators = trans.GetComponentsInChildren<Animator>();
            // With two animators, their objects must be named "body" and "weapon"; any other name
            // is logged and that animator is left unassigned.
            if (Animators.Length == 2)
            {
                for (int i = 0; i < Animators.Length; i++)
                {
                    if (Animators[i].gameObject.name == "body")
                        _bodyAnimator = Animators[i];
                    else if (Animators[i].gameObject.name == "weapon")
                        _weaponAnimator = Animators[i];
                    else
                    {
                        EDebug.LogError("对象" + trans.name + "Animator组件名称错误");
                    }
                }
            }
            else if(Animators.Length == 1)
            {
                _bodyAnimator = Animators[0];
            }
            else
            {
                // Zero or more than two animators only log an error, and both slots keep whatever
                // they held before.
                if(Animators.Length == 0)
                {
                    EDebug.LogError("对象" + trans.name + "缺少Animator组件");
                }
                if (Animators.Length > 2)
                {
                    EDebug.LogError("对象" + trans.name + "Animator组件过多");
                }
            }

            // An animator without a controller is still kept, so later state and parameter checks
            // on it find nothing and those calls are skipped.
            if(_bodyAnimator != null && _bodyAnimator.runtimeAnimatorController == null)
            {
                EDebug.LogError(string.Format("{0} 模型在Body下Animator组件缺少controller, 请美术查一下", trans.name));
            }
            if(_weaponAnimator != null && _weaponAnimator.runtimeAnimatorController == null)
            {
                EDebug.LogError(string.Format("{0} 模型在Weapon下Animator组件缺少controller, 请美术查一下", trans.name));
            }


            // The int overload of Random.Range excludes its upper bound, so the shoot mode is 0, 1
            // or 2, stored as a float. Models whose body controller lacks the parameter are left
            // alone.
            if (_bodyAnimator != null && HaveParameter(_bodyAnimator, ShootModNameHash))
            {
                _bodyAnimator.SetFloat(ShootModNameHash, UnityEngine.Random.Range(0, 3));
            }

        }

        /// <summary>
        /// Only layer 0 is checked for the state, and a hash missing there is skipped with no log,
        /// so a wrong state name shows only as no change in animation. With Both, body and weapon
        /// are checked and faded separately, so one can switch while the other stays put.
        /// </summary>
        public void CrossFade(AnimatorType animatorType, int stateNameHash, float transitionDuration = 0.1f)
        {
            switch (animatorType)
            {
                case AnimatorType.Body:
                    if(_bodyAnimator != null)
                    {
                        if(_bodyAnimator.HasState(0, stateNameHash))
                        {
                            _bodyAnimator.CrossFade(stateNameHash, transitionDuration);
                        }
                    }
                    break;
                case AnimatorType.Weapon:
                    if (_weaponAnimator != null)
                    {
                        if (_weaponAnimator.HasState(0, stateNameHash))
                        {
                            _weaponAnimator.CrossFade(stateNameHash, transitionDuration);
                        }
                    }
                    break;
                case AnimatorType.Both:
                    if (_bodyAnimator != null)
                    {
                        if (_bodyAnimator.HasState(0, stateNameHash))
                        {
                            _bodyAnimator.CrossFade(stateNameHash, transitionDuration);
                        }
                    }
                    if (_weaponAnimator != null)
                    {
                        if (_weaponAnimator.HasState(0, stateNameHash))
                        {
                            _weaponAnimator.CrossFade(stateNameHash, transitionDuration);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the value on every assigned animator whose controller defines the parameter, weapon
        /// first, then body; if neither defines it, nothing happens.
        /// </summary>
        public void SetAnimatorFloat(int paramNameHash, float param)
        {
            if (_weaponAnimator != null)
            {
                if (HaveParameter(_weaponAnimator, paramNameHash))
                {
                    _weaponAnimator.SetFloat(paramNameHash, param);
                }
            }
            if (_bodyAnimator != null)
            {
                if (HaveParameter(_bodyAnimator, paramNameHash))
                {
                    _bodyAnimator.SetFloat(paramNameHash, param);
                }
            }
        }

        /// <summary>
        /// Linear scan of the controller's parameter list, comparing name hashes; it runs in Init
        /// and on every SetAnimatorFloat call.
        /// </summary>
        private bool HaveParameter(Animator animator, int parameterId)
        {
            foreach (AnimatorControllerParameter parameter in animator.parameters)
            {
                if (parameter.nameHash == parameterId)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
