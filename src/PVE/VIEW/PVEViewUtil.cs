/*
 * Static view helpers: pausing and resuming through Time.timeScale and the audio effects, a speed
 * toggle, a check whether a skill targets a whole row, and spawning pooled one-shot effects that
 * are released after 3 s.
 */
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using PVE.MODEL;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEViewUtil
    {
        public static void Pause()
        {
            // A zero timeScale stops the deltaTime-driven bullet motion and the scaled-time
            // WaitForSeconds delays.
            Time.timeScale = 0;
            AudioUtil.PauseAllEffect();
        }

        public static void Resume()
        {
            // Always goes back to 1, so a doubled speed set by SpeedUp is not kept.
            Time.timeScale = 1;
            AudioUtil.ResumeAllEffect();
        }

        public static void SpeedUp(int speed)
        {
            // 0 means normal speed and 1 means double speed; any other value leaves timeScale as
            // it is.
            if (speed == 0)
            {
                Time.timeScale = 1;
            }
            else if (speed == 1)
            {
                Time.timeScale = 2;
            }
        }

        public static bool HitRow(int skillId)
        {
            var pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
            bool isHitRow = false;
            // True only for the three row targets listed; PVEBullet then turns row effects 90
            // degrees.
            if (pveSkill.ActionTarget == (int) PVESKillActionTarget.SelfRow ||
                    pveSkill.ActionTarget == (int) PVESKillActionTarget.FrontRowEnemy ||
                    pveSkill.ActionTarget == (int) PVESKillActionTarget.BackRowEnemy
                    )
            {
                isHitRow = true;
            }
            return isHitRow;
        }

        public static void CreateFireEffect(string fireEffect, Vector3 toPosition, Quaternion toRotation)
        {
            var effectObj = PVEViewPool.Instance.Spawn(fireEffect);
            if (effectObj)
            {
                // Placed in world space and not parented, so the effect stays put while it plays.
                effectObj.transform.position = toPosition;
                effectObj.transform.rotation = toRotation;
                effectObj.transform.localScale = Vector3.one;
                SingletonUnity<GameObjectPoolMgr>.Instance.Despawn(effectObj, 3);
            }
        }

        public static void CreateFireEffect(string fireEffect, Transform root)
        {
            var effectObj = PVEViewPool.Instance.Spawn(fireEffect);
            if (effectObj)
            {
                // Attached to root at its local origin, so the effect moves with root until it is
                // released after 3 s.
                effectObj.transform.SetParent(root);
                effectObj.transform.localPosition =Vector3.zero;
                effectObj.transform.localRotation = Quaternion.Euler(Vector3.zero);
                effectObj.transform.localScale = Vector3.one;
                SingletonUnity<GameObjectPoolMgr>.Instance.Despawn(effectObj, 3);
            }
        }
    }
}
