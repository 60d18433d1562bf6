/*
 * Soldier bullet that adds a second, randomly placed hit effect beside the normal one. It uses
 * settings copied from a SoldierGun, which InitBullet expects to receive.
 */
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets
{
    public class SoldierGunBullet : Bullet
    {
        public float ExtraHitEffectChance { get; private set; }
        public float HitEffectRangeMin { get; private set; }
        public float HitEffectRangeMax { get; private set; }
        public string ExtraHitEffectPrefabName { get; private set; }

        public override void InitBullet(Gun gun, PlayerView targetPlayerView)
        {
            base.InitBullet(gun, targetPlayerView);
            SoldierGun soldierGun = gun as SoldierGun;
            ExtraHitEffectChance = soldierGun.ExtraHitEffectChance;
            HitEffectRangeMin = soldierGun.HitEffectRangeMin;
            HitEffectRangeMax = soldierGun.HitEffectRangeMax;
            ExtraHitEffectPrefabName = soldierGun.ExtraHitEffectPrefabName;
            // Facing the target at spawn keeps the base CheckHit from firing on the first frame,
            // because that check tests whether the target is behind the forward axis.
            transform.LookAt(TargetPosition);
        }

        protected override void CreateHitEffect(string effectName, Vector3 hitEffectPos)
        {
            base.CreateHitEffect(effectName, hitEffectPos);

            int createChance = Random.Range(0, 100);
            // The offset is (r, 0, r) turned by a random yaw, so it lies r·√2 from the hit. With
            // the default range of 5 to 10, that is about 7.1 to 14.1 units.
            Vector3 randomPos = Vector3.one * Random.Range(HitEffectRangeMin, HitEffectRangeMax);
            randomPos.y = 0;
            randomPos = Quaternion.Euler(0, Random.Range(0f, 360f), 0) * randomPos;
            // This roll is separate from the base effect's roll. The extra effect still goes
            // through the base checks, so HitEffectChance, the empty-name check and the 5-unit
            // NavMesh sample all apply to it.
            if (createChance <= ExtraHitEffectChance)
            {
                base.CreateHitEffect(ExtraHitEffectPrefabName, hitEffectPos + randomPos);
            }
        }
    }
}
