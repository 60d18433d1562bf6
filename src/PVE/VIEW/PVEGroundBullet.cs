/*
 * Ground-aimed bullet that, on arrival, waits the skill's DamageDelay and then applies each stored
 * defender's hit. After that it returns itself to the pool after 0.5 s. Init must hand it the
 * effect list before arrival, and entries with no defender view are skipped.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEGroundBullet : PVEBaseBullet
    {
        private List<ViewEffectPair> _effects;

        public void Init(List<ViewEffectPair> effects)
        {
            _effects = effects;
        }

        protected override void OnHit()
        {
            base.OnHit();
            StartCoroutine(GotoHit());
        }

        private IEnumerator GotoHit()
        {
            yield return new WaitForSeconds(PveSkill.DamageDelay);
            if (null != _effects && _effects.Count > 0)
            {
                foreach (var pair in _effects)
                {
                    if (pair.defender != null)
                    {
                        // The fixed-point amount is cast to int before it is passed on.
                        pair.defender.OnHit((int)pair.effectValue, pair.isDamage);
                    }
                }
                // This also empties the caller's list, since it is the same object. The reference
                // is then dropped so a reused bullet does not apply old hits.
                _effects.Clear();
                _effects = null;
            }
            SingletonUnity<GameObjectPoolMgr>.Instance.Despawn(gameObject, 0.5f);
        }

        private void OnDrawGizmos()
        {
            Gizmos.color = Color.blue;
            Gizmos.DrawSphere(transform.position, 0.5f);
        }
    }
}
