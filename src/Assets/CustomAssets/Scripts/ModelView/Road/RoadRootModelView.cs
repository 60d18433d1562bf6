/*
 * Keeps the road tile views and the player's road selection, and switches scene input between
 * building roads, demolishing roads and moving buildings. Tiles live in RoadDic by road index;
 * SetData runs on road build and destroy events while the component is enabled, marks each tile
 * Normal or NoBuilding from the server data, and drops the selection. AddToCurSelectRoadDic picks
 * tiles. In build mode it also records a trail in the static SelectStack, which BackToRoadElement
 * can rewind. Mode flags and the current road are static, so every instance shares one state.
 * Selection and data changes post SafePostDataChangeEvent, except BackToRoadElement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Application = UnityEngine.Application;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.UI;


namespace Assets.CustomAssets.Scripts.ModelView.Road
{
    public class RoadRootModelView : ModelViewBase
    {
        /// <summary>
        /// Every road tile view, keyed by road index; SetData and BackToRoadElement index into it
        /// directly, so each index they receive must already be present.
        /// </summary>
        public Dictionary<int, RoadModelView> RoadDic = new Dictionary<int, RoadModelView>();
        /// <summary>
        /// Picked tiles, keyed by GetRoadIndex, so picking a tile again replaces its entry instead
        /// of adding a second one.
        /// </summary>
        public Dictionary<int, RoadModelView> CurSelectRoadDic = new Dictionary<int, RoadModelView>();
        public static System.Action RoadStateChangeAction;
        public static RoadModelView CurSelectRoad, StartPointRoad, EndPointRoad;
        public static bool IsEditorBuildRoad = false;
        public static bool IsEditorDestroyRoad = false;
        public static bool IsElectricView = false;
        public static bool IsMovingBuilding = false;
        public static bool IsFirstBuild = false;
        /// <summary>
        /// Ordered trail of tiles visited in build mode; a tile may appear more than once, but
        /// AddSelectRoadToStack never pushes it twice in a row.
        /// </summary>
        public static List<CoordPos> SelectStack = new List<CoordPos>();
      

        public static bool IsEditorRoadModel
        {
            get { return IsEditorBuildRoad || IsEditorDestroyRoad; }
        }
        public static bool IsEditorBuilding
        {
            get { return IsMovingBuilding; }
        }
        public static bool IsEditorRoadOrBuilding
        {
            get { return IsMovingBuilding || IsEditorBuildRoad || IsEditorDestroyRoad; }
        }

        public Dictionary<int, RoadInfo> RoadInfoDictionary
        {
            get
            {
                return(PlayerModel.PlayerData.RoadInfoDic);
            }
        }

        public Dictionary<int, RoadInfo> OtherRoadInfoDictionary
        {
            get { return PlayerModel.PlayerData.OtherRoadInfoDic; }
        }


        private bool _draging;
        /// <summary>
        /// Posts a change event only when the value really changes, so setting the same value twice
        /// notifies once.
        /// </summary>
        public bool Draging
        {
            get { return _draging; }
            set
            {
                if (_draging == value)
                {
                    return;
                }
                _draging = value;
                SafePostDataChangeEvent();
            }
        }


        public static bool HasSomeRoadSelected
        {
            get
            {
                if (CurSelectRoad != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
            
        }


        /// <summary>
        /// True only when every selected tile passes CityMap.CanPlaceRoad; the local flag records
        /// whether any tile failed. Example: tiles 5 and 7 with 7 rejected set the flag and return
        /// false, while an empty selection returns true.
        /// </summary>
        public bool SelectRoadsCanPlace
        {
            get
            {
                var CanbePlace=false;
                foreach (var road in CurSelectRoadDic.Values)
                {
                
                    if (!CityMap.CanPlaceRoad(PlayerModel.PlayerData,road.CoordPos.XCoord,road.CoordPos.YCoord))
                    {
                        CanbePlace = CanbePlace || true; //Exist
                    }
                }

                return !CanbePlace;
                

                
            }
        }


        /// <summary>
        /// Subscribes SetData to road build and destroy events and refreshes on lock area changes;
        /// OnDisable removes the same handlers.
        /// </summary>
        protected void OnEnable()
        {
            EventHelper.RoadBuildAction += SetData;
            EventHelper.RoadDestroyAction += SetData;
            LockAreaModelView.LockAreaChangeAction += OnLockAreaChangeEvent;
        }

        void OnDisable()
        {
            EventHelper.RoadBuildAction -= SetData;
            EventHelper.RoadDestroyAction -= SetData;
            LockAreaModelView.LockAreaChangeAction -= OnLockAreaChangeEvent;
        }


        /// <summary>
        /// Rebuilds tile states from scratch: all tiles become NoBuilding, then each key in
        /// roadInfoDic becomes Normal. Example: tiles 1, 2, 3 with data for 2 only leave 1 and 3 as
        /// NoBuilding. Each key must exist in RoadDic or the lookup throws. The selection is then
        /// cleared, so none survives a data update.
        /// </summary>
        public void SetData(Dictionary<int, RoadInfo> roadInfoDic)
        {
            foreach (var RoadPair in RoadDic)
            {
                RoadPair.Value.RoadStateEnum = RoadStateEnum.NoBuilding;
            }

            foreach (var roadInfo in roadInfoDic)
            {
                RoadDic[roadInfo.Key].RoadStateEnum = RoadStateEnum.Normal;
            }

            ClearAllSelectData();

            SafePostDataChangeEvent();
        }

        /// <summary>
        /// In build mode every tile is accepted and also pushed onto the trail. In other modes
        /// only Normal roads are added to the selection, but CurSelectRoad is still updated in both
        /// cases.
        /// </summary>
        public void AddToCurSelectRoadDic(RoadModelView roadModelView)
        {

            if (IsEditorBuildRoad)
            {
                CurSelectRoadDic[roadModelView.GetRoadIndex()] = roadModelView;
                AddSelectRoadToStack(roadModelView.CoordPos);
            }
            else
            {
                if (roadModelView.RoadStateEnum == RoadStateEnum.Normal)
                {
                    CurSelectRoadDic[roadModelView.GetRoadIndex()] = roadModelView;
                }
            }

            // Set even when a non-Normal tile was not added, so CurSelectRoad can point to a tile
            // outside CurSelectRoadDic.
            CurSelectRoad = roadModelView;

            SafePostDataChangeEvent();
        }

        /// <summary>
        /// Rewinds the build trail to the last occurrence of coordPos and returns the removed
        /// positions, newest first. Example: stack A,B,C,D with coordPos B removes D, then C, and
        /// returns [D, C]. A removed tile leaves CurSelectRoadDic only if no remaining stack entry
        /// still holds it. If coordPos is not in the stack, nothing is removed.
        /// </summary>
        public List<CoordPos> BackToRoadElement(CoordPos coordPos)
        {
            List<CoordPos> trailList=new List<CoordPos>();
            int startIndex =
                SelectStack.FindLastIndex(item => item.Index == coordPos.Index);

            if (startIndex >=0)
            {
                var count = SelectStack.Count;
                // Walks from the top down so RemoveAt never shifts an index still to be visited.
                for (var i = count-1; i > startIndex; i--)
                {
                    var trail = SelectStack[i];
                    trailList.Add(trail);
                    SelectStack.RemoveAt(i);
                    if (SelectStack.Count(item => CoordPos.IsEqual(trail, item)) == 0)
                    {
                        CurSelectRoadDic.Remove(trail.Index);
                    }
                }
            }

            // Runs whether or not anything was removed; coordPos.Index must be a key of RoadDic.
            CurSelectRoad = RoadDic[coordPos.Index];

            return trailList;
        }

        private void AddSelectRoadToStack(CoordPos coordPos)
        {
            CoordPos endCoordPos = null;

            if (SelectStack.Count>0)
            {
                var count = SelectStack.Count - 1;
                endCoordPos = SelectStack[count];
            }

            // Only a repeat of the top entry is skipped, so A, B, A stays three entries while A, A
            // becomes one.
            if (endCoordPos==null || !CoordPos.IsEqual(endCoordPos,coordPos))
            {
                SelectStack.Add(coordPos);
            }
        }

        /// <summary>
        /// Removes the tile from the selection dictionary but not from SelectStack, and clears
        /// CurSelectRoad even if another tile was current.
        /// </summary>
        public void RemoveFromRoadDic(RoadModelView roadModelView)
        {
            CurSelectRoadDic.Remove(roadModelView.GetRoadIndex());

            roadModelView.CloseSelect();

            CurSelectRoad = null;

            SafePostDataChangeEvent();
        }

        public void ClearAllSelectData()
        {
            foreach (var road in CurSelectRoadDic.Values)
            {
                road.CloseSelect();
            }
            CurSelectRoadDic.Clear();
            CurSelectRoad = null;

            SelectStack.Clear();

            SafePostDataChangeEvent();
        }

        /// <summary>
        /// Enters demolition mode: pointer handling and colliders go off on every building and lock
        /// area so input reaches this root's own collider, then any selected building is deselected
        /// and any building move ends. Each object must carry both components for GetComponent to
        /// succeed.
        /// </summary>
        public void SetRoadInDestroyModel()
        {
            IsEditorDestroyRoad = true;
            foreach (var item in CityModelView.CityBuildingBaseModelViewDic.Values)
            {
                item.gameObject.GetComponent<PointerResponser>().enabled = false;
                item.gameObject.GetComponent<BoxCollider>().enabled = false;
            }
            foreach (var item in CityModelView.LockAreaModelViewDic.Values)
            {
                item.gameObject.GetComponent<PointerResponser>().enabled = false;
                item.gameObject.GetComponent<BoxCollider>().enabled = false;
            }
            GetComponent<PointerResponser>().enabled = true;
            GetComponent<BoxCollider>().enabled = true;

            if (BuildingBaseModelView.SelectedBuildingBaseModelView != null)
                BuildingBaseModelView.SelectedBuildingBaseModelView.SetSelect(false);
				if(BuildingBaseModelView.MovingBuildingBaseModelView!=null)
				{
					BuildingBaseModelView.MovingBuildingBaseModelView.IsInMoveMode = false;
					BuildingBaseModelView.MovingBuildingBaseModelView = null;
				}
        }

        /// <summary>
        /// Same steps as SetRoadInDestroyModel but sets IsEditorBuildRoad; the two flags are
        /// independent, so calling both leaves both true.
        /// </summary>
        public void SetRoadInEditorModel()
        {
            IsEditorBuildRoad = true;
            foreach (var item in CityModelView.CityBuildingBaseModelViewDic.Values)
            {
                item.gameObject.GetComponent<PointerResponser>().enabled = false;
                item.gameObject.GetComponent<BoxCollider>().enabled = false;
            }
            foreach (var item in CityModelView.LockAreaModelViewDic.Values)
            {
                item.gameObject.GetComponent<PointerResponser>().enabled = false;
                item.gameObject.GetComponent<BoxCollider>().enabled = false;
            }
            GetComponent<PointerResponser>().enabled = true;
            GetComponent<BoxCollider>().enabled = true;

            if (BuildingBaseModelView.SelectedBuildingBaseModelView != null)
                BuildingBaseModelView.SelectedBuildingBaseModelView.SetSelect(false);
				if(BuildingBaseModelView.MovingBuildingBaseModelView!=null)
				{
					BuildingBaseModelView.MovingBuildingBaseModelView.IsInMoveMode = false;
					BuildingBaseModelView.MovingBuildingBaseModelView = null;
				}
        }

        /// <summary>
        /// Gives input to buildings for moving: lock area colliders go off, building input goes on,
        /// this root stops taking input, and the road selection is cleared. Road flags are left
        /// unchanged.
        /// </summary>
        public void SetBuildingInEditorModel()
        {
            IsMovingBuilding = true;

            foreach (var item in CityModelView.LockAreaModelViewDic.Values)
            {
                item.gameObject.GetComponent<BoxCollider>().enabled = false;
            }
            foreach (var item in CityModelView.CityBuildingBaseModelViewDic.Values)
            {
                item.gameObject.GetComponent<PointerResponser>().enabled = true;
                item.gameObject.GetComponent<BoxCollider>().enabled = true;
            }
            GetComponent<PointerResponser>().enabled = false;
            GetComponent<BoxCollider>().enabled = false;

            ClearAllSelectData();
        }

        /// <summary>
        /// Clears both road flags and IsElectricView but not IsMovingBuilding, returns input to
        /// buildings and lock areas, takes it from this root, and clears the selection.
        /// </summary>
        public void ResetRoadInEditorModel()
        {
            IsEditorBuildRoad = false;
            IsEditorDestroyRoad = false;
            IsElectricView = false;
            foreach (var item in CityModelView.CityBuildingBaseModelViewDic.Values)
            {
                item.gameObject.GetComponent<PointerResponser>().enabled = true;
                item.gameObject.GetComponent<BoxCollider>().enabled = true;
            }
            foreach (var item in CityModelView.LockAreaModelViewDic.Values)
            {
                item.gameObject.GetComponent<PointerResponser>().enabled = true;
                item.gameObject.GetComponent<BoxCollider>().enabled = true;
            }
            GetComponent<PointerResponser>().enabled = false;
            GetComponent<BoxCollider>().enabled = false;

            ClearAllSelectData();
        }


        public void RefreshRoadView()
        {
            SafePostDataChangeEvent();
        }


        /// <summary>
        /// unLockId is ignored; any lock area change just redraws the roads.
        /// </summary>
        private void OnLockAreaChangeEvent(int unLockId)
        {
            RefreshRoadView();
        }


    }
}
