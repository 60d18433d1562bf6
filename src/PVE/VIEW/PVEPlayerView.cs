/*
 * Shows a single soldier in a PvE squad: it walks with a NavMeshAgent, plays attack and death
 * animations, fires a child gun from its hang points, and spawns muzzle and death effects. Init
 * sets up the agent, movement helper, animator, hang points, gun object and body and weapon
 * transforms. Update feeds the position to the movement helper each frame. BaseHeroView drives it
 * per skill through Fire, or through AttackAnimation with FireEffect, and calls OnDead when the
 * squad shrinks.
 */
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using UFramework;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEPlayerView : MonoBehaviour
    {
        /// <summary>
        /// Set when death starts; the GameObject itself is destroyed later by PlayerDeadCoroutine.
        /// </summary>
        public bool IsDead { get; private set; }
        private PVEGun _gun;
        private Action _onHitCallBack;
        private Transform _bodyTrans;
        private Transform _weaponTrans;
        private PVEUnitConfg _unitConfig;
        public readonly PVEPlayerViewMove move = new PVEPlayerViewMove();
        public readonly PVEPlayerViewAnimator animator = new PVEPlayerViewAnimator();
        public readonly PVEPlayerHang hang = new PVEPlayerHang();

        public void Init(int armyConfigId, float speed, Action onHitCallBack = null)
        {
            _onHitCallBack = onHitCallBack;
            var navMeshAgent = gameObject.AddComponent<UnityEngine.AI.NavMeshAgent>();
            _unitConfig = PVEPrefabConfigHelper.GetPVEUnitConfig(armyConfigId);
            if (_unitConfig != null)
            {
                // Without a unit config, the agent keeps its default radius.
                navMeshAgent.radius = _unitConfig.NavMeshRadius;
            }
            navMeshAgent.agentTypeID = 0;
            move.Init(speed, navMeshAgent, animator);
            animator.Init(this.transform);
            // Hang points must be collected here, because Fire and FireEffect read them.
            hang.ResetAllHangPoint(this.transform);
            LoadWeaponManager();
            SetRotationBody();
        }

        void LoadWeaponManager()
        {
            // The gun sits on a child object with zero local offset, identity rotation and unit
            // scale, so it moves and turns with the soldier.
            var gunBase = new GameObject();
            gunBase.transform.SetParent(transform);
            gunBase.transform.localPosition = Vector3.zero;
            gunBase.transform.localRotation = Quaternion.identity;
            gunBase.transform.localScale = Vector3.one;
            _gun = gunBase.AddComponent<PVEGun>();
        }

        void SetRotationBody()
        {
            // Find only searches direct children named body and weapon; either result may be null.
            _bodyTrans = transform.Find("body");
            _weaponTrans = transform.Find("weapon");
        }

        public void AttackAnimation(int skillId)
        {
            PvESkill skill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
            // An empty FireAction falls back to the "Attack" state. The hash is computed on every
            // call.
            string animatorName = string.IsNullOrEmpty(skill.FireAction) ? "Attack" : skill.FireAction;
            int hash = Animator.StringToHash(animatorName);
            animator.CrossFade(AnimatorType.Both, hash, 0.3f);
        }

        public void Fire(int skillId, Vector3 targetPosition, bool needLookAt)
        {
            if (needLookAt)
            {
                LookAt(targetPosition);
            }

            AttackAnimation(skillId);
            _gun.Fire(hang.BulletHangPoint(skillId), targetPosition, skillId);
            // After 0.8 seconds, the soldier cross-fades back to idle whatever the skill.
            StartCoroutine(FireShow(0.8f));
        }

        public void FireEffect(int skillId)
        {
            StartCoroutine(gotoCreateFireEffect(skillId));
        }

        IEnumerator gotoCreateFireEffect(int skillId)
        {
            // With no unit config, the effect spawns at once and in world space.
            float delayTime = 0;
            bool fireEffectInBone = false;
            if (_unitConfig != null)
            {
                delayTime = _unitConfig.DelayFireEffectTime;
                fireEffectInBone = _unitConfig.FireEffectInBone;
            }
            yield return new WaitForSeconds(delayTime);

            PvESkill pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
            // Only FireHangPoint 0 creates a per-unit effect, one at each eff_fire_00 to 05 point.
            // Values 1 and 2 are handled by BaseHeroView.ShowFireEffect.
            if (pveSkill.FireHangPoint == 0 && !string.IsNullOrEmpty(pveSkill.FireEffect))
            {
                foreach (Transform hangPoint in hang.BulletHangPoint(skillId))
                {
                    if (hangPoint != null)
                    {
                        // An effect attached to the hang point follows the bone. Otherwise it is
                        // placed at the point's current pose and stays there.
                        if (fireEffectInBone)
                        {
                            PVEViewUtil.CreateFireEffect(pveSkill.FireEffect, hangPoint);
                        }
                        else
                        {
                            PVEViewUtil.CreateFireEffect(pveSkill.FireEffect, hangPoint.position, hangPoint.rotation);
                        }
                    }
                }
            }
        }

        void LookAt(Vector3 targetPosition)
        {
            // The height is dropped so that only yaw changes. For example, target (3,5,4) seen
            // from the origin gives direction (3,0,4).
            Vector3 targetDestination = new Vector3(targetPosition.x, 0, targetPosition.z) - new Vector3(transform.position.x, 0, transform.position.z);
            Quaternion targetRotation = Quaternion.LookRotation(targetDestination);
            // The weapon transform takes priority, so the body turns only when there is no weapon
            // child.
            if (_weaponTrans != null)
            {
                _weaponTrans.rotation = targetRotation;
            }
            else if (_bodyTrans != null)
            {
                _bodyTrans.rotation = targetRotation;
            }
        }

        IEnumerator FireShow(float second)
        {
            yield return new WaitForSeconds(second);
            animator.CrossFade(AnimatorType.Both, PVEPlayerViewAnimator.IdleNameHash, 0.1f);
            yield return null;
        }

        /// <summary>
        /// The bullet type is ignored; every hit simply runs the callback.
        /// </summary>
        public void OnHit(BulletType type)
        {
            if (_onHitCallBack != null)
            {
                _onHitCallBack();
            }
        }

        public void OnDead()
        {
            IsDead = true;
            // Death effects begin after half a second, while the unit has already been removed
            // from its squad.
            StartCoroutine(PlayerDeadCoroutine(0.5f));
        }

        IEnumerator PlayerDeadCoroutine(float deadTime)
        {
            yield return new WaitForSeconds(deadTime);

            if (_unitConfig != null)
            {
                if (!string.IsNullOrEmpty(_unitConfig.DieAudioName))
                {
                    AudioManager.Instance.PlayAudio3DFollow(AudioTemplateType.Battle, _unitConfig.DieAudioName, this.transform, null);
                }

                float destoryPlayerTime = 0f;
                if (!string.IsNullOrEmpty(_unitConfig.DeadEffectName))
                {
                    var deadEffect = PVEViewPool.Instance.Spawn(_unitConfig.DeadEffectName);
                    if (deadEffect)
                    {
                        deadEffect.transform.position = this.transform.position;
                        deadEffect.transform.rotation = this.transform.rotation;
                        deadEffect.transform.localScale = Vector3.one;
                        SingletonUnity<GameObjectPoolMgr>.Instance.Despawn(deadEffect, _unitConfig.DeadEffectTime);
                    }
                }

                if (_unitConfig.playDieAnimation)
                {
                    // Range with ints excludes 3, so one of three death variants (0, 1 or 2) is
                    // chosen. Destruction is delayed 2 seconds so the animation can play.
                    int deadMod = UnityEngine.Random.Range(0, 3);
                    animator.SetAnimatorFloat(PVEPlayerViewAnimator.DeadModNameHash, deadMod);
                    animator.CrossFade(AnimatorType.Both, PVEPlayerViewAnimator.DieNameHash, 0.1f);
                    destoryPlayerTime = 2f;
                }
                Destroy(gameObject, destoryPlayerTime);
            }
            else
            {
                // Without a unit config, the soldier is destroyed with no sound, effect or
                // animation.
                Destroy(gameObject);
            }
        }

        void Update()
        {
            // Passes the current position to the movement helper every frame.
            move.OnUpdate(transform.position);
        }
    }
}
