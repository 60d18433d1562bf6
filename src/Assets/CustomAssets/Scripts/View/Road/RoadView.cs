/*
 * Renders one road tile of the city grid as a pooled prefab whose name carries a four-digit key
 * for the sides it joins, in bottom, top, left, right order. Refresh places the tile first and
 * then picks a model. A selected tile shows an editor highlight model; any other tile drops the
 * highlight and shows, clears or keeps its normal model according to its road state. Outside road
 * building, the key comes from the four neighbouring tiles. While a road is being built, the key
 * for the editor model comes from the tile's neighbours in the selection stack instead. Normal and
 * Editor hold the spawned models, which are taken from and returned to CityObjPool.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.ModelView.Road;
using System.Collections.Generic;
using UnityEngine;
using static Assets.CustomAssets.Scripts.Model.ClientSync.City.CityMap;

namespace Assets.CustomAssets.Scripts.View.Road
{
	public class RoadView : ViewBase<RoadModelView>
	{

		[SerializeField]
		protected GameObject EditorRoot;
		[SerializeField]
		protected GameObject NormalRoot;
        /// <summary>
        /// Selector wrapping the model spawned under NormalRoot; null while no normal model exists,
        /// which is what makes RefreshModelByIndex spawn a new one.
        /// </summary>
        private Selector Normal;
        /// <summary>
        /// Selector wrapping the highlight model spawned under EditorRoot; null whenever the tile
        /// is not selected.
        /// </summary>
        private Selector Editor;

		/// <summary>
		/// Position comes first so that a newly spawned model is parented under a tile that already
		/// sits at its grid cell.
		/// </summary>
		protected override void Refresh(object dataChangedInfos = null)
		{
			RefreshPostion();
            RefreshRoadModel();
        }

        private void RefreshRoadModel()
        {
            // The two models are exclusive: a selected tile shows only the highlight, and an
            // unselected one has its highlight returned to the pool before the normal model is
            // handled.
            if (ModelView.Select)
            {
                RefreshHighLight();
            }
            else
            {
                DisableHighLightRoot();
                switch (ModelView.RoadStateEnum)
                {
                    case RoadStateEnum.NoBuilding:
                        DestroyRoadModel(false);
                        break;
                    case RoadStateEnum.Normal:
                        var stateIndex = GetRoadModelIndex(false);
                        RefreshModelByIndex(stateIndex, false);
                        break;
                    // Any other road state leaves the current normal model as it is.
                    default:

                        break;
                }
            }
        }


        /// <summary>
        /// Builds the key from the four neighbours: a neighbour adds 1 when it is a built road
        /// (normal mode) or is selected (editor mode). A side on the map edge is never looked up
        /// and counts 0. Example: with roads below and to the right only, 1*1000 + 0*100 + 0*10 + 1
        /// = 1001, giving "1001".
        /// </summary>
        private string GetRoadModelIndex(bool editor)
        {
            // While building a road, the editor model follows the drag path instead of the
            // neighbours' state.
            if (editor && RoadRootModelView.IsEditorBuildRoad)
            {
                return GetBuildingRoadModelIndex();
            }

            var modelDic = ModelView.RoadRootModelView.RoadDic;

            var downInt = 0;
            // (false, false) tests the bottom edge y == 0 and (false, true) the top edge y ==
            // Height - 1; the true variants test x against 0 and Width - 1.
            var downOut = CheckRoadOutOfRange(false, false);

            var upInt = 0;
            var upOut = CheckRoadOutOfRange(false, true);

            var leftInt = 0;
            var leftOut = CheckRoadOutOfRange(true, false);
            var rightInt = 0;
            var rightOut = CheckRoadOutOfRange(true, true);

            if (!upOut)
            {
                // The lookup expects RoadDic to hold an entry for every in-map neighbour index.
                var upRoad = modelDic[RoadManager.GetRoadIndex(ModelView.CoordPos.XCoord, ModelView.CoordPos.YCoord + 1)];
                upInt = GetEdgeState(upRoad, editor);
            }

            if (!downOut)
            {
                var downRoad = modelDic[RoadManager.GetRoadIndex(ModelView.CoordPos.XCoord, ModelView.CoordPos.YCoord - 1)];
                downInt = GetEdgeState(downRoad, editor);
            }

            if (!leftOut)
            {
                var leftRoad = modelDic[RoadManager.GetRoadIndex(ModelView.CoordPos.XCoord - 1, ModelView.CoordPos.YCoord)];
                leftInt = GetEdgeState(leftRoad, editor); ;
            }

            if (!rightOut)
            {
                var rightRoad = modelDic[RoadManager.GetRoadIndex(ModelView.CoordPos.XCoord + 1, ModelView.CoordPos.YCoord)];
                rightInt = GetEdgeState(rightRoad, editor);
            }

            // Each digit is 0 or 1, so the value ranges from 0 to 1111, and "0000" pads it to four
            // characters, e.g. 11 becomes "0011".
            var stateIndex = (downInt * 1000 + upInt * 100 + leftInt * 10 + rightInt).ToString("0000");
            return stateIndex;
        }

        /// <summary>
        /// Finds the last occurrence of this tile in SelectStack and marks the sides that face the
        /// previous and next entries. The first and last entries use themselves as their missing
        /// neighbour, so that side gives a zero offset and adds nothing. Example: previous at (x,
        /// y-1) and next at (x+1, y) give bottom 1 and right 1, so the key is "1001". A tile that
        /// is not in the stack gets "0000".
        /// </summary>
        private string GetBuildingRoadModelIndex()
        {
            var index = RoadRootModelView.SelectStack.FindLastIndex((item) =>
            {
                return ModelView.CoordPos.Index == item.Index;
            });
            if (index >= 0)
            {
                var currentCoord = RoadRootModelView.SelectStack[index];
                var preCoord = index > 0 ? RoadRootModelView.SelectStack[index - 1] : currentCoord;
                var nextCoord = index >= RoadRootModelView.SelectStack.Count - 1 ? currentCoord : RoadRootModelView.SelectStack[index + 1];
                // Offsets are signed steps from this tile, so only their signs matter below; a
                // diagonal step would set both a vertical and a horizontal side.
                var nextOffsetCoord = new CoordPos(nextCoord.XCoord - currentCoord.XCoord, nextCoord.YCoord - currentCoord.YCoord);
                var preOffsetCoord = new CoordPos(preCoord.XCoord - currentCoord.XCoord, preCoord.YCoord - currentCoord.YCoord);
                var topCount = nextOffsetCoord.YCoord > 0 || preOffsetCoord.YCoord > 0 ? 1 : 0;
                var bottomCount = nextOffsetCoord.YCoord < 0 || preOffsetCoord.YCoord < 0 ? 1 : 0;

                var rightCount = nextOffsetCoord.XCoord > 0 || preOffsetCoord.XCoord > 0 ? 1 : 0;
                var leftCount = nextOffsetCoord.XCoord < 0 || preOffsetCoord.XCoord < 0 ? 1 : 0;


                var stateIndex = string.Format("{0}{1}{2}{3}", bottomCount, topCount, leftCount, rightCount);
                return stateIndex;
            }
            return "0000";
        }

        /// <summary>
        /// The editor flag decides which single rule applies: built roads count outside the editor,
        /// and selected tiles count inside it.
        /// </summary>
        private int GetEdgeState(RoadModelView roadModel, bool editor)
        {
            var edgeState = 0;
            if (roadModel.RoadStateEnum == RoadStateEnum.Normal && !editor)
            {
                edgeState = 1;
            }

            if (roadModel.Select && editor)
            {
                edgeState = 1;
            }

            return edgeState;
        }

        /// <summary>
        /// isHor picks the x axis over y, and isMax picks the upper bound over 0. Only equality is
        /// tested, so the tile is assumed to lie inside the map.
        /// </summary>
        private bool CheckRoadOutOfRange(bool isHor, bool isMax)
        {
            if (isHor)
            {
                if (isMax)
                {
                    return ModelView.CoordPos.XCoord == CityTileMapData.Width - 1;
                }
                else
                {
                    return ModelView.CoordPos.XCoord == 0;
                }
            }
            else
            {
                if (isMax)
                {
                    return ModelView.CoordPos.YCoord == CityTileMapData.Height - 1;
                }
                else
                {
                    return ModelView.CoordPos.YCoord == 0;
                }
            }
        }

        /// <summary>
        /// The editor model is only replaced when its key changes. The normal model is also kept
        /// while its key is unchanged, but its overlay state is reapplied on every call. That state
        /// is set only when RoadInfo exists. Server-created roads show the building overlay, plus
        /// power on or failure while the electric view is active. Client-created roads show only
        /// the building overlay.
        /// </summary>
        private void RefreshModelByIndex(string stateIndex, bool isEditorModel)
        {
            if (isEditorModel)
            {
                if (Editor != null && Editor.Index == stateIndex)
                {
                    return;
                }

                DestroyRoadModel(isEditorModel);
                var prefab = CreatRoadModel(stateIndex, EditorRoot.transform);
                Editor = new Selector(prefab, stateIndex);
            }
            else
            {
                if (Normal != null && Normal.Index != stateIndex)
                {
                    DestroyRoadModel(isEditorModel);
                }

                if (Normal == null)
                {
                    var prefab = CreatRoadModel(stateIndex, NormalRoot.transform);
                    Normal = new Selector(prefab, stateIndex);
                }

                var electricState = ERoadViewState.None;
                if (ModelView.RoadInfo != null)
                {
                    if (!ModelView.RoadInfo.ClientCreate)
                    {
                        if (RoadRootModelView.IsElectricView)
                        {
                            electricState = ModelView.Electric ? ERoadViewState.PowerOn : ERoadViewState.PowerFailure;
                        }
                        Normal.SetViewState(ERoadViewState.Building, electricState);
                    }
                    else
                    {
                        Normal.SetViewState(ERoadViewState.Building);
                    }
                }
            }
        }

        /// <summary>
        /// Spawns the pooled prefab "RoadModel_" + key, e.g. "RoadModel_1001", and parents it with
        /// a normalized transform; without a parent it goes under this tile.
        /// </summary>
        private GameObject CreatRoadModel(string stateIndex, Transform parent = null)
        {
            if (parent == null)
            {
                parent = this.transform;
            }
            var transform = CityObjPool.Instance.Spawn("RoadModel_" + stateIndex);
            Utility.SetParentAndNormalized(parent, transform.transform);
            return transform.gameObject;
        }

        /// <summary>
        /// The flag selects which of the two models is returned to the pool. The field is nulled so
        /// the next refresh knows it must spawn again.
        /// </summary>
        private void DestroyRoadModel(bool editor)
        {
            if (Editor != null && editor)
            {
                CityObjPool.Instance.Despawn(Editor.RootObj.transform);
                Editor = null;
            }

            if (Normal != null && !editor)
            {
                CityObjPool.Instance.Despawn(Normal.RootObj.transform);
                Normal = null;
            }
        }

        /// <summary>
        /// The highlight shows Build or Demolish in build mode according to CanPlace. It shows
        /// Demolish in destroy mode and no overlay outside road-editing mode.
        /// </summary>
        private void RefreshHighLight()
        {
            var stateIndex = GetRoadModelIndex(true);
            RefreshModelByIndex(stateIndex, true);

            if (Editor == null)
            {
                return;
            }
            if (RoadRootModelView.IsEditorRoadModel)
            {
                if (RoadRootModelView.IsEditorBuildRoad)
                {
                    var state = ModelView.CanPlace ? ERoadViewState.Build : ERoadViewState.Demolish;
                    Editor.SetViewState(state);
                }

                if (RoadRootModelView.IsEditorDestroyRoad)
                {
                    Editor.SetViewState(ERoadViewState.Demolish);
                }
            }
            else
            {
                Editor.SetViewState(ERoadViewState.None);
            }
        }

        private void DisableHighLightRoot()
        {
            if (Editor != null)
            {
                CityObjPool.Instance.Despawn(Editor.RootObj.transform);
                Editor = null;
            }
        }

        /// <summary>
        /// Positions the tile only while it is still at the origin. GetRoadElementPosition always
        /// yields x + 0.5 &gt; 0, so after the first call later refreshes leave the position alone.
        /// </summary>
        private void RefreshPostion()
        {
            if (transform.localPosition != Vector3.zero)
            {
                return;
            }
            transform.localPosition = GetRoadElementPosition(ModelView.CoordPos.XCoord, ModelView.CoordPos.YCoord);
        }

        /// <summary>
        /// The pushed road infos are not read; any update simply redraws this tile from its model
        /// view.
        /// </summary>
        public void RoadInfoDicPushUpdateAction(Dictionary<int, Com.Albetro.Cod.Protocol.RoadInfo> roadInfos)
        {
            Refresh();
        }

        /// <summary>
        /// Updates only the power overlay of an existing normal model, without rebuilding it or
        /// checking RoadInfo as RefreshModelByIndex does.
        /// </summary>
        public void OnPreviewElectric()
        {
            if (Normal != null)
            {
                var electricState = ERoadViewState.None;
                if (RoadRootModelView.IsElectricView)
                {
                    electricState = ModelView.Electric ? ERoadViewState.PowerOn : ERoadViewState.PowerFailure;
                }
                Normal.SetViewState(ERoadViewState.Building, electricState);
            }
        }

        /// <summary>
        /// Returns the tile centre, with grid y running toward smaller z. Example: x = 3, y = 0
        /// gives (3.5, RoadViewZ, 39.5).
        /// </summary>
        public static Vector3 GetRoadElementPosition(int x, int y)
        {
            var position = new Vector3(x + 0.5f, RoadRootView.RoadViewZ, 40 - y - 0.5f);
            return position;
        }
    }
}
