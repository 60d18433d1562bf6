/*
 * Missile flight that replaces the straight and turning paths. Each frame the missile faces the
 * aim point and moves forward at a speed that keeps growing, and it also sinks for a set time
 * after launch. InitBullet expects a MissleGun: the as cast gives null for any other gun, and
 * reading its fields then throws.
 */
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets
{
    public class MissleBullet : Bullet
    {
        public float DownSpeed { get; private set; }
        public float DownTime { get; private set; }
        public float ForwardASpeed { get; private set; }

        private float _downTimeCount;
        private float _forwardSpeedCount;

        public override void InitBullet(Gun gun, PlayerView targetPlayerView)
        {
            base.InitBullet(gun, targetPlayerView);
            MissleGun missleGun = gun as MissleGun;
            DownSpeed = missleGun.DownSpeed;
            DownTime = missleGun.DownTime;
            ForwardASpeed = missleGun.ForwardASpeed;
            _downTimeCount = 0;
            _forwardSpeedCount = 0;
        }

        protected override void UpdateBullet()
        {
            transform.LookAt(TargetPosition);

            // Speed grows by ForwardASpeed per frame, not per second. With 0.5 it reaches 5 units
            // per second after 10 frames.
            _forwardSpeedCount += ForwardASpeed;
            transform.position = transform.position + transform.forward * _forwardSpeedCount * Time.deltaTime;

            _downTimeCount += Time.deltaTime;
            // The missile also drops at DownSpeed, but only during the first DownTime seconds.
            if (_downTimeCount <= DownTime)
            {
                transform.position = transform.position + Vector3.down * DownSpeed * Time.deltaTime;
            }
        }
    }
}
