/*
 * Editor-only debug marker for skill effects that have a positive delay. It converts the
 * defender's and attacker's logic positions to world points under the battle start node, starts at
 * the attacker, and tweens linearly to the defender over exactly the delay time. It then destroys
 * itself and draws a blue sphere in the scene view while it travels.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule;
using DG.Tweening;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerTeamViewModule
{
    public class DamageGizmoz : MonoBehaviour
    {
        #region Instance
        /// <summary>
        /// Does nothing in builds or when the delay is zero or negative; each call that passes
        /// creates a new marker.
        /// </summary>
        public static void CheckAndCreateDamageGizmoz(EffectLogic damageLogic)
        {
            if (!Application.isEditor)
            {
                return;
            }
            if (damageLogic.GetDelayTime() <= FixedMath.Fix32.Zero)
            {
                return;
            }
            GameObject damageGzimozPrefab = Resources.Load<GameObject>("Prefabs/Pvp/Gizmoz/DamageGizmoz");
            damageGzimozPrefab = Instantiate(damageGzimozPrefab);
            damageGzimozPrefab.GetComponent<DamageGizmoz>().InitDamageGizmoz(damageLogic);
        }

        #endregion


        #region Init

        public void InitDamageGizmoz(EffectLogic damageLogic)
        {
            // Parented to the start node so that the local positions from BattleViewHelper are in
            // the right space.
            transform.SetParent(BattleManagerView.Instance.NodeStartPoint);
            transform.localPosition = BattleViewHelper.GetLocalPositionByPlayerLogic(damageLogic.Defender);
            Vector3 startPos = transform.position;
            transform.localPosition = BattleViewHelper.GetLocalPositionByPlayerLogic(damageLogic.Attacker);
            Vector3 endPos = transform.position;
            // The Fix32 delay becomes the tween duration in seconds; a delay of 0.5 means a 0.5 s
            // flight from attacker to defender.
            transform.DOMove(startPos, (float)damageLogic.GetDelayTime()).SetEase(Ease.Linear).
                OnComplete(OnMoveComplete);
        }

        private void OnMoveComplete()
        {
            // Destroyed 0.1 s after arriving, so the marker can be seen briefly at the defender.
            Destroy(gameObject, 0.1f);
        }
        #endregion
        #region Temp

        /// <summary>
        /// Draws a 0.5-radius sphere raised half a unit so it is not hidden in the ground.
        /// </summary>
        private void OnDrawGizmos()
        {
            Gizmos.color = Color.blue;
            Gizmos.DrawSphere(transform.position + Vector3.up * 0.5f, 0.5f);
        }
        #endregion
    }
}
