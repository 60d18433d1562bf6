/*
 * Gun whose bullets use the MissleBullet logic prefab. Its three fields set the missile's
 * per-frame acceleration and its initial sinking speed and duration.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns
{
    public class MissleGun : Gun
    {
        public float DownSpeed;     //向下速度
        public float DownTime;      //向下时间
        public float ForwardASpeed; //飞行加速度
        protected override GameObject CreateLogicBullet()
        {
            GameObject bulletPrefab = Resources.Load<GameObject>("Prefabs/Pvp/BulletLogic/" + "MissleBullet");
            return Instantiate(bulletPrefab);
        }
    }
}
