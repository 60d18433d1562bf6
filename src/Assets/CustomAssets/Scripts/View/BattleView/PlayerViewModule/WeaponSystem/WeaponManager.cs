/*
 * Maps each skill id to the weapon that shows it and forwards fire requests by id.
 * InitWeaponManager builds the map from every Weapon under this object, inactive ones included,
 * and initialises each one with the owning player view. FireWeapon looks up the id and logs an
 * error for an unmapped id.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem
{
    /// <summary>
    /// 一个兵种就是一个武器管理器，可能是集火，也可能是散射的，具体由这个管理器里的这个武器列表决定，这个武器列表由技能Id表驱动
    /// </summary>
    public class WeaponManager : MonoBehaviour
    {
        private PlayerView _playerView;
        private readonly Dictionary<int, Weapon> _weaponDic = new Dictionary<int, Weapon>();

        public void InitWeaponManager(PlayerView playerView)
        {
            _playerView = playerView;

            // Passing true also collects inactive weapons; Weapon.Fire handles these by running
            // its coroutine on the player view.
            var weaponArray = GetComponentsInChildren<Weapon>(true);
            foreach (var weapon in weaponArray)
            {
                foreach (var skillId in weapon.SkillIdList)
                {
                    // When two weapons list the same skill id, the weapon that comes later in
                    // hierarchy order replaces the earlier one.
                    _weaponDic[skillId] = weapon;
                }
                weapon.InitWeapon(playerView);
            }
        }

        public void FireWeapon(int skillId, PlayerView targetPlayerView)
        {
            // An unknown id logs an error and fires nothing.
            if (!_weaponDic.ContainsKey(skillId))
            {
                EDebug.LogError($"兵种{_playerView.PlayerTeamView.PlayerLogic.Entity.PlayerType}尝试释放技能{skillId}时，武器系统中没有预先制作此Id的武器", false);
                return;
            }
            _weaponDic[skillId].Fire(targetPlayerView);
        }
    }
}
