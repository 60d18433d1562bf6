/*
 * Per-skill tuning set in the Inspector: prefab names for fire, bullet and hit effects, fire and
 * per-bullet audio, timing values, hit-effect chance and scatter radius, and the gun fire and
 * bullet flight modes.
 */
namespace PVE.VIEW
{
    using System.Collections.Generic;
    using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets;
    using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns;
    using UnityEngine;

    public class PVESkillConfig : MonoBehaviour
    {
        [Header("特效配置:")]
        public string FireEffectPrefabName;

        public string BulletPrefabName;

        public string HitTargetEffectPrefabName;

        public string HitGroundEffectPrefabName;

        [Header("音效配置:")]
        public string FireAudioName;
        
        public List<BulletAudioInfo> BulletAudioInfoList;

        [Header("时间配置:")]
        public float FireInternal = 0.08f;

        public float FireEffectDestroyTime = 1.0f;

        public float CreateBulletDelayTime;

        public float OnHitDelayTime;

        public float HitEffectDestroyTime = 3f;

        /// <summary>
        /// HitEffectChance is a percentage; the Range attribute keeps Inspector edits between 0 and
        /// 100, with 100 as the default.
        /// </summary>
        [Header("武器配置:")]

        [Range(0, 100)]
        public float HitEffectChance = 100f;

        public float HitRandomRadius = 0.1f;

        public GunFireType GunFireType;

        public BulletFlyType BulletFlyType;

        public float BulletSpeed;

    }
}
