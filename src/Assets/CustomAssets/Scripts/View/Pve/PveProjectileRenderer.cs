/*
 * Base for pooled PvE projectiles. Init stores the target point, speed and owner id, and
 * subclasses implement Fly and call OnHit on arrival. OnHit despawns the projectile after
 * TimeToExpire and spawns the hit effect slightly above its position. PveSimpleMissile flies along
 * a curved DOTween path to the target.
 */
using DG.Tweening;
using PathologicalGames;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Pve
{
    public abstract class PveProjectileRenderer : MonoBehaviour
    {
        public GameObject HitEffectPrefab { get; set; }
        protected long OwnerId;
        /// <summary>
        /// Added to the hit effect position; zero unless a subclass changes it.
        /// </summary>
        protected Vector3 posExcursion = Vector3.zero;
        protected Vector3 TargetPos;
        protected float Speed;
        public float TimeToExpire { get; set; }

        protected virtual void Awake()
        {
            TargetPos = Vector3.zero;
            Speed = 0f;
        }

        public virtual void Init(Vector3 targetPos, float speed, long id)
        {
            TargetPos = targetPos;
            Speed = speed;
            OwnerId = id;
        }

        public virtual void OnHit()
        {
            var pool = Model.SpawnPoolReference.Current;
            // The despawn is delayed by TimeToExpire, and the hit effect is spawned at the
            // projectile's current position.
            pool.Despawn(transform, TimeToExpire);
            CreateHitEffect();
        }

        public virtual void CreateHitEffect()
        {
            var pool = Model.SpawnPoolReference.Current;
            if (HitEffectPrefab)
                pool.Spawn(HitEffectPrefab.transform,
                    transform.position + Vector3.up * 0.1f + posExcursion, Quaternion.identity);
        }

        public abstract void Fly();
    }

    public class PveSimpleMissile : PveProjectileRenderer
    {
        private void Awake()
        {
            TimeToExpire = 0.01f;
        }

        public override void Fly()
        {
            var previewDir = TargetPos - transform.position;
            // Travel time is distance over speed; for example, 10 units at speed 5 takes 2 s.
            var time = previewDir.magnitude / Speed;
            transform.forward = previewDir;
            var distance = previewDir.magnitude;
            // A random value from 0 to 2 bends the path up, right or left.
            var up = Random.Range(0, 3);
            Vector3[] targetObsVec = new Vector3[]
                { transform.up, transform.right, -transform.right };
            // The control point is a quarter of the way to the target, offset sideways by an
            // eighth of the distance; at distance 8 that is 2 along and 1 aside.
            var obstacle = transform.position + previewDir / 4 + targetObsVec[up] * distance / 8;

            // The point list is followed as a Catmull-Rom path with cubic ease-in, and OnHit runs
            // when the tween completes.
            transform.DOPath(Foundation.Utils.BezierUtils.GetBeizerList(transform.position, obstacle, TargetPos, 8),
                    time, PathType.CatmullRom)
                .SetEase(Ease.InCubic).OnComplete(OnHit);
        }
    }
}
