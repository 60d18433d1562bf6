/*
 * Turns this object about the vertical axis toward a target transform each frame, at most 60
 * degrees per second; with no target it does nothing.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public class AutoWeaponRotater : MonoBehaviour
    {
        private Transform _rotateTarget;

        private static float RotateSpeed = 60;

        public AutoWeaponRotater()
        {

        }

        public void SetRotateTarget(Transform trans)
        {
            _rotateTarget = trans;
        }

        private void Update()
        {
            if (_rotateTarget == null)
            {
                return;
            }
            var rotateTargetPos = _rotateTarget.position;
            // Zeroing both heights keeps the rotation flat. Example: a 90 degree gap closes in 1.5
            // seconds.
            rotateTargetPos.y = 0;
            var currentPos = this.transform.position;
            currentPos.y = 0;
            //计算朝向
            Quaternion lookRotation = Quaternion.LookRotation((rotateTargetPos - currentPos).normalized);
            //朝向转过去
            this.transform.rotation = Quaternion.RotateTowards(transform.rotation, lookRotation, RotateSpeed * Time.deltaTime);
        }
    }
}
