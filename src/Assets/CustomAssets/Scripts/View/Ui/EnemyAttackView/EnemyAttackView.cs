/*
 * Shows or hides an enemy-attack warning by scanning the player's marches every frame once player
 * data is ready. A march counts when the radar manager does not ignore it and its action and state
 * match one of the threatening cases aimed at the player or the player's alliance. The first match
 * ends the scan. Refresh does nothing, so the warning depends only on this per-frame poll.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.CustomAssets.Scripts.ModelView.Ui.EnemyAttackModelView;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.EnemyAttackView {
    public class EnemyAttackView : Window<EnemyAttackModelView>
    {
        [SerializeField] protected GameObject EmenyAttackWarning;

        void Start()
        {
        }

        private void Update()
        {
            // Before player data is ready nothing is checked, and the warning keeps its last
            // state.
            if (!PlayerModel.IsPlayerDataReady)
            {
                return;
            }
            UpdateEnemyAttackStatus();
        }

        private void UpdateEnemyAttackStatus()
        {
            // With no march data the warning also keeps its last state, since SetActive is not
            // reached.
            if (PlayerModel.PlayerData.MarchInfoData == null)
            {
                return;
            }
            bool underAttack = false;
            TileCoordinate selfWorldPoint = PlayerModel.PlayerData.GetSelfWorldPoint();
            foreach (KeyValuePair<long, MarchInfo> pair in PlayerModel.PlayerData.MarchInfoData)
            {
                // Marches that the radar manager marks as ignored never raise the warning.
                if (NoObjSingleton<RadarManager>.Instance.IsIgnore(pair.Value.MarchId))
                {
                    continue;
                }
                // Only these six march actions are considered; any other action is skipped.
                if ((pair.Value.MarchAction == MarchAction.Player) || (pair.Value.MarchAction == MarchAction.Scout) || (pair.Value.MarchAction == MarchAction.Collect) || (pair.Value.MarchAction == MarchAction.AttackAlliance) || (pair.Value.MarchAction == MarchAction.MassAttackAllianceBuilding) || (pair.Value.MarchAction == MarchAction.MassAttackPlayer))
                {
                    if (pair.Value.MarchAction == MarchAction.Scout)
                    {
                        // A scout counts while it is aimed at the player and not returning.
                        if (pair.Value.MarchState != MarchState.GoBack && pair.Value.PassiveId == PlayerModel.PlayerData.Id)
                        {
                            underAttack = true;
                            break;
                        }
                    }
                    else if (pair.Value.MarchAction == MarchAction.Collect)
                    {
                        // A collect march counts when it is aimed at the player and is neither
                        // returning nor in the Collect state.
                        if (pair.Value.MarchState != MarchState.GoBack && pair.Value.MarchState != MarchState.Collect && pair.Value.PassiveId == PlayerModel.PlayerData.Id)
                        {
                            underAttack = true;
                            break;
                        }
                    }
                    else
                    {
                        // Player, alliance-attack and mass-attack marches aimed directly at the
                        // player count during GoOut or Battle.
                        if (pair.Value.PassiveId == PlayerModel.PlayerData.Id)
                        {
                            if (pair.Value.MarchState == MarchState.Battle || pair.Value.MarchState == MarchState.GoOut)
                            {
                                underAttack = true;
                                break;
                            }
                        }
                        // The three alliance-level actions also count when aimed at the player's
                        // alliance and not returning; a player with no alliance skips this check.
                        if (pair.Value.MarchAction == MarchAction.AttackAlliance || pair.Value.MarchAction == MarchAction.MassAttackAllianceBuilding || pair.Value.MarchAction == MarchAction.MassAttackPlayer)
                        {
                            if (PlayerModel.PlayerData.GetAllianceInfo() != null && pair.Value.PassiveIdAlliance == PlayerModel.PlayerData.GetAllianceInfo().AllianceId && pair.Value.MarchState != MarchState.GoBack)
                            {
                                underAttack = true;
                                break;
                            }
                        }
                    }
                }
            }
            // Written on every full scan, so the warning hides as soon as no march matches.
            EmenyAttackWarning.gameObject.SetActive(underAttack);
        }


        protected override void Refresh(object dataChangedInfos = null)
        {
            
        }
    }
}
