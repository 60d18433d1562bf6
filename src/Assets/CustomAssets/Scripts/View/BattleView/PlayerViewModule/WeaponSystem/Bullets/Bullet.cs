/*
 * Moves a fired projectile toward a target unit each frame and resolves the hit. A Gun spawns the
 * object and calls InitBullet before the first Update; that call copies the gun's settings and
 * takes the target's "eff_center" hang point. Update then refreshes the aim point and flies the
 * bullet straight or on a turning path. Once the aim point lies behind the bullet, OnHit runs a
 * single time: the effect model goes back to the pool, the hit effect and sounds play, damage goes
 * to one unit or its whole team, and the object is destroyed. Subclasses override UpdateBullet,
 * CheckHit or CreateHitEffect.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using UnityEngine;
using UnityEngine.AI;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets
{
    public class Bullet : MonoBehaviour
    {
        public BulletType BulletType { get; private set; }
        public BulletFlyType BulletFlyType { get; private set; }
        public float TimeToDestroy { get; private set; }
        public Vector3 TargetPosOffset { get; private set; }
        public float HitEffectDestroyTime { get; private set; }
        public float HitEffectChance { get; private set; }

        /// <summary>
        /// Units per second along the bullet's forward axis, used by both Linear and Parabola
        /// flight.
        /// </summary>
        protected float Speed;

        protected PlayerView SelfPlayerView;
        protected PlayerView TargetPlayerView;

        protected Transform TargetTrans;
        /// <summary>
        /// Point the flight code steers at; TargetRotation gives the hit effect its facing.
        /// </summary>
        protected Vector3 TargetPosition;
        protected Quaternion TargetRotation;

        /// <summary>
        /// Set by OnHit so later Update calls return at once and the hit is handled a single time.
        /// </summary>
        private bool _isHited;
        private string _hitEffectPrefabName;
        private readonly List<BulletAudioInfo> _bulletAudioInfoList = new List<BulletAudioInfo>();

        public virtual void InitBullet(Gun gun, PlayerView targetPlayerView)
        {
            BulletType = gun.BulletType;
            BulletFlyType = gun.BulletFlyType;
            TimeToDestroy = gun.TimeToDestroy;
            Speed = gun.BulletSpeed;
            HitEffectDestroyTime = gun.HitEffectDestroyTime;
            HitEffectChance = gun.HitEffectChance;
            // Entries are appended, so this list matches the gun's only because a freshly
            // instantiated bullet starts with it empty.
            for (int i = 0; i < gun.BulletAudioInfoList.Count; i++)
            {
                _bulletAudioInfoList.Add(gun.BulletAudioInfoList[i]);
            }
            SelfPlayerView = gun.Weapon.PlayerView;
            TargetPlayerView = targetPlayerView;
            TargetTrans = targetPlayerView.HangPointCtrl.GetHangPointByName("eff_center");
            // Shows the model part again, since OnHit switches it off before the pooled effect
            // object is returned for reuse.
            SetBulletModelActive(true);
            _isHited = false;
            _hitEffectPrefabName = gun.HitEffectPrefabName;
            // The offset must be set before the first aim calculation below, which reads it.
            TargetPosOffset = gun.BulletTargetOffect;
            UpdateTargetPosition(false);
        }

        void Update()
        {
            if (_isHited)
            {
                return;
            }

            UpdateTargetPosition(true);
            UpdateBullet();
            if (CheckHit())
            {
                OnHit();
            }
        }

        protected void UpdateTargetPosition(bool isUpdate)
        {
            // With no offset the aim point follows the hang point every frame; with an offset it
            // is fixed once, at init.
            if (TargetPosOffset == Vector3.zero)
            {
                if (TargetTrans != null)
                {
                    TargetPosition = TargetTrans.position;
                    // Identity rotation means the hit effect takes no facing from the approach
                    // direction when there is no offset.
                    TargetRotation = Quaternion.identity;
                }
            }
            else
            {
                if (TargetTrans == null)
                {
                    return;
                }

                // Per-frame calls stop here, so an offset aim point is not recalculated as the
                // target moves.
                if (isUpdate)
                {
                    return;
                }

                Vector3 tarPosition = TargetTrans.position;
                Vector3 bulletPosition = transform.position;
                // Heights are zeroed so the offset turns only about the vertical axis. Example:
                // bullet at (0,0,0), target at (0,0,10) and offset (0,0,2) give an aim point of
                // (0,0,12), 2 units beyond the target.
                tarPosition.y = 0;
                bulletPosition.y = 0;
                Vector3 direction = (tarPosition - bulletPosition).normalized;
                Quaternion directionRot = Quaternion.LookRotation(direction);
                TargetPosition = TargetTrans.position + directionRot * TargetPosOffset;
                TargetRotation = directionRot;
            }
        }

        protected virtual void UpdateBullet()
        {
            // Each method returns at once unless BulletFlyType matches it, so at most one of them
            // moves the bullet.
            FlyLinear();
            FlyParabola();
        }

        //直线
        private void FlyLinear()
        {
            if (BulletFlyType != BulletFlyType.Linear)
            {
                return;
            }

            // Re-aims every frame so that a moving target is tracked exactly.
            transform.LookAt(TargetPosition);
            transform.Translate(Vector3.forward * Speed * Time.deltaTime, Space.Self);
        }

        //抛物线
        private void FlyParabola()
        {
            if (BulletFlyType != BulletFlyType.Parabola)
            {
                return;
            }

            Vector3 direction = (TargetPosition - transform.position).normalized;
            Quaternion directionRot = Quaternion.LookRotation(direction);
            // Turning is capped at 60 degrees per second, which is 1.2 degrees in a 0.02 s frame.
            // A bullet launched off-line therefore curves in rather than snapping onto the target.
            transform.rotation = Quaternion.RotateTowards(transform.rotation, directionRot, 60 * Time.deltaTime);
            transform.Translate(Vector3.forward * Speed * Time.deltaTime, Space.Self);
        }

        //看是不是已经找到目标了
        protected virtual bool CheckHit()
        {
            // The hit counts once the aim point is behind the forward axis, meaning the bullet has
            // passed it. A bullet at (0,0,0) facing +z with the aim point at (0,0,-1) gives a dot
            // of -1 and hits. Landing exactly on the point gives a zero vector and a dot of 0, so
            // the hit comes on the next frame.
            Vector3 direction = (TargetPosition - transform.position).normalized;
            if (Vector3.Dot(direction, transform.forward) < 0)
            {
                return true;
            }
            return false;
        }

        protected virtual void OnHit()
        {
            _isHited = true;

            SetBulletModelActive(false);

            //子弹特效解绑
            GameObject bulletObj = transform.GetChild(0).gameObject;
            // The first child is taken as the pooled effect model that Gun.CreateBullet attached.
            // It is unparented so that Destroy below does not take it along, and the pool reclaims
            // it after TimeToDestroy seconds.
            bulletObj.transform.SetParent(null);
            SingletonUnity<GameObjectPoolMgr>.Instance.Despawn(bulletObj, TimeToDestroy);

            CreateHitEffect(_hitEffectPrefabName, transform.position);

            CreateHitAudio();

            if (TargetPlayerView != null)
            {
                // NormalBullet damages only the chosen unit; Explode damages every unit in that unit's
                // team.
                if (BulletType == BulletType.NormalBullet)
                {
                    TargetPlayerView.OnHit(BulletType);
                }
                else if (BulletType == BulletType.Explode)
                {
                    //目标队伍内所有单位
                    for (int i = 0; i < TargetPlayerView.PlayerTeamView.PlayerViews.Count; i++)
                    {
                        PlayerView playerView = TargetPlayerView.PlayerTeamView.PlayerViews[i];
                        playerView.OnHit(BulletType);
                    }
                }
            }

            //销毁自己
            Destroy(gameObject);
        }

        //创建特效
        protected virtual void CreateHitEffect(string effectName, Vector3 hitEffectPos)
        {
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            // Integer roll from 0 to 99; the effect is skipped when the roll exceeds
            // HitEffectChance. A chance of 100 always creates the effect, and a chance of 0 still
            // creates it on a roll of 0, one time in a hundred.
            int createChance = Random.Range(0, 100);
            if (createChance > HitEffectChance)
            {
                return;
            }

            NavMeshHit hit;
            // The effect snaps to the nearest NavMesh point within 5 units in any area and is
            // raised 0.1 so the ground does not hide it. With no NavMesh in range, no effect is
            // made.
            if (NavMesh.SamplePosition(hitEffectPos, out hit, 5, -1))
            {
                Transform effModel = SingletonUnity<GameObjectPoolMgr>.Instance.Spawn(effectName).transform;
                effModel.position = hit.position + Vector3.up * 0.1f;
                effModel.rotation = TargetRotation;
                effModel.localScale = Vector3.one;
                // The pool takes the effect back after HitEffectDestroyTime seconds.
                SingletonUnity<GameObjectPoolMgr>.Instance.Despawn(effModel.gameObject, HitEffectDestroyTime);
            }
        }

        //命中音效
        private void CreateHitAudio()
        {
            if (_bulletAudioInfoList == null)
            {
                return;
            }

            for (int i = 0; i < _bulletAudioInfoList.Count; i++)
            {
                BulletAudioInfo bulletAudioInfo = _bulletAudioInfoList[i];
                if (string.IsNullOrEmpty(bulletAudioInfo.BulletHitAudioName))
                {
                    continue;
                }

                // Entries whose type does not suit the target's unit type are skipped; every
                // matching entry plays its own sound.
                if (!CheckBulletHitAudioType(bulletAudioInfo.BulletHitAudioType))
                {
                    continue;
                }

                AudioManager.Instance.PlayAudio3DDontFollow(AudioTemplateType.Battle, bulletAudioInfo.BulletHitAudioName, transform.position);
            }
        }

        //检查命中音效类型
        private bool CheckBulletHitAudioType(BulletHitAudioType bulletHitAudioType)
        {
            // All plays for every target; Metal and Nonmetal play only for the listed unit types.
            if (bulletHitAudioType == BulletHitAudioType.All)
            {
                return true;
            }

            if (bulletHitAudioType == BulletHitAudioType.Metal)
            {
                switch (TargetPlayerView.PlayerLogic.Entity.PlayerType)
                {
                    case Model.BattleModel.PlayerType.Tank:
                    case Model.BattleModel.PlayerType.MissileTruck:
                    case Model.BattleModel.PlayerType.AirForce:
                    case Model.BattleModel.PlayerType.Casemate:
                        return true;
                }
            }

            if (bulletHitAudioType == BulletHitAudioType.Nonmetal)
            {
                Model.BattleModel.PlayerType playerType = TargetPlayerView.PlayerLogic.Entity.PlayerType;
                if (playerType == Model.BattleModel.PlayerType.Soldier)
                {
                    return true;
                }
            }

            // Any other combination plays nothing, including a unit type that appears in neither
            // list.
            return false;
        }

        //设置子弹模型显示
        private void SetBulletModelActive(bool isActive)
        {
            // Toggles the grandchild at child(0).child(0); if either child is missing, nothing is
            // toggled.
            if (gameObject.transform.childCount > 0)
            {
                if (gameObject.transform.GetChild(0) && gameObject.transform.GetChild(0).childCount > 0)
                {
                    var v = gameObject.transform.GetChild(0).GetChild(0);
                    if (v)
                    {
                        v.gameObject.SetActive(isActive);
                    }
                }
            }
        }
    }
}
