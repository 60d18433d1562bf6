/*
 * Fires one skill shot. Fire loads the skill config, and GotoFire starts one delayed bullet per
 * hang point, or one from the gun's own position when there are none, and plays the fire sound
 * once. Each coroutine waits BulletDelayTime, then spawns a pooled bullet and initializes it
 * toward the same target. The coroutines read _pveSkill and _skillId when their wait ends, so a
 * later Fire made before then changes the skill those bullets use.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns;
using UFramework;
using UnityEngine;

namespace PVE.VIEW
{
    /// <summary>
    /// Serializable so Unity can save it and show it in the inspector.
    /// </summary>
    [System.Serializable]
    public class BulletAudioInfo
    {
        public BulletHitAudioType BulletHitAudioType;
        public string BulletHitAudioName;
    }

    public class PVEGun : MonoBehaviour
    {
        private PVEPlayerView _caster;
        private List<Transform> _bulletHangs;
        private int _skillId;
        private PvESkill _pveSkill;
        
        /// <summary>
        /// 开火 控制子弹发射
        /// </summary>
        /// <param name="bulletHangs"></param>
        /// <param name="targetPosition"></param>
        /// <param name="skillId"></param>
        public void Fire(List<Transform> bulletHangs, Vector3 targetPosition, int skillId)
        {
            _bulletHangs = bulletHangs;
            _skillId = skillId;
            _pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
            GotoFire(targetPosition);
        }

        private void GotoFire(Vector3 targetPosition)
        {
            if (null == _bulletHangs || _bulletHangs.Count == 0)
            {
                StartCoroutine(GotoCreateBullet(transform.position, targetPosition));
            }
            else
            {
                for (int i = 0; i < _bulletHangs.Count; i++)
                {
                    var hang = _bulletHangs[i];
                    StartCoroutine(GotoCreateBullet(hang.transform.position, targetPosition));
                }
            }
            // The sound plays right away, not after the bullet delay.
            if (!string.IsNullOrEmpty(_pveSkill.FireSound))
            {
                AudioManager.Instance.PlayAudio3DDontFollow(AudioTemplateType.Battle, _pveSkill.FireSound, transform.position);
            }
        }

        private IEnumerator GotoCreateBullet(Vector3 startPosition, Vector3 targetPosition)
        {
            yield return new WaitForSeconds(_pveSkill.BulletDelayTime);
            CreateBullet(startPosition, targetPosition);
        }

        private void CreateBullet(Vector3 startPosition, Vector3 targetPosition)
        {
            var bulletPrefabName = _pveSkill.BulletEffect;
            // An empty BulletEffect falls back to the default player bullet prefab.
            var bulletName = string.IsNullOrEmpty(bulletPrefabName) ? PVEViewPool.PVEPlayerBullet : bulletPrefabName;
            var bulletGo = PVEViewPool.Instance.Spawn(bulletName);
            if (bulletGo != null)
            {
                var bullet = bulletGo.GetComponent<PVEBullet>();
                // A prefab without a PVEBullet component gets one added, so any effect prefab can
                // fly as a bullet; a failed spawn simply fires nothing.
                if (bullet == null)
                {
                    bullet = bulletGo.AddComponent<PVEBullet>();
                }
                bullet.InitBullet(startPosition, targetPosition, _skillId);
            }
        }
    }
}
