/*
 * Runs road editing on the city grid. Taps and drags on this object's collider become grid
 * coordinates, and cells are picked into the model view's selection. The selection is coloured by
 * whether every picked cell can hold a road, with start/end flags, a guide marker and a confirm
 * panel shown alongside. OnEnable resets the roads and subscribes to events. A coroutine then
 * waits for player data, fills RoadDic from child RoadModelViews, marks each road Normal or
 * NoBuilding, and turns input on only in road mode. Drag begin sets ModelView.Draging and stops
 * the touch camera; drag end clears it, and a coroutine restores the camera two frames later.
 */
#define ENABLE_LOG

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Road;
using Assets.CustomAssets.Scripts.ModelView.Ui.RoadConfirm;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Road
{
    public class RoadRootView : ViewBase<RoadRootModelView>
    {
        public static float RoadViewZ = 0.05f;

        /// <summary>
        /// Static entry point: invoking it with grid x and y runs ClickOn directly, skipping the
        /// road-mode and sender checks that OnPointClickEvent applies. It has effect only while
        /// this view is enabled and subscribed.
        /// </summary>
        public static Action<int,int> SimulationClick;
        
        /// <summary>
        /// Raised by ClickOn with the grid x and y of every tap or simulated click that passes the
        /// bounds and limit checks, whether or not it changed the selection.
        /// </summary>
        public static Action<int, int> OnRoadClick;

        /// <summary>
        /// Compared per axis as an absolute cell difference from the current selected road in
        /// IsInCanDragRange.
        /// </summary>
        [SerializeField] protected float CanDragRange = 1;//最大拖动范围，防止长度超过最大长度时意外被折断

        [SerializeField] protected GameObject StartFlag;//道路开始指示
        [SerializeField] protected GameObject EndFlag; //道路结束指示
        [SerializeField] protected GameObject GuideObj;

        private const string RoadConfirmViewPath = "RoadConfirmView";

        private PointerResponser _pointerResponser;//点击面板响应

        private RoadConfirmModelView _roadConfirmModelView;//道路确认面板

        /// <summary>
        /// With a non-empty selection the selected cells are recoloured; with none, listeners of
        /// RoadStateChangeAction are notified instead. The confirm panel, guide marker and flags
        /// are redrawn in both cases, because they all read the same shared selection state.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (ModelView.CurSelectRoadDic != null && ModelView.CurSelectRoadDic.Count > 0)
            {
                RefreshSelectRoad();
            }
            else
            {
                Utility.SafePostEvent(RoadRootModelView.RoadStateChangeAction);
            }

            RefreshRoadConfirmView();
            RefreshGuideObj();
            RefreshFlags();
        }

        #region 组件

        /// <summary>
        /// Lazily looks up and caches the PointerResponser on this object, so OnEnable and
        /// OnDisable subscribe and unsubscribe on the same instance.
        /// </summary>
        protected PointerResponser PointerResponser
        {
            get
            {
                if (_pointerResponser == null)
                {
                    _pointerResponser = GetComponent<PointerResponser>();
                }

                return _pointerResponser;
            }
        }

        #endregion

        #region 生命周期

        /// <summary>
        /// Subscriptions come first, then the selection is cleared and every known road is reset to
        /// NoBuilding. The pointer responser and collider stay off until DelayInitCoroutine has
        /// assigned real road states, so no input arrives against half-initialised data. On the
        /// first enable RoadDic is still empty, so Clear changes nothing.
        /// </summary>
        protected void OnEnable()
        {
            SimulationClick += OnSimulationClick;
            PointerResponser.PointerClickEvent += OnPointClickEvent;
            PointerResponser.DragEvent += OnDragEvent;
            PointerResponser.EndDragEvent += OnDragEndEvent;
            PointerResponser.BeginDragEvent += OnBeginDragEvent;

            ModelView.ClearAllSelectData();
            EventHelper.OnPreviewElectric += OnPreviewElectricChanged;
            EventHelper.RoadInfoDicPushUpdateAction += RoadInfoDicPushUpdateAction;
            Clear();
            GetComponent<PointerResponser>().enabled = false;
            GetComponent<BoxCollider>().enabled = false;
            StartCoroutine(DelayInitCoroutine());
        }

        /// <summary>
        /// Forwards the pushed road infos to each road's RoadView. This needs a RoadView on the
        /// same object as every RoadModelView in RoadDic.
        /// </summary>
        private void RoadInfoDicPushUpdateAction(Dictionary<int, RoadInfo> roadInfos)
        {
            foreach (var keyValuePair in ModelView.RoadDic)
            {
                var roadModelView = keyValuePair.Value;
                var roadView = roadModelView.GetComponent<RoadView>();
                
                roadView.RoadInfoDicPushUpdateAction(roadInfos);
            }
        }

        /// <summary>
        /// Sets every road in RoadDic back to NoBuilding, passing the root model view so each road
        /// can read the shared selection state.
        /// </summary>
        public void Clear()
        {
            foreach (var keyValuePair in ModelView.RoadDic)
            {
                RoadModelView roadModelView = keyValuePair.Value;
                roadModelView.SetData(ModelView, RoadStateEnum.NoBuilding);
            }
        }


        /// <summary>
        /// 预览电力地图有更新。
        /// </summary>
        private void OnPreviewElectricChanged()
        {
            // Refresh runs before the roads are told, so the selection colours and panels are
            // current when each RoadView reacts to the preview change.
            Refresh();
            foreach (var keyValuePair in ModelView.RoadDic)
            {
                RoadView roadView = keyValuePair.Value.GetComponent<RoadView> ();
                roadView.OnPreviewElectric();
            }
        }

        /// <summary>
        /// Mirrors OnEnable's subscriptions, and destroys the confirm panel so it does not stay on
        /// screen while this view is inactive.
        /// </summary>
        protected void OnDisable()
        {
            SimulationClick -= OnSimulationClick;
            PointerResponser.PointerClickEvent -= OnPointClickEvent;
            PointerResponser.DragEvent -= OnDragEvent;
            PointerResponser.EndDragEvent -= OnDragEndEvent;
            PointerResponser.BeginDragEvent -= OnBeginDragEvent;

            DestroyRoadConfirmView();

            EventHelper.OnPreviewElectric -= OnPreviewElectricChanged;
            EventHelper.RoadInfoDicPushUpdateAction -= RoadInfoDicPushUpdateAction;
        }

        #endregion

        /// <summary>
        /// 延迟初始化（确保玩家信息准备完毕，道路信息初始化完毕）
        /// </summary>
        private IEnumerator DelayInitCoroutine()
        {
            // Polls once per frame until the player data flag is set, because CityMap checks and
            // IsOtherCityModel below read PlayerModel.PlayerData.
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }

            // RoadDic is filled only once, keyed by each child's CoordPos.Index; two children with
            // the same index leave the later one in the map. The extra end-of-frame wait happens
            // only on this first fill.
            if (ModelView.RoadDic.Count == 0)
            {
                var roadModels = transform.GetComponentsInChildren<RoadModelView>();

                foreach (var rm in roadModels)
                {
                    CoordPos coordPos = rm.CoordPos;
                    ModelView.RoadDic[coordPos.Index] = rm;
                }

                yield return Utility.WaitForEndOfFrame;
            }

            //扫描道路数据
            EDebug.Log("RoadRootView > DelayInitCoroutine");

            Dictionary<int, RoadInfo> dict = ModelView.RoadInfoDictionary;
            // When viewing another player's city, road presence is read from the other-city
            // dictionary instead of the player's own.
            if (PlayerModel.PlayerData.IsOtherCityModel)
            {
                dict = ModelView.OtherRoadInfoDictionary;
            }

            foreach (var keyValuePair in ModelView.RoadDic)
            {
                int index = keyValuePair.Key;
                RoadModelView roadModelView = keyValuePair.Value;
                // A road info entry under the cell's index means a road is built there; every
                // other cell is shown as empty.
                if (dict.ContainsKey(index))
                {
                    roadModelView.SetData(ModelView, RoadStateEnum.Normal);
                }
                else
                {
                    roadModelView.SetData(ModelView, RoadStateEnum.NoBuilding);
                }
            }

            // Input comes back only in a road mode; outside one the root must not catch touches.
            if (RoadRootModelView.IsEditorRoadModel)
            {
                GetComponent<PointerResponser>().enabled = true;
                GetComponent<BoxCollider>().enabled = true;
            }
        }

        private void OnSimulationClick(int x, int y)
        {
            var targetCoord = new CoordPos(x, y);
            ClickOn(targetCoord);
        }

        /// <summary>
        /// Taps act only in road editing mode and only when sent by this object's own responser.
        /// </summary>
        private void OnPointClickEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (!RoadRootModelView.IsEditorRoadModel)
            {
                return;
            }

            if (PointerResponser != arg1)
            {
                return;
            }

            // GetCoordFromRay returns null when the ray misses the Road layer; ClickOn rejects
            // that through CheckPointPosValid.
            var targetCoord = GetCoordFromRay();
            ClickOn(targetCoord);
        }

        /// <summary>
        /// Validates bounds and the player's road limit, then, if a selection exists, adds the
        /// tapped cell to the selection when it is the current road or already selected.
        /// OnRoadClick is raised for every target that passes the two checks.
        /// </summary>
        private void ClickOn(CoordPos targetCoord)
        {
            if (!CheckPointPosValid(targetCoord))
            {
                return;
            }

            if (!CheckLimitRoad(targetCoord))
            {
                return;
            }

            if (RoadRootModelView.HasSomeRoadSelected)
            {
                if (CoordPos.IsEqual(RoadRootModelView.CurSelectRoad.CoordPos, targetCoord)
                    || ModelView.CurSelectRoadDic.ContainsKey(targetCoord.Index))
                {
                    SetPointRoadHighLight(targetCoord);
                }
            }

            Utility.SafePostEvent(OnRoadClick, targetCoord.XCoord, targetCoord.YCoord);
        }

        /// <summary>
        /// In build mode a drag may start only when nothing is selected or when it begins on the
        /// current road, and only within CanDragRange. In destroy mode it may start only on a cell
        /// whose road is Normal. Starting a drag disables the touch camera so the gesture paints
        /// cells instead of panning.
        /// </summary>
        private void OnBeginDragEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (!RoadRootModelView.IsEditorRoadModel)
            {
                return;
            }

            if (PointerResponser != arg1)
            {
                return;
            }

            var hitCoord = GetCoordFromRay();
            if (!CheckPointPosValid(hitCoord))
            {
                return;
            }

            if (!CheckLimitRoad(hitCoord))
            {
                return;
            }

            if (RoadRootModelView.IsEditorBuildRoad)
            {
                if (RoadRootModelView.HasSomeRoadSelected == false ||
                    CoordPos.IsEqual(hitCoord, RoadRootModelView.CurSelectRoad.CoordPos))
                {
                    if (IsInCanDragRange(hitCoord))
                    {
                        ModelView.Draging = true;
                        StopCameraTrans();
                    }
                }
            }
            else if (RoadRootModelView.IsEditorDestroyRoad)
            {
                RoadModelView roadModelView = ModelView.RoadDic[hitCoord.Index];
                if (roadModelView.RoadStateEnum == RoadStateEnum.Normal)
                {
                    ModelView.Draging = true;
                    StopCameraTrans();
                }
            }
        }

        /// <summary>
        /// The drag flag is cleared at once so the next Refresh shows the confirm panel. The camera
        /// is re-enabled later by ResetDragUpCoroutine.
        /// </summary>
        private void OnDragEndEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (!RoadRootModelView.IsEditorRoadModel)
            {
                return;
            }

            if (PointerResponser != arg1)
            {
                return;
            }

            ModelView.Draging = false;

            Utility.UtilityStartCoroutine(ResetDragUpCoroutine());
        }

        /// <summary>
        /// While dragging, a pointer outside the grid cancels the drag, and a cell outside the
        /// player's road limit is ignored. In destroy mode each cell passed over is added. In build
        /// mode the first cell is added alone when there is no current road; otherwise an L-shaped
        /// path runs from the current road to the pointer.
        /// </summary>
        private void OnDragEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (!RoadRootModelView.IsEditorRoadModel)
            {
                return;
            }

            if (PointerResponser != arg1)
            {
                return;
            }

            if (ModelView.Draging)
            {
                var hitCoord = GetCoordFromRay();
                if (!CheckPointPosValid(hitCoord))
                {
                    ModelView.Draging = false;
                    return;
                }

                if (!CheckLimitRoad(hitCoord))
                {
                    return;
                }

                if (RoadRootModelView.IsEditorDestroyRoad)
                {
                    SetPointRoadHighLight(hitCoord);
                }
                else
                {
                    if (RoadRootModelView.CurSelectRoad == null)
                    {
                        SetPointRoadHighLight(hitCoord);
                    }
                    else
                    {
                        // Staying on the current road's own cell changes nothing, so the guide
                        // marker is not moved either.
                        if (CoordPos.IsEqual(RoadRootModelView.CurSelectRoad.CoordPos, hitCoord))
                        {
                            return;
                        }

                        SetStartToEndPointHightLight(RoadRootModelView.CurSelectRoad.CoordPos, hitCoord);
                    }
                }

                RefreshGuideObj();
            }
        }


        /// <summary>
        /// Two end-of-frame waits keep the touch camera disabled through the release frame and the
        /// one after it. The view is refreshed only if something is still selected.
        /// </summary>
        private IEnumerator ResetDragUpCoroutine()
        {
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            ResetCameraTrans();
            if (ModelView.CurSelectRoadDic != null && ModelView.CurSelectRoadDic.Count > 0)
            {
                Refresh();
            }
        }


        /// <summary>
        /// Rejects a missed raycast (null) and any coordinate of 50 or more on either axis; for
        /// example (49,10) passes and (50,10) fails. Only the upper bound is checked here.
        /// </summary>
        private bool CheckPointPosValid(CoordPos targetCoord)
        {
            if (targetCoord == null)
            {
                return false;
            }

            if (targetCoord.XCoord >= 50 || targetCoord.YCoord >= 50)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// When the player is under a road limit, only positions that PlayerData.CheckLimitRoadPos
        /// accepts pass. Without a limit, every position passes.
        /// </summary>
        private bool CheckLimitRoad(CoordPos targetCoord)
        {
            if (PlayerModel.PlayerData.IsLimitRoad)
            {
                var result = PlayerModel.PlayerData.CheckLimitRoadPos(targetCoord.XCoord, targetCoord.YCoord);
                if (result)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Raycasts from the main camera through the mouse position against the Road layer, up to
        /// 1000 units. World x is floored into grid x, and grid y is 40 minus the ceiling of world
        /// z. For example, a hit at x 12.3, z 7.6 gives (12, 32).
        /// </summary>
        CoordPos GetCoordFromRay()
        {
            LayerMask mask = 1 << LayerMask.NameToLayer("Road");
            Ray ray = WinEventManager.Instance.GetMainCamera().ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (false == UnityEngine.Physics.Raycast(ray, out hit, 1000.0f, mask.value))
            {
                return null;
            }

            Vector3 point = hit.point;

            return new CoordPos(Mathf.FloorToInt(point.x), 40 - Mathf.CeilToInt(point.z));
        }

        /// <summary>
        /// Adds the cell only if it has a RoadModelView and is not already in the selection, so
        /// repeated hovers over one cell add it once.
        /// </summary>
        private void SetPointRoadHighLight(CoordPos targetCoord)
        {
            if (ModelView.RoadDic.ContainsKey(targetCoord.Index))
            {
                RoadModelView roadModelView = ModelView.RoadDic[targetCoord.Index];
                if (!ModelView.CurSelectRoadDic.ContainsKey(roadModelView.GetRoadIndex()))
                {
                    ModelView.AddToCurSelectRoadDic(ModelView.RoadDic[targetCoord.Index]);
                }
            }
        }

        /// <summary>
        /// Aligned points get one straight run. Otherwise the corner is taken at (end.x, start.y):
        /// the path goes along the start's row, then along the end's column. For example, start
        /// (3,5) and end (7,9) use corner (7,5), selecting x 4 to 7 on row 5 and then y 6 to 9 in
        /// column 7. The corner cell must exist in RoadDic.
        /// </summary>
        public void SetStartToEndPointHightLight(CoordPos startCoord, CoordPos endCoord)
        {
            if (CoordPos.IsInSameLine(startCoord, endCoord))
            {
                //选择直线
                SetOneLineRoadHighLight(startCoord, endCoord);
            }
            else
            {
                var correctEndCoord = ModelView.RoadDic[CoordPos.GetCoordIndex(endCoord.XCoord, startCoord.YCoord)];
                SetOneLineRoadHighLight(startCoord, correctEndCoord.CoordPos);
                SetOneLineRoadHighLight(correctEndCoord.CoordPos, endCoord);
            }
        }

        /// <summary>
        /// Shows the guide marker on the last coordinate of the select stack, but only while a drag
        /// is running and something has been picked.
        /// </summary>
        private void RefreshGuideObj()
        {
            if (RoadRootModelView.SelectStack.Count > 0 && ModelView.Draging)
            {
                var lastCoord = RoadRootModelView.SelectStack.Last();
                GuideObj.transform.localPosition =
                    RoadView.GetRoadElementPosition(lastCoord.XCoord, lastCoord.YCoord);
                GuideObj.SetActive(true);
            }
            else
            {
                GuideObj.SetActive(false);
            }
        }

        /// <summary>
        /// Walks the shared row or column from the lower bound up to, but not including, the higher
        /// one, and stops at the first cell CityMap refuses. For example, (2,4) to (5,4) checks x
        /// 2, 3 and 4. Every visited cell must be in RoadDic.
        /// </summary>
        bool CheckSameLineCoordValid(CoordPos startCoord, CoordPos endCoord)
        {
            var isSameYLine = startCoord.YCoord == endCoord.YCoord;
            var commonCoord = isSameYLine ? startCoord.YCoord : startCoord.XCoord;
            var startCoordInt = isSameYLine
                ? (startCoord.XCoord > endCoord.XCoord ? endCoord.XCoord : startCoord.XCoord)
                : (startCoord.YCoord > endCoord.YCoord ? endCoord.YCoord : startCoord.YCoord);
            var endCoordInt = isSameYLine
                ? (startCoord.XCoord <= endCoord.XCoord ? endCoord.XCoord : startCoord.XCoord)
                : (startCoord.YCoord <= endCoord.YCoord ? endCoord.YCoord : startCoord.YCoord);
            var isValid = true;
            for (var i = startCoordInt; i < endCoordInt; i++)
            {
                var tempIndex = isSameYLine
                    ? CoordPos.GetCoordIndex(i, commonCoord)
                    : CoordPos.GetCoordIndex(commonCoord, i);

                RoadModelView index = ModelView.RoadDic[tempIndex];
                if (!CheckCoordValid(index.CoordPos))
                {
                    isValid = false;
                    break;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Backtracking comes first. FindLastIndex gives each point's last position in SelectStack,
        /// or -1 if absent. If the end is already stacked and the start sits fewer than three
        /// entries after it, the selection is rolled back to the end instead of extended. The cells
        /// BackToRoadElement returns are deselected and the remainder recoloured. For example, with
        /// stack A,B,C,D, a start of D (3) and an end of B (1) gives 2, so the selection rolls back
        /// to B. An end of A gives 3, so cells are added instead. A start missing from the stack
        /// always rolls back when the end is present.
        /// </summary>
        void SetOneLineRoadHighLight(CoordPos startCoord, CoordPos endCoord)
        {
            if (CoordPos.IsEqual(startCoord, endCoord))
            {
                return;
            }

            var startIndex = RoadRootModelView.SelectStack.FindLastIndex((item) =>
            {
                return CoordPos.IsEqual(startCoord, item);
            });

            var endIndex = RoadRootModelView.SelectStack.FindLastIndex((item) =>
            {
                return CoordPos.IsEqual(endCoord, item);
            });

            if (endIndex >= 0 && startIndex - endIndex < 3)
            {
                List<CoordPos> roadsToBackToRoad = ModelView.BackToRoadElement(endCoord);
                RefreshUnSelectRoad(roadsToBackToRoad);
                RefreshSelectRoad();
                return;
            }

            if (CoordPos.IsEqual(startCoord, endCoord))
            {
                return;
            }

            var isSameYLine = startCoord.YCoord == endCoord.YCoord;
            // Horizontal runs index RoadDic directly, so every cell on the row must exist. The
            // vertical branch skips cells that have no RoadModelView.
            if (isSameYLine)
            {
                var coordRange = GetCoordRange(startCoord.XCoord, endCoord.XCoord);
                foreach (var i in coordRange)
                {
                    var index = CoordPos.GetCoordIndex(i, startCoord.YCoord);

                    RoadModelView roadModelView = ModelView.RoadDic[index];

                    ModelView.AddToCurSelectRoadDic(roadModelView);
                }
            }
            else
            {
                var coordRange = GetCoordRange(startCoord.YCoord, endCoord.YCoord);
                foreach (var i in coordRange)
                {
                    var index = CoordPos.GetCoordIndex(startCoord.XCoord, i);
                    if (ModelView.RoadDic.ContainsKey(index))
                    {
                        RoadModelView roadModelView = ModelView.RoadDic[index];

                        ModelView.AddToCurSelectRoadDic(roadModelView);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the cells from start to end, excluding start and including end, stepping toward
        /// end. For example, (3,7) gives 4,5,6,7, (7,3) gives 6,5,4,3, and equal values give an
        /// empty array.
        /// </summary>
        public int[] GetCoordRange(int start, int end)
        {
            //起点到终点，不包括起点

            var ints = new int[Math.Abs(end - start)];

            var dir = end > start ? 1 : -1;
            var curCoord = start;
            var index = 0;

            while (curCoord != end)
            {
                curCoord += dir;
                ints[index++] = curCoord;
            }

            return ints;
        }

        /// <summary>
        /// Defers entirely to CityMap.CanPlaceRoad for the current player's data.
        /// </summary>
        private bool CheckCoordValid(CoordPos targetCoord)
        {
            var canDrop =
                CityMap.CanPlaceRoad(PlayerModel.PlayerData, targetCoord.XCoord, targetCoord.YCoord);
            if (!canDrop)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Colouring is all or nothing: if any selected cell cannot take a road, every selected
        /// cell is opened in the invalid state. The flags are redrawn afterwards.
        /// </summary>
        private void RefreshSelectRoad()
        {
            var notCanDrop = false;

            foreach (RoadModelView roadModelView in ModelView.CurSelectRoadDic.Values)
            {
                if (!CityMap.CanPlaceRoad(PlayerModel.PlayerData, roadModelView.CoordPos.XCoord,
                    roadModelView.CoordPos.YCoord))
                {
                    notCanDrop = true;
                }
            }

            foreach (RoadModelView roadModelView in ModelView.CurSelectRoadDic.Values)
            {
                roadModelView.OpenSelect(!notCanDrop);
            }

            RefreshFlags();
        }

        /// <summary>
        /// The flags mark the first and last entries of the select stack; with a single entry both
        /// flags sit on the same cell.
        /// </summary>
        private void RefreshFlags()
        {
            if (RoadRootModelView.SelectStack.Count > 0)
            {
                var startCoord = RoadRootModelView.SelectStack.First();
                var endCoord = RoadRootModelView.SelectStack.Last();
                this.StartFlag.SetActive(true);
                this.EndFlag.SetActive(true);
                StartFlag.transform.localPosition = RoadView.GetRoadElementPosition(startCoord.XCoord, startCoord.YCoord);
                
                EndFlag.transform.localPosition = RoadView.GetRoadElementPosition(endCoord.XCoord, endCoord.YCoord);
            }
            else
            {
                this.StartFlag.SetActive(false);
                this.EndFlag.SetActive(false);
            }
        }

        /// <summary>
        /// Each position must have a RoadModelView in RoadDic; its selection highlight is closed.
        /// </summary>
        private void RefreshUnSelectRoad(List<CoordPos> poses)
        {
            foreach (CoordPos coordPos in poses)
            {
                var index = coordPos.Index;

                RoadModelView roadModelView = ModelView.RoadDic[index];
                roadModelView.CloseSelect();
            }
        }

        /// <summary>
        /// Turning off the MobileTouchCamera component on the main camera stops touch panning;
        /// ResetCameraTrans turns it back on.
        /// </summary>
        private void StopCameraTrans()
        {
            WinEventManager.Instance.GetMainCamera().GetComponent<BitBenderGames.MobileTouchCamera>().enabled = false;
        }

        private void ResetCameraTrans()
        {
            WinEventManager.Instance.GetMainCamera().GetComponent<BitBenderGames.MobileTouchCamera>().enabled = true;
        }

        public void RefreshDebug()
        {
            Refresh();
        }


        /// <summary>
        /// The confirm panel exists only while something is selected and no drag is running; in
        /// every other case it is destroyed.
        /// </summary>
        public void RefreshRoadConfirmView()
        {
            if (ModelView.CurSelectRoadDic == null || ModelView.CurSelectRoadDic.Count == 0)
            {
                DestroyRoadConfirmView();
            }
            else
            {
                if (ModelView.Draging)
                {
                    DestroyRoadConfirmView();
                }
                else
                {
                    SetRoadConfirmView();
                }
            }
        }

        /// <summary>
        /// An existing panel is only given fresh data. A new panel is created to follow the current
        /// selected road's object at the moment of creation, and keeps following that object until
        /// it is destroyed.
        /// </summary>
        private void SetRoadConfirmView()
        {
            if (_roadConfirmModelView != null)
            {
                _roadConfirmModelView.SetData(ModelView);
                return;
            }

            _roadConfirmModelView = AddRoadFollowUi<RoadConfirmModelView>(RoadConfirmViewPath, Vector3.zero,
                RoadRootModelView.CurSelectRoad.gameObject);
            _roadConfirmModelView.SetData(ModelView);
        }

        /// <summary>
        /// The field is cleared after Destroy so the next SetRoadConfirmView builds a new panel
        /// rather than reusing the destroyed one.
        /// </summary>
        private void DestroyRoadConfirmView()
        {
            if (_roadConfirmModelView != null)
            {
                Destroy(_roadConfirmModelView.gameObject);
                _roadConfirmModelView = null;
            }
        }

        /// <summary>
        /// Builds follow parameters from the main camera, the target object, the UI name and the
        /// offset, then returns component T from the UI that SceneUIManager creates.
        /// </summary>
        public T AddRoadFollowUi<T>(string uiViewName, Vector3 offset, GameObject target)
        {
            var followParam = new FollowParam();
            followParam.FollowCamera = WinEventManager.Instance.GetMainCamera();
            followParam.Target = target;
            followParam.uiViewName = uiViewName;
            followParam.Offset = offset;

            return SceneUIManager.Instance.AddFollowUi(followParam).GetComponent<T>();
        }


        /// <summary>
        /// A Chebyshev-style check against the current road: both axis differences must be within
        /// CanDragRange. With a range of 1 and the current road at (5,5), (6,6) passes and (7,5)
        /// fails. With no current road, every position passes.
        /// </summary>
        bool IsInCanDragRange(CoordPos targetPos)
        {
            if (RoadRootModelView.CurSelectRoad == null)
            {
                return true;
            }

            if (Mathf.Abs(RoadRootModelView.CurSelectRoad.CoordPos.XCoord - targetPos.XCoord) > CanDragRange)
            {
                return false;
            }

            if (Mathf.Abs(RoadRootModelView.CurSelectRoad.CoordPos.YCoord - targetPos.YCoord) > CanDragRange)
            {
                return false;
            }

            return true;
        }
    }
}
