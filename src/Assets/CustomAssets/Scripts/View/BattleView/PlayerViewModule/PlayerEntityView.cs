/*
 * Per-player view state: the death flag, formation spot, current attack target and move target
 * team, plus death effect and audio settings. InitPlayerEntityView must run before
 * CurrentAttackPlayer is set, because the setter reads the owning PlayerView.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public class PlayerEntityView : MonoBehaviour
    {
        //玩家是否已经死亡
        public bool IsDead { get; set; }

        public Vector3 FormationPosition;

        private PlayerView _currentAttackPlayer;
        public PlayerView CurrentAttackPlayer
        {
            get { return _currentAttackPlayer; }
            set
            {
                _currentAttackPlayer = value;
                //武器朝向目标
                if (_playerView.AutoWeaponRotater != null && _currentAttackPlayer != null)
                {
                    _playerView.AutoWeaponRotater.SetRotateTarget(_currentAttackPlayer.transform);
                }
            }
        }

        public PlayerTeamView CurrentMoveToPlayerTeam;

        private PlayerView _playerView;
        [Header("没有死亡特效，使用死亡动作")]
        public float DeadAnimTime = 0;

        public GameObject DeadEffect;
        public float DeadEffectTime;

        public AudioInfo AudioInfo;

        public void InitPlayerEntityView(PlayerView playerView)
        {
            _playerView = playerView;
        }
    }
}
