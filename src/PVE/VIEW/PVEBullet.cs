/*
 * On arrival, picks one impact effect and its matching sound from the skill config, plays them,
 * and returns the bullet to the pool after 0.5 s. When both effects are set the choice is random,
 * when one is set that one is used, and when none is set only the base shake and the despawn
 * happen. CreateHitEffect is virtual so subclasses can change how an effect is placed.
 */
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEBullet : PVEBaseBullet
    {
        public override void InitBullet(Vector3 startPosition, Vector3 targetPosition, int skillId)
        {
            base.InitBullet(startPosition, targetPosition, skillId);
        }

        protected override void OnHit()
        {
            base.OnHit();
            var hitSound = string.Empty;
            //双特效, 权重一半几率
            if (!string.IsNullOrEmpty(PveSkill.TargetHitEffect) &&
                  !string.IsNullOrEmpty(PveSkill.GroundHitEffect))
            {
                // Random.Range with ints excludes its upper bound, so values 0 to 49 out of 0 to
                // 99 give an even split.
                int probability = Random.Range(0, 100);
                if (probability < 50)
                {
                    CreateHitEffect(PveSkill.TargetHitEffect, transform.position);
                    hitSound = PveSkill.TargetHitSound;
                }
                else
                {
                    CreateHitEffect(PveSkill.GroundHitEffect, transform.position);
                    hitSound = PveSkill.GroundHitSound;
                }
            }
            else if (!string.IsNullOrEmpty(PveSkill.TargetHitEffect)) //目标特效
            {
                CreateHitEffect(PveSkill.TargetHitEffect, transform.position);
                hitSound = PveSkill.TargetHitSound;
            }
            else if (!string.IsNullOrEmpty(PveSkill.GroundHitEffect)) //地表特效
            {
                CreateHitEffect(PveSkill.GroundHitEffect, transform.position);
                hitSound = PveSkill.GroundHitSound;
            }

            //播放打击特效的同时,播放命中声音
            if (!string.IsNullOrEmpty(hitSound))
            {
                AudioManager.Instance.PlayAudio3DDontFollow(AudioTemplateType.Battle, hitSound, transform.position);
            }
            SingletonUnity<GameObjectPoolMgr>.Instance.Despawn(gameObject, 0.5f);
        }

        protected virtual void CreateHitEffect(string effectName, Vector3 hitEffectPos)
        {
            if (!string.IsNullOrEmpty(effectName))
            {
                var effectObj = PVEViewPool.Instance.Spawn(effectName);
                if (effectObj)
                {
                    // The effect is placed at TargetPosition with the rotation set at init, which
                    // is identity; row skills turn it 90 degrees about Y. The pooled effect is
                    // released after 3 s.
                    effectObj.transform.position = TargetPosition;
                    effectObj.transform.rotation = TargetRotation;
                    if (PVEViewUtil.HitRow(PveSkill.Id))
                    {
                        effectObj.transform.rotation = Quaternion.Euler(new Vector3(0, 90, 0)); //整横排特效显示
                    }
                    effectObj.transform.localScale = Vector3.one;
                    SingletonUnity<GameObjectPoolMgr>.Instance.Despawn(effectObj.gameObject, 3);
                }
            }
        }
    }
}
