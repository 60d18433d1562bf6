/*
 * Animates a tutorial hand that repeatedly drags from a start point to an end point on the canvas.
 * Each endpoint is given as a fixed canvas point, as a formation tile found by Id under the
 * FormationSceneMain object, or as a city board cell projected through the main camera. Update
 * resolves the current target again every frame, so the hand follows scene or camera movement.
 * MoveToPoint alternates between waiting WaitTime seconds and moving at MoveSpeed. On each arrival
 * it flips direction and the Animator's IsClick flag.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Formation;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideAniDragHand : GuideAniBase
    {
        [SerializeField]
        protected Transform HandObj;
        [SerializeField]
        protected Animator Ani;

        /// <summary>
        /// Selects which of the three Start position fields below is used; the End fields work the
        /// same way with EndType.
        /// </summary>
        [SerializeField,Header("开始和结束的信息")]
        protected HandPointType StartType;
        [SerializeField]
        protected Vector2 StartPoint;
        [SerializeField]
        protected int StartFormation;
        [SerializeField]
        protected Vector2 StartCityBoard;

        [SerializeField]
        protected HandPointType EndType;
        [SerializeField]
        protected Vector2 EndPoint;
        [SerializeField]
        protected int EndFormation;
        [SerializeField]
        protected Vector2 EndCityBoard;

        /// <summary>
        /// Canvas units per second; for example, 10 at 60 fps moves the hand about 0.17 units per
        /// frame.
        /// </summary>
        [SerializeField]
        protected float MoveSpeed = 10;
        /// <summary>
        /// Pause in seconds at each end before the hand moves again.
        /// </summary>
        [SerializeField]
        protected float WaitTime = 0.5f;

        /// <summary>
        /// True while heading to the end point; it becomes true only after the hand has reached the
        /// start.
        /// </summary>
        bool _isToStart;
        Vector2 _targetPoint;
        bool _isMoving;
        float _currentWaitTime;
        /// <summary>
        /// Cached formation tile shared by the start and end lookups.
        /// </summary>
        FormationHexagonRect _currentformation;
        // Use this for initialization
        private void Start()
        {
            // Places the hand on the start point at once. If a formation lookup fails,
            // _targetPoint keeps its default (0,0) and the hand starts there.
            switch (StartType)
            {
                case HandPointType.Point:
                    _targetPoint = StartPoint;
                    break;
                case HandPointType.Formation:
                    UpdateFormation(StartFormation);
                    break;
                case HandPointType.CityBoard:
                    UpdateCityBoard(StartCityBoard);
                    break;
            }
            HandObj.localPosition = _targetPoint;
        }

        // Update is called once per frame
        void Update()
        {
            // The target is recomputed every frame rather than cached, so formation and city-board
            // endpoints follow camera movement.
            if (_isToStart)
            {
                switch (EndType)
                {
                    case HandPointType.Point:
                        _targetPoint = EndPoint;
                        break;
                    case HandPointType.Formation:
                        UpdateFormation(EndFormation);
                        break;
                    case HandPointType.CityBoard:
                        UpdateCityBoard(EndCityBoard);
                        break;
                }
            }
            else
            {
                switch (StartType)
                {
                    case HandPointType.Point:
                        _targetPoint = StartPoint;
                        break;
                    case HandPointType.Formation:
                        UpdateFormation(StartFormation);
                        break;
                    case HandPointType.CityBoard:
                        UpdateCityBoard(StartCityBoard);
                        break;
                }
            }
            MoveToPoint();
        }
        void MoveToPoint()
        {
            // Two phases: the hand moves until it is within 5 canvas units of the target, then
            // waits WaitTime before moving again.
            if (_isMoving)
            {
                HandObj.localPosition = Vector2.MoveTowards(HandObj.localPosition, _targetPoint, MoveSpeed * Time.deltaTime);
                if (Vector2.Distance(HandObj.localPosition, _targetPoint) < 5)
                {
                    // Arriving flips direction. Reaching the start sets IsClick true for the drag
                    // to the end, and reaching the end sets it false for the return. On the first
                    // cycle the hand waits, then "moves" to the start it already sits on and flips
                    // immediately.
                    _isToStart = !_isToStart;
                    _currentWaitTime = 0;
                    _isMoving = false;
                    Ani.SetBool("IsClick", _isToStart);
                }
            }
            else
            {
                _currentWaitTime += Time.deltaTime;
                if (_currentWaitTime >= WaitTime)
                {
                    _isMoving = true;
                }
            }
        }

        void UpdateFormation(int formationid)
        {
            // Start and end share this one cache, so it is looked up again whenever the requested
            // Id differs from the cached one.
            if (_currentformation == null || _currentformation.Id != formationid)
            {
                _currentformation = null;
                GameObject obj = GameObject.Find("FormationSceneMain");
                // If the scene object or the tile is missing, _targetPoint is left unchanged and
                // the hand keeps its last target.
                if (obj == null)
                {
                    return;
                }
                FormationHexagonRect[] objs = obj.GetComponentsInChildren<FormationHexagonRect>();
                if (objs == null || objs.Length == 0)
                {
                    return;
                }
                for (int i = 0; i < objs.Length; i++)
                {
                    if (objs[i].Id == formationid)
                    {
                        _currentformation = objs[i];
                        break;
                    }
                }
                if (_currentformation == null)
                {
                    return;
                }
            }
            // The tile's world position is projected to the canvas on every call, even when the
            // tile came from the cache.
            _targetPoint = UpdateV3(_currentformation.transform.position);
        }
        void UpdateCityBoard(Vector2 boardid)
        {
            // Converts a board cell to the world point at the cell's centre, with the y index
            // counted down from 40 and the result offset by the buildings root. For example, cell
            // (3, 7) gives (3.5, 0, 32.5) before the root offset.
            Vector3 point = new Vector3(boardid.x + 0.5f, 0f, 40f - boardid.y - 0.5f);
            point += CityView.BuildingsRootTransform.position;
            _targetPoint = UpdateV3(point);
        }
        Vector2 UpdateV3(Vector3 v3)
        {
            // Projects through WinEventManager's main camera into canvas coordinates, which is the
            // space HandObj.localPosition is assigned in.
            return Utility.GetCanvasPositionFromWorldPosition(v3, Singleton<WinEventManager>.Instance.GetMainCamera());
        }
    }
}
