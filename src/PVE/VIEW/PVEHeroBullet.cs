/*
 * Projectile that carries an effect amount and a damage flag to one hero view. After the base hit
 * handling, a coroutine waits the skill's damage delay and passes the values to the target's OnHit
 * if a target is set. It then hands the bullet back to the object pool with a half-second delay.
 */
namespace PVE.VIEW
{
    using System.Collections;
    using Assets.CustomAssets.Scripts.View.BattleView.Tools;
    using UnityEngine;

    public class PVEHeroBullet : PVEBaseBullet
    {
        private BaseHeroView _target;
        private int _effectValue;
        private bool _isDamage;

        public PVEHeroBullet()
        {
        }

        /// <summary>
        /// Must be called before the hit so the values reach the target.
        /// </summary>
        public void Init(BaseHeroView target, int effectValue, bool isDamage)
        {
            _target = target;
            _effectValue = effectValue;
            _isDamage = isDamage;
        }

        protected override void OnHit()
        {
            base.OnHit();

            StartCoroutine(GotoHit());
        }

        private IEnumerator GotoHit()
        {
            yield return new WaitForSeconds(PveSkill.DamageDelay);

            if (_target != null)
            {
                _target.OnHit(_effectValue, _isDamage);
            }

            GameObjectPoolMgr.Instance.Despawn(gameObject, 0.5f);
        }

        private void OnDrawGizmos()
        {
            Gizmos.color = Color.blue;

            Gizmos.DrawSphere(transform.position, 0.5f);
        }
    }
}
