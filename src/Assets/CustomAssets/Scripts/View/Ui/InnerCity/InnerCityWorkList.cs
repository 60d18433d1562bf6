/*
 * Shows the progress bars for one city building, all cloned from a single template: an upgrade bar
 * while the building is being built or upgraded, and a work bar for its active training, trap,
 * healing or research queue. SetData(BuildingBaseModelView) is the main refresh. It picks the
 * queue by the building's type id, reads from the other city's player data when IsOtherCityModel
 * is set, and then creates, updates or destroys each bar. The other two overloads drive only the
 * upgrade bar, from a lock area or from raw times. Bars created by the building overload are added
 * to _list, so Clean, run from OnDestroy, can destroy them and drop both references.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using UnityEngine;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityWorkList : MonoBehaviour
    {
        /// <summary>
        /// Parent for both kinds of bar; upgrade bars are appended last and work bars inserted
        /// first, so a work bar sits before the upgrade bar in sibling order.
        /// </summary>
        [SerializeField] protected RectTransform ContentBuild;
        [SerializeField] protected RectTransform ContentWork;
        /// <summary>
        /// Template cloned for every bar; each clone is then flagged as an upgrade or a work bar.
        /// </summary>
        [SerializeField] protected InnerCityWorkBar Bar;

        /// <summary>
        /// At most one upgrade bar and one work bar are referenced at a time, and they are reused
        /// across refreshes rather than recreated.
        /// </summary>
        private InnerCityWorkBar _upBar;
        private InnerCityWorkBar _workBar;

        private ArmyQueueInfo _armyQueueInfo;

        private Coroutine _timeCoroutine;
        private readonly List<InnerCityWorkBar> _list = new List<InnerCityWorkBar>();
        /// <summary>
        /// Last building passed to the building overload, read later by SetData(long, long) for the
        /// bar's name and level.
        /// </summary>
        private BuildingBaseModelView _building;
        private InnerCityIdleBar _innerCityIdleBar;
        /// <summary>
        /// Releases every bar tracked in _list when this component goes away.
        /// </summary>
        private void OnDestroy()
        {
            Clean();
        }
        
        /// <summary>
        /// Updates the upgrade bar from Init or IsUpgrading and the work bar from Working plus the
        /// type id, so it can be called repeatedly on the same list as the building's state
        /// changes.
        /// </summary>
        public void SetData(BuildingBaseModelView building)
        {
            _building = building;
            if (building.Init || building.IsUpgrading)
            {
                if (_upBar == null)
                {
                    _upBar = AddBuildBarForType();
                    _list.Add(_upBar);
                }
                _upBar.BarType = WorkBarType.Building;
                _upBar.SetBuildingData(building);
                _upBar.SetData(building.StartTime,building.EndTime,building.BuildingName,building.Level);
            }
            else
            {
               // The building is neither new nor upgrading, so its upgrade bar is taken out of
               // _list and its object destroyed.
               if(_upBar!=null)
               {
                   _list.Remove(_upBar);
                   Destroy(_upBar.gameObject);
               }
            }
            if (building.Working)
            {
                
                // Only these type ids have a queue to show; any other id removes the work bar in
                // the default branch.
                switch (building.GdsBuildingBasic.TypeId)
                {
                    case 201:
                    case 202:
                    case 203:
                    case 204:
                        // Own-city data is read first and then replaced by the other city's data
                        // when that view is active; the trap, treatment and science cases follow
                        // the same pattern.
                        _armyQueueInfo = PlayerModel.PlayerData.GetTrainingArmyQueueByBuildingUid(building.Id);
                        if (PlayerModel.PlayerData.IsOtherCityModel)
                        {
                            _armyQueueInfo = PlayerModel.PlayerData.OtherCityPlayerData.
                                GetTrainingArmyQueueByBuildingUid(building.Id);
                        }
                        if (_armyQueueInfo != null)
                        {
                            // The sprite and colour are set only when the bar is created, so a
                            // reused bar keeps the sprite chosen from the army type it was created
                            // with.
                            if (_workBar == null)
                            {
                                _workBar = AddWorkBarForType();
                                _list.Add(_workBar);
                                // The sprite name is the fixed prefix with the queue's ArmyType
                                // appended.
                                _workBar.SetSprite("innercircle_sprite_1010" + _armyQueueInfo.ArmyType);
                                _workBar.SetColor(Color.white);
                            }

                            _workBar.BarType = WorkBarType.Train;
                            _workBar.SetBuildingData(building);
                            _workBar.SetData(_armyQueueInfo.StartTime, _armyQueueInfo.EndTime, building.BuildingName,
                                building.Level);
                        }
                        else
                        {
                            if (_workBar != null)
                            {
                                _list.Remove(_workBar);
                                Destroy(_workBar.gameObject);
                            }
                        }
                        break;
                    case 211:
                        var trap = PlayerModel.PlayerData.GetTrapQueueFromBuildingUid(building.Id);
                        if (PlayerModel.PlayerData.IsOtherCityModel)
                        {
                            trap =
                                PlayerModel.PlayerData.OtherCityPlayerData.GetTrapQueueFromBuildingUid(building.Id);
                        }
                        
                        // A null trap queue means nothing is being built here, so an existing work
                        // bar is removed.
                        if (trap != null)
                        {
                            if (_workBar == null)
                            {
                                _workBar = AddWorkBarForType();
                                _list.Add(_workBar);
                                _workBar.SetSprite("innercircle_sprite_10701");
                                _workBar.SetColor(Color.white);
                            }

                            _workBar.BarType = WorkBarType.Train;
                            _workBar.SetBuildingData(building);
                            _workBar.SetData(trap.StartTime, trap.EndTime, building.BuildingName,
                                building.Level);
                        }
                        else
                        {
                            if (_workBar != null)
                            {
                                _list.Remove(_workBar);
                                Destroy(_workBar.gameObject);
                            }
                        }
                        break;
                    case 206:
                        var le = PlayerModel.PlayerData.GetNextTreatSoldierQueue();
                        if (PlayerModel.PlayerData.IsOtherCityModel)
                        {
                            le = PlayerModel.PlayerData.OtherCityPlayerData.GetNextTreatSoldierQueue();
                        }
                        else
                        {
                            le = PlayerModel.PlayerData.GetNextTreatSoldierQueue();
                        }

                        // With an empty list neither branch below runs, and any existing work bar
                        // is left as it is.
                        if (le.Count > 0)
                        {
                            var treatQueue = le[0];
                            if (treatQueue!=null)
                            {
                                if (_workBar == null)
                                {
                                    _workBar = AddWorkBarForType();
                                    _list.Add(_workBar);
                                  
                                }
                                if (_workBar!=null)
                                {
                                    _workBar.SetSprite("icon_time_Wt");
                                    _workBar.SetColor(Color.white);
                                    // The remaining treatment time is added to the queue's end
                                    // time, so the bar covers all pending healing. For example,
                                    // StartTime 1000, EndTime 1600 and del 300 give a bar running
                                    // from 1000 to 1900.
                                    long del = PlayerModel.PlayerData.GetTotalTreatLeft(0, treatQueue.Id);
                                    if (PlayerModel.PlayerData.IsOtherCityModel)
                                    {
                                        del = PlayerModel.PlayerData.OtherCityPlayerData.GetTotalTreatLeft(0, treatQueue.Id);
                                    }
                                    _workBar.BarType = WorkBarType.Heal;
                                    // In this case the sprite is set on every refresh, and this
                                    // later call is the one that stays visible.
                                    _workBar.SetSprite("innercircle_sprite_10301");
                                    _workBar.SetBuildingData(building);
                                    _workBar.SetData(treatQueue.StartTime, treatQueue.EndTime + del, building.BuildingName,
                                        building.Level);
                                }
                            }
                            else
                            {
                                if (_workBar != null)
                                {
                                    _list.Remove(_workBar);
                                    Destroy(_workBar.gameObject);
                                }
                            }
                          
                        }
                        break;
                    
                    case 403:
                        // Only the first entry of the science queue drives the bar; a non-empty
                        // list always yields a Technology bar.
                        var s = PlayerModel.PlayerData.GetScienceQueue();
                        if (PlayerModel.PlayerData.IsOtherCityModel)
                        {
                            s = PlayerModel.PlayerData.OtherCityPlayerData.GetScienceQueue();
                        }
                        if (s.Count > 0)
                        {
                            if (_workBar == null)
                            {
                                _workBar = AddWorkBarForType();
                                _workBar.SetSprite("innercircle_sprite_41701");
                                _workBar.SetColor(Color.white);
                                _list.Add(_workBar);
                               
                            }

                            _workBar.BarType = WorkBarType.Technology;
                            _workBar.SetBuildingData(building);
                            _workBar.SetData(s[0].StartTime, s[0].EndTime, building.BuildingName, building.Level);
                        }
                        else
                        {
                            if (_workBar != null)
                            {
                                _list.Remove(_workBar);
                                Destroy(_workBar.gameObject);
                            }
                        }
                        break;
                    default:
                        if (_workBar != null)
                        {
                            _list.Remove(_workBar);
                            Destroy(_workBar.gameObject);
                        }
                        break;
                }
            }
            else
            {
                // A building that is not working loses its work bar whatever its type id.
                if (_workBar != null)
                {
                    _list.Remove(_workBar);
                    Destroy(_workBar.gameObject);
                }
                return;
            }
        }
        public void SetData(LockAreaModelView lockArea)
        {
            // When the area is not unlocking, nothing changes and any existing upgrade bar stays.
            if (lockArea.IsUnlocking)
            {
                if (_upBar == null)
                {
                    _upBar = AddBuildBarForType();
                }

                // A lock area has no building level, so level 0 is shown with a localized name.
                _upBar.SetData(lockArea.StartTime, lockArea.EndTime,LangUtil.GetString("IDS_Name_Mission_Main_7"),0);
            }
        }

        /// <summary>
        /// Resets the upgrade bar's times while keeping the name and level of the building last
        /// given to SetData(BuildingBaseModelView); a chest's list, which has no building, shows
        /// no name.
        /// </summary>
        public void SetData(long startTime, long endTime)
        {
            // Creates the upgrade bar on first use, in the same way as the lock-area overload.
            if(_upBar == null)
            {
                _upBar = AddBuildBarForType();
            }
            _upBar.SetData(startTime, endTime, _building?.BuildingName ?? "", _building?.Level ?? 0);
        }

    

    

        /// <summary>
        /// Builds an upgrade-style bar at the end of ContentBuild; the caller is responsible for
        /// tracking it in _list.
        /// </summary>
        private InnerCityWorkBar AddBuildBarForType()
        {
            var bar = Utility.AddChildAsLastSibling(Bar, ContentBuild);
            bar.SetIsUpgrade(true);
            return bar;
        }

        private InnerCityWorkBar AddWorkBarForType()
        {
            // Builds a work-style bar at the start of ContentBuild, so it lists ahead of any
            // upgrade bar.
            var bar = Utility.AddChildAsFirstSibling(Bar, ContentBuild);
            bar.SetIsUpgrade(false);
            return bar;
        }

        /// <summary>
        /// Destroys each tracked bar, skipping entries that are already null, then clears the list
        /// and both references so a later SetData creates new bars.
        /// </summary>
        private void Clean()
        {
            foreach (var workBar in _list)
            {
                if (workBar!=null)
                {
                    Destroy(workBar.gameObject);
                }
            }

            _list.Clear();
            _upBar = null;
            _workBar = null;
        }
    }
}
