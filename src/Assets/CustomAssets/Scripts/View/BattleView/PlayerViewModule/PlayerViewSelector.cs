/*
 * Picks positions and targets for a unit. One method returns the unit's formation slot in world
 * space, for its own team or for a given team. The other chooses a random member of a team.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel;
using PathologicalGames;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    /// <summary>
    /// 目前主要用于选敌
    /// </summary>
    public class PlayerViewSelector
    {
        private PlayerView _playerView;

        public void InitPlayerViewSelector(PlayerView playerView)
        {
            _playerView = playerView;
        }

        #region 寻找

        public Vector3 FindMoveToPostion(PlayerTeamView playerTeamView = null)
        {
            // With no team passed, the unit's own team supplies the formation.
            PlayerTeamView targetTeamView = null;
            if (playerTeamView != null)
            {
                targetTeamView = playerTeamView;
            }
            else
            {
                targetTeamView = _playerView.PlayerTeamView;
            }

            return targetTeamView.Entity.GetFormationPositionInWorld(_playerView);
        }

        public PlayerView FindPlayerViewFromTeam(PlayerTeamView playerTeamView)
        {
            int count = playerTeamView.PlayerViews.Count;
            if (count == 0)
            {
                return null;
            }

            // Integer Random.Range excludes the upper bound, so with 3 members the index is 0, 1
            // or 2, each equally likely.
            int index = Random.Range(0, count);
            return playerTeamView.PlayerViews[index];
        }

        #endregion
    }
}
