/*
 * Builds the team's formation slot offsets from the formation config and converts the logic
 * entity's shrinking Size into a count of units that should still be shown.
 * InitPlayerTeamEntityView must run once before the creation coroutine reads FormationPosList.
 * Unit hits call CheckAndUseDeathCount, which lets one unit die per unit of lost size.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.SkillLogic;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerTeamViewModule
{
    public class PlayerTeamEntityView
    {
        #region Properties

        /// <summary>
        /// Visible unit count is ceil(Size / _sizeFactor). For example, with MaxSize 90 and 9 slots
        /// the factor is 10, so Size 85 gives 9 units and Size 80 gives 8.
        /// </summary>
        public int CurrentSize
        {
            get
            {
                return Mathf.CeilToInt(_playerEntityLogic.Size / _sizeFactor);
            }
        }
        #endregion

        /// <summary>
        /// Local (x, 0, z) offsets, one per slot, filled once at init and read-only after that.
        /// </summary>
        public readonly List<Vector3> FormationPosList = new List<Vector3>();
        

        #region Varitileses

        /// <summary>
        /// Written by PlayerTeamEventView when the logic action changes.
        /// </summary>
        public ActionLogicType CurrentActionLogicType;
        public SkillLogic CastingSkillLogic;

        private PlayerEntityLogic _playerEntityLogic;
        private PlayerTeamView _playerTeamView;
        
        private int _teamSize;
        /// <summary>
        /// Stays 0 if the formation lookup fails, because init returns before setting it.
        /// </summary>
        private float _sizeFactor;
        /// <summary>
        /// Number of units still allowed on screen; it only decreases.
        /// </summary>
        private int _currentSizeCount;
        #endregion

        #region Init

        public void InitPlayerTeamEntityView(PlayerTeamView playerTeamView)
        {
            _playerTeamView = playerTeamView;
            _playerEntityLogic = _playerTeamView.PlayerLogic.Entity;

            InitFormationPosList();
        }
        #endregion
        #region Player's Position

        public Vector3 GetFormationPositionInWorld(PlayerView playerView)
        {
            return _playerTeamView.transform.TransformPoint(playerView.PlayerEntityView.FormationPosition);
        }


        /// <summary>
        /// Picks the NumN array that matches the slot count; each array holds Count (x, z) pairs
        /// scaled by AxisLen. For Count 3, Num3[0..5] gives three slots. Any count outside 1–9
        /// falls back to Num1 but still reads count*2 values. A missing config leaves the list
        /// empty, so no units spawn.
        /// </summary>
        private void InitFormationPosList()
        {
            var axisLen = Singleton<BattleSetting>.Instance.AxisLen;
            var gdsFormation = GdsManager.Instance.GetGds<GdsFormationList>();
            var formationFile = gdsFormation.GetItemById(_playerTeamView.PlayerLogic.Entity.PvpArmyConfig.FormationId);
            if (formationFile == null)
            {
                return ;
            }
            int count = formationFile.Count;
            Google.Protobuf.Collections.RepeatedField<float> repeatedField = null;
            switch (count)
            {
                case 1:
                    repeatedField = formationFile.Num1;
                    break;
                case 2:
                    repeatedField = formationFile.Num2;
                    break;
                case 3:
                    repeatedField = formationFile.Num3;
                    break;
                case 4:
                    repeatedField = formationFile.Num4;
                    break;
                case 5:
                    repeatedField = formationFile.Num5;
                    break;
                case 6:
                    repeatedField = formationFile.Num6;
                    break;
                case 7:
                    repeatedField = formationFile.Num7;
                    break;
                case 8:
                    repeatedField = formationFile.Num8;
                    break;
                case 9:
                    repeatedField = formationFile.Num9;
                    break;
                default:
                    repeatedField = formationFile.Num1;
                    break;
            }
            for (int i = 0; i < count * 2; i += 2)
            {
                FormationPosList.Add(new Vector3(repeatedField[i] * axisLen, 0, repeatedField[i + 1] * axisLen));
            }
            _teamSize = formationFile.Count;
            _currentSizeCount = _teamSize;
            // Multiplying by 1f forces float division so the size per unit is not truncated.
            _sizeFactor = _playerEntityLogic.MaxSize * 1f / _teamSize;
        }

        /// <summary>
        /// Each call lets at most one unit die. With _currentSizeCount 9 and CurrentSize 7, the
        /// first two hits return true (9→8, 8→7) and the third returns false.
        /// </summary>
        public bool CheckAndUseDeathCount()
        {
            if (CurrentSize < _currentSizeCount)
            {
                _currentSizeCount--;
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
