/*
 * Fires every gun under this object at a target player view, in repeated rounds after an optional
 * delay. InitWeapon must run first: it stores the owning view, collects the active child guns and
 * gives each a reference back to this weapon. Fire starts a coroutine that waits FireDelayTime,
 * checks the target again, then fires all guns once per round and waits FireInterval after each
 * round.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem
{
    public class Weapon : MonoBehaviour
    {
        public PlayerView PlayerView { get; private set; }
        public List<int> SkillIdList;
        public float FireDelayTime;
        public int FireRound = 1;
        public float FireInterval = 0.5f;

        private readonly List<Gun> _gunList = new List<Gun>();

        public void InitWeapon(PlayerView playerView)
        {
            PlayerView = playerView;

            // Without the includeInactive flag, guns on inactive children are not collected and
            // never fire.
            Gun[] gunArray = GetComponentsInChildren<Gun>();
            _gunList.AddRange(gunArray);

            foreach (Gun gun in _gunList)
            {
                gun.InitGun(this);
            }
        }


        public void Fire(PlayerView targetPlayerView)
        {
            if (targetPlayerView == null)
            {
                return;
            }

            // An inactive weapon cannot run coroutines itself, so its owning view runs them instead.
            MonoBehaviour runner = gameObject.activeInHierarchy ? this : PlayerView;
            runner.StartCoroutine(FireCoroutine(targetPlayerView));
        }

        private IEnumerator FireCoroutine(PlayerView targetPlayerView)
        {
            if (FireDelayTime > 0f)
            {
                yield return new WaitForSeconds(FireDelayTime);
            }
            // The target is checked again after the delay because the Unity object may be
            // destroyed while the coroutine waits.
            if (targetPlayerView == null)
            {
                yield break;
            }
            // A FireRound of zero or less fires nothing.
            for (int index = 0; index < FireRound; index++)
            {
                foreach (Gun gun in _gunList)
                {
                    gun.Fire(targetPlayerView);
                }
                // The wait also follows the last round, so with FireRound 1 and FireInterval 0.5
                // the coroutine ends 0.5 seconds after the shot.
                yield return new WaitForSeconds(FireInterval);
            }
        }
    }
}
