/*
 * Shows a clickable minimap of the world that opens zoomed in, pans to the current viewport, and
 * turns a chosen point into a jump on the big map. Start measures the minimap, background and
 * world sizes and places the markers. It then shifts the background so the viewport sits near the
 * screen center, and sets the scale to 3, which Update shrinks back to 1. A still tap inside the
 * minimap, or a click on the own city, a famous city or OnPostGotoTileAction, goes through
 * CheckAndMove. CheckAndMove pans and zooms the background with tweens, then GoToBigMap posts the
 * matching world tile and the window closes. Button clicks set IsNotSmallRect so the same mouse
 * release is not also read as a map tap.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using Assets.CustomAssets.Scripts.View.Components;
using DG.Tweening;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Window = Assets.CustomAssets.Scripts.Foundation.ModelView.Window<Assets.CustomAssets.Scripts.ModelView.Ui.World.SmallMapModelView>;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.View.World; 

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class SmallMapView : Window
    {
        [SerializeField] protected Button BackBtn;

        /// <summary>
        /// Clicks on this and on the two toggles only call OnOtherRectClick, so Update skips the
        /// mouse release that produced them.
        /// </summary>
        [SerializeField] protected Button LegendGroup;

        [SerializeField] protected Button Toggle1;

        [SerializeField] protected Button Toggle2;
        /// <summary>
        /// Its localPosition is the minimap spot used for the center city when the viewport is on
        /// the center tile.
        /// </summary>
        [SerializeField] protected Button CenterCityBtn;

        /// <summary>
        /// Shown and hidden together with ResourceTips by ShowResourceField and CloseResourceField.
        /// </summary>
        [SerializeField] protected GameObject ResourceField;

        [SerializeField] protected GameObject ResourceTips;

        /// <summary>
        /// Template cloned under AllianceMemFather once per alliance member by
        /// RefreshAllianceMember.
        /// </summary>
        [SerializeField] protected WorldMapAllianceMemPosView AllianceMem;

        [SerializeField] protected Transform AllianceMemFather;

        /// <summary>
        /// The background that is panned and scaled; its rect size gives BounderW and BounderH.
        /// </summary>
        public GameObject Bg;

        /// <summary>
        /// Screen taps are converted into this rect's local space, and a tap counts only inside
        /// ±width/2 and ±height/2 of it.
        /// </summary>
        public RectTransform SmallMapRect;

        /// <summary>
        /// Reassigned in OnEnable from CanvasInfo before any conversion uses it.
        /// </summary>
        public RectTransform Canvas;

        /// <summary>
        /// Moved to the current viewport point in Start and to the chosen point in CheckAndMove.
        /// </summary>
        public GameObject CameraCenterMark;

        /// <summary>
        /// Marks the player's city; its Button starts a move to that city.
        /// </summary>
        public GameObject PositionMark;


        /// <summary>
        /// Holds the press position, then on release is overwritten with the drag delta.
        /// </summary>
        private Vector3 Vec = new Vector3();

        /// <summary>
        /// Target scale of the shrink-in animation; also the scale given back to HomeFollow in
        /// OnDisable.
        /// </summary>
        private Vector3 MapScale = new Vector3();

        /// <summary>
        /// Current background scale during the shrink; Start sets it to 3 and Update steps it down.
        /// </summary>
        private Vector3 StartScale = new Vector3();

        /// <summary>
        /// Update ignores taps until the shrink has reached MapScale.
        /// </summary>
        private bool EnterSuccessful = false;

        /// <summary>
        /// Set by button handlers and cleared by the next release Update sees, instead of treating
        /// that release as a tap.
        /// </summary>
        private bool IsNotSmallRect = false;

        /// <summary>
        /// Once a move has started, Update accepts no further taps.
        /// </summary>
        private bool AlreadyClicked = false;

        private Google.Protobuf.Collections.RepeatedField<AllianceMemberInfo> _allianceMemberList = new RepeatedField<AllianceMemberInfo>();

        /// <summary>
        /// Marker views spawned for alliance members.
        /// </summary>
        private List<WorldMapAllianceMemPosView> _alliancelist = new List<WorldMapAllianceMemPosView>();


        /// <summary>
        /// Minimap rect size, measured once in Start.
        /// </summary>
        private float SmallMapW;

        private float SmallMapH;

        /// <summary>
        /// Background size, used as the bounds when clamping pan offsets.
        /// </summary>
        private float BounderH;

        private float BounderW;

        /// <summary>
        /// World extent along x and z, measured in Start between tile (0,0) and the far map corner
        /// tiles.
        /// </summary>
        private float WorldMapW;

        private float WorldMapH;

        /// <summary>
        /// How far the background may shift horizontally and vertically before its edge passes the
        /// screen edge; set in Start.
        /// </summary>
        private float LeftLength;

        private float UpLength;

        private Vector3 ScreenCenterPointInCanvas;

        /// <summary>
        /// Target point in minimap space; GoToBigMap reads it after both tweens finish.
        /// </summary>
        private Vector3 LocalPos;
        /// <summary>
        /// Found once under the canvas and hidden by zero scale while the minimap is enabled.
        /// </summary>
        HomeFollow _homeFollow;

        Vector3 HomePos;

        /// <summary>
        /// Static entry point: invoking it while this view is enabled moves the minimap to the
        /// given tile.
        /// </summary>
        public static System.Action<TileCoordinate> OnPostGotoTileAction;


        protected override void Refresh(object dataChangedInfos = null)
        {
            // Start places PositionMark from HomePos, so it relies on this running first;
            // otherwise HomePos is the zero vector.
            HomePos = WorldMapHelper.GetPositionByCoord(ModelView.PlayerTilePoint);
        }

        public void Start()
        {
            EnterSuccessful = false;

            MapScale = new Vector3(1, 1, 1);

            StartScale = new Vector3(3, 3, 1);

            SmallMapW = SmallMapRect.rect.width;

            SmallMapH = SmallMapRect.rect.height;

            BounderW = Bg.GetComponent<RectTransform>().rect.width;

            BounderH = Bg.GetComponent<RectTransform>().rect.height;

            // Width is the x distance between the world positions of tile (0,0) and the tile built
            // from WorldMapMaxWidth and WorldMapMinX.
            WorldMapW = Abs(WorldMapHelper
                                .GetPositionByCoord(
                                    new TileCoordinate(NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth,
                                                       NoObjSingleton<WorldMapData>.Instance.WorldMapMinX)).x -
                            WorldMapHelper
                                .GetPositionByCoord(new TileCoordinate(0, 0))
                                .x);

            // Height is the matching z distance, using WorldMapMinY and WorldMapMaxHeight.
            WorldMapH = Abs(WorldMapHelper
                                .GetPositionByCoord(
                                    new TileCoordinate(NoObjSingleton<WorldMapData>.Instance.WorldMapMinY,
                                                       NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight)).z -
                            WorldMapHelper
                                .GetPositionByCoord(new TileCoordinate(0, 0))
                                .z);

            Vector3 Pos = MapPosToCanVaspos(HomePos);
            PositionMark.gameObject.SetActive(true);
            PositionMark.GetComponent<RectTransform>().localPosition = Pos;


            // Half the background width minus the screen's right edge in background space. For
            // example, width 2000 and an edge at x=600 leave LeftLength 400.
            LeftLength = BounderW / 2 - Utility.GetLocalPosFromScreenPos(
                                            Canvas,
                                            Bg.GetComponent<RectTransform>(),
                                            new Vector3(Screen.width,
                                                         0,
                                                         0)).x;

            // Same idea for the top screen edge against half the background height.
            UpLength = BounderH / 2 - Utility.GetLocalPosFromScreenPos(
                                          Canvas,
                                          Bg.GetComponent<RectTransform>(),
                                          new Vector3(0,
                                                       Screen.height,
                                                       0)).y;

            Vector3 LocalPoint = new Vector3();

            // When the viewport is on the center tile (max/2-1 on both axes), the camera marker
            // uses CenterCityBtn's position rather than the computed one.
            if (PlayerData.ViewportPoint.X == NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth / 2 - 1 &&
                PlayerData.ViewportPoint.Z == NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight / 2 - 1)
            {
                LocalPoint = this.CenterCityBtn.GetComponent<RectTransform>().localPosition;
            }
            else
            {
                LocalPoint = MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(PlayerData.ViewportPoint));
            }



            // CheckOffset finds the shift that brings LocalPoint to the screen center, clamped to
            // the background. CheckCenterOffSet then limits it to ±LeftLength and ±UpLength.
            Vector3 Offset = CheckOffset(LocalPoint);

            Offset = CheckCenterOffSet(Offset);

            CameraCenterMark.GetComponent<RectTransform>().localPosition = LocalPoint;

            CameraCenterMark.gameObject.SetActive(true);

            Bg.GetComponent<RectTransform>().localPosition += Offset;

            // The offset above was measured before this scale change; the larger scale is what
            // Update shrinks back to MapScale.
            Bg.GetComponent<RectTransform>().localScale = StartScale;
            // Alliance markers are built only when the player is in an alliance.
            if (PlayerModel.PlayerData.IsInAlliance())
            {
                _allianceMemberList = PlayerModel.PlayerData.GetAllianceInfo().MemberInfo;
                RefreshAllianceMember();
            }
        }



        public void OnEnable()
        {
            // OnDisable switches back to the default world music.
            AudioUtil.PlayBGM(AudioNameEnum.World_Thumb_BackgroundMusic.ToString());

            Canvas = Singleton<CanvasInfo>.Instance.GetComponent<RectTransform>();

            BackBtn.onClick.AddListener(OnBackClick);
            this.BackBtn.tag = "BackBtn";
            this.LegendGroup.onClick.AddListener(OnOtherRectClick);

            this.Toggle1.onClick.AddListener(OnOtherRectClick);

            this.Toggle2.onClick.AddListener(OnOtherRectClick);

            this.PositionMark.GetComponent<Button>().onClick.AddListener(OnMyCityBtnClick);
            // Each enable adds these handlers and each disable removes them, so the static events
            // never hold more than one handler from this view.
            SpecialPointForSmallMap.SpecialPointClick += OnSpecialPointClick;

            OnPostGotoTileAction += OnPostGotoTile;

            if(_homeFollow == null)
            {
                // Searches inactive children too and keeps the first HomeFollow found.
                var temp = Singleton<CanvasInfo>.Instance.transform.GetComponentsInChildren<HomeFollow>(true);
                if(temp.Length > 0)
                {
                    _homeFollow = temp[0];
                }
                _homeFollow.transform.localScale = new Vector3(0, 0, 0);
            }
            
        }

        public void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
            LegendGroup.onClick.RemoveListener(OnOtherRectClick);

            Toggle1.onClick.RemoveListener(OnOtherRectClick);

            Toggle2.onClick.RemoveListener(OnOtherRectClick);

            PositionMark.GetComponent<Button>().onClick.RemoveListener(OnMyCityBtnClick);
            SpecialPointForSmallMap.SpecialPointClick -= OnSpecialPointClick;
            OnPostGotoTileAction -= OnPostGotoTile;
            // Restores HomeFollow to MapScale (1,1,1) after it was hidden in OnEnable.
            _homeFollow.transform.localScale = MapScale;

            AudioUtil.PlayBGM(AudioNameEnum.World_Default_Backgroundmusic.ToString());
        }

        public void Update()
        {
            // Each frame subtracts 0.2 from x and y (3 → 2.8 → …) until the scale equals MapScale;
            // only then are taps accepted.
            if (StartScale != MapScale)
            {
                Bg.GetComponent<RectTransform>().localScale -= new Vector3(0.2f, 0.2f, 0);
                StartScale = Bg.GetComponent<RectTransform>().localScale;
            }
            else
            {
                EnterSuccessful = true;
            }

            // Remember where the press started so the release can tell a tap from a drag.
            if (Input.GetMouseButtonDown(0))
            {
                Vec = Input.mousePosition;
            }

            // A tap needs a release after entry, no pending button click, and no earlier move.
            if (Input.GetMouseButtonUp(0) && EnterSuccessful)
            {
                if (!IsNotSmallRect && !AlreadyClicked)
                {
                    Vec = Input.mousePosition - Vec;

                    // Only an exactly zero press-to-release delta counts, so any drag cancels the
                    // jump.
                    if (Vec == Vector3.zero)
                    {
                        CheckAndMove(Input.mousePosition);



                    }
                }
                else
                {
                    // The release belonged to a button click; clearing the flag re-enables taps
                    // for the next release.
                    IsNotSmallRect = false;
                }

            }
        }

        public void ShowResourceField()
        {
            this.ResourceField.SetActive(true);
            this.ResourceTips.SetActive(true);
        }

        public void CloseResourceField()
        {
            ResourceField.SetActive(false);
            ResourceTips.SetActive(false);
        }

        /// <summary>
        /// By default vec is a screen point. With isCenterCity or isMyCity it is already in minimap
        /// space, so it is used as is.
        /// </summary>
        private void CheckAndMove(Vector3 vec, bool isCenterCity = false, bool isMyCity = false)
        {
            if (isCenterCity)
            {
                LocalPos = vec;
            }
            else if (isMyCity)
            {
                LocalPos = vec;
            }
            else
            {
                LocalPos = GetLocalPos(vec);
            }

            // Points outside the minimap rect are ignored. With width 800, local x=450 exceeds 400
            // and returns before anything moves.
            if (LocalPos.x > SmallMapW / 2 || LocalPos.x < -SmallMapW / 2 || LocalPos.y > SmallMapH / 2 ||
                LocalPos.y < -SmallMapH / 2)
            {
                return;
            }

            //执行移动



            if (isCenterCity)
            {
                // The center city marker snaps to the button, while LocalPos keeps the computed
                // point for GoToBigMap.
                CameraCenterMark.GetComponent<RectTransform>().localPosition = CenterCityBtn.GetComponent<RectTransform>().localPosition;
            }
            else
            {
                CameraCenterMark.GetComponent<RectTransform>().localPosition = LocalPos;
            }

            // Set before the tween starts so Update rejects further taps during the animation.
            AlreadyClicked = true;

            Vector3 offsetVec = new Vector3();
            if (isCenterCity)
            {
                offsetVec = CheckOffset(CenterCityBtn.GetComponent<RectTransform>().localPosition);
            }
            else
            {
                offsetVec = CheckOffset(LocalPos);
            }

            MoveMap(offsetVec);



        }


        private void OnBackClick()
        {
            Close();
        }

        private void OnOtherRectClick()
        {
            IsNotSmallRect = true;
        }

        /// <summary>
        /// Exact inverse of MapPosToCanVaspos. For example, SmallMapW 800, WorldMapW 4000 and
        /// LocalPos.x 0 give world x 2000.
        /// </summary>
        private void GoToBigMap()
        {

            float x = (WorldMapW * (LocalPos.x + SmallMapW / 2) / SmallMapW);


            float z = (WorldMapH * (LocalPos.y - SmallMapH / 12) / SmallMapH);

            Vector3 GotoPoint = new Vector3(x, 0, z);

            TileCoordinate GotoTile = WorldMapHelper.GetCoordByPosition(GotoPoint);

            // Tiles within 10 of an edge snap to that edge. With WorldMapMaxWidth 1200, X=7
            // becomes 0 and X=1195 becomes 1200.
            GotoTile.X = GotoTile.X < 10 ? 0 : GotoTile.X;

            GotoTile.X = (NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth - GotoTile.X) < 10 ?
                NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth : GotoTile.X;

            GotoTile.Z = GotoTile.Z < 10 ? 0 : GotoTile.Z;

            GotoTile.Z = (NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight - GotoTile.Z) < 10 ?
                NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight : GotoTile.Z;

            GotoPoint = WorldMapHelper.GetPositionByCoord(GotoTile);


            // Sends both the world point and the tile to the big map's QuickGotoTile event.
            Utility.SafePostEvent(WorldMapView.QuickGotoTile, GotoPoint, GotoTile);

        }



        private float Abs(float index)
        {
            return System.Math.Abs(index);
        }

        private Vector3 GetLocalPos(Vector3 vec)
        {
            // Converts a screen point into SmallMapRect's local space through Canvas.
            return Utility.GetLocalPosFromScreenPos(Canvas, SmallMapRect, vec);
        }

        private Vector3 MapPosToCanVaspos(Vector3 vec)
        {
            // Shifts world x by half the world width so the world center maps to 0, and shifts z
            // up by one twelfth of the world height.
            Vector3 PosInBg = new Vector3(vec.x - WorldMapW / 2,
                                          vec.z + WorldMapH / 12,
                                          0);

            // Scales by the minimap-to-world ratio. For example, WorldMapW 4000, SmallMapW 800 and
            // world x 3000 give (3000-2000)*800/4000 = 200.
            PosInBg = new Vector3((SmallMapW * PosInBg.x) / WorldMapW,
                                  (SmallMapH * PosInBg.y) / WorldMapH,
                                  0);

            return PosInBg;
        }



        private Vector3 CheckOffset(Vector3 localPos)
        {
            ScreenCenterPointInCanvas = GetLocalPos(new Vector3(Screen.width / 2,
                                                                Screen.height / 2,
                                                                0));
            // Adding this offset to the background position would put localPos at the screen
            // center.
            Vector3 Offsetvec = ScreenCenterPointInCanvas - localPos;

            float ScreenLeftLength = GetLocalPos(new Vector3(Screen.width, 0, 0)).x - GetLocalPos(Vector3.zero).x;
            float ScreenUpLength = GetLocalPos(new Vector3(0, Screen.height, 0)).y - GetLocalPos(Vector3.zero).y;

            // If the screen span on an axis is larger than the background, that axis is not
            // shifted.
            if (ScreenLeftLength > BounderW)
            {
                Offsetvec.x = 0;
            }
            else if (Offsetvec.x > 0)
            {
                // A positive shift is limited by the left screen edge. Half the background minus
                // that edge's distance is the room left; for example, 1000-600 caps a requested
                // 550 at 400.
                float x = Abs(GetLocalPos(
                                           new Vector3(0,
                                                       Screen.height / 2,
                                                       0)).x);
                float Length = BounderW / 2;
                float Max = Length - x;
                if (Max < Abs(Offsetvec.x))
                {
                    Offsetvec.x = Max;

                }
            }
            else
            {
                // A negative shift is limited the same way by the right screen edge, keeping the
                // sign.
                float x = Abs(GetLocalPos(
                                           new Vector3(Screen.width,
                                                       Screen.height / 2,
                                                       0)).x);
                float Length = BounderW / 2;
                float Max = Length - x;
                if (Max < Abs(Offsetvec.x))
                {
                    Offsetvec.x = -Max;

                }
            }

            if (ScreenUpLength > BounderH)
            {
                Offsetvec.y = 0;
            }
            else if (Offsetvec.y > 0)
            {
                // Vertical clamping mirrors the horizontal case, with the bottom edge for positive
                // shifts and the top edge for negative ones.
                float y = Abs(GetLocalPos(
                                       new Vector3(Screen.width / 2,
                                                   0,
                                                   0)).y);
                float Length = BounderH / 2;
                float Max = Length - y;
                if (Max < Abs(Offsetvec.y))
                {
                    Offsetvec.y = Max;

                }
            }
            else
            {
                float y = Abs(GetLocalPos(
                                           new Vector3(Screen.width / 2,
                                                       Screen.height,
                                                       0)).y);
                float Length = BounderH / 2;
                float Max = Length - y;
                if (Max < Abs(Offsetvec.y))
                {
                    Offsetvec.y = -Max;

                }
            }


            return Offsetvec;
        }



        private void MoveMap(Vector3 offsetVec)
        {
            // Pans the background by the offset over 0.5s, then zooms to 2x over 0.5s, and only
            // then jumps and closes.
            Bg.GetComponent<RectTransform>().transform.DOLocalMove(offsetVec + Bg.GetComponent<RectTransform>().localPosition,
                0.5f)
                .OnComplete(
                            () =>
                            {
                                ScreenCenterPointInCanvas = GetLocalPos(new Vector3(Screen.width / 2,
                                                                                    Screen.height / 2,
                                                                                    0));
                                Bg.GetComponent<RectTransform>().transform.DOScale(Vector3.one * 2, 0.5f)
                                  .OnComplete(
                                              () =>
                                              {
                                                  // Reads LocalPos as it stands when the zoom ends.
                                                  GoToBigMap();
                                                  Close();

                                              });
                                ;

                            });


        }

        /// <summary>
        /// Clamps each axis to [-LeftLength, LeftLength] and [-UpLength, UpLength]. A negative
        /// limit forces 0; for example, LeftLength -50 turns x=10 into 0.
        /// </summary>
        private Vector3 CheckCenterOffSet(Vector3 centerOffSet)
        {
            if (centerOffSet.x > LeftLength)
            {
                centerOffSet.x = LeftLength > 0 ? LeftLength : 0;
            }

            if (centerOffSet.x < -LeftLength)
            {
                centerOffSet.x = -LeftLength < 0 ? -LeftLength : 0;
            }


            if (centerOffSet.y > UpLength)
            {
                centerOffSet.y = UpLength > 0 ? UpLength : 0;
            }

            if (centerOffSet.y < -UpLength)
            {
                centerOffSet.y = -UpLength < 0 ? -UpLength : 0;
            }

            return centerOffSet;
        }

        private void OnCenterCityBtnClick()
        {
            OnOtherRectClick();
            CheckAndMove(
                MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(new TileCoordinate(NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth / 2 - 1,
                                                                                       NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight / 2 - 1))),
                true);

        }

        private void OnMyCityBtnClick()
        {
            // Marks the release as a button click so Update does not also treat it as a map tap.
            OnOtherRectClick();
            // Passes a minimap-space point with isMyCity so CheckAndMove skips the screen
            // conversion.
            CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(ModelView.PlayerTilePoint)), false, true);
        }

        private void OnPostGotoTile(TileCoordinate tile)
        {
            OnOtherRectClick();

            // Same path as the own-city button, for a tile given from outside through
            // OnPostGotoTileAction.
            CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(tile)), false, true);
        }

        private void RefreshAllianceMember()
        {
            // An empty or null list returns early and leaves existing markers untouched.
            if (null == _allianceMemberList || 0 == _allianceMemberList.Count)
            { return; }

            foreach (WorldMapAllianceMemPosView positionView in this._alliancelist)
            {
                GameObject.Destroy(positionView);
            }

            long id = PlayerModel.PlayerData.Id;

            foreach (AllianceMemberInfo itemInfo in _allianceMemberList)
            {
                // Skips null entries, entries without a position, and the player's own entry.
                if (null == itemInfo || id == itemInfo.PlayerId || null == itemInfo.Position)
                { continue; }

                // Each marker is cloned from the template and placed with the same
                // world-to-minimap mapping as the other markers.
                WorldMapAllianceMemPosView posView = AllianceMem.AddChildAsLastSibling<WorldMapAllianceMemPosView>(AllianceMemFather);
                TileCoordinate tile = new TileCoordinate(itemInfo.Position.X, itemInfo.Position.Z);
                posView.SetData(tile);

                Vector3 worldPos = WorldMapHelper.GetPositionByCoord(tile);
                Vector3 localpos = MapPosToCanVaspos(worldPos);
                posView.transform.localPosition = localpos;
                this._alliancelist.Add(posView);
            }
        }

        private void OnSpecialPointClick(SpecialPointType spt)
        {
            OnOtherRectClick();
            // Famous cities use the fixed tiles in SpecialPoint, and the center city uses tile
            // (max/2-1, max/2-1). All of them go through the isMyCity path, so the marker sits at
            // the computed point.
            switch (spt)
            {
                case SpecialPointType.FamousCity1:
                    CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(SpecialPoint.City1)), false, true);
                    break;
                case SpecialPointType.FamousCity2:
                    CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(SpecialPoint.City2)), false, true);
                    break;
                case SpecialPointType.FamousCity3:
                    CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(SpecialPoint.City3)), false, true);
                    break;
                case SpecialPointType.FamousCity4:
                    CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(SpecialPoint.City4)), false, true);
                    break;
                case SpecialPointType.FamousCity5:
                    CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(SpecialPoint.City5)), false, true);
                    break;
                case SpecialPointType.FamousCity6:
                    CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(SpecialPoint.City6)), false, true);
                    break;
                case SpecialPointType.FamousCity7:
                    CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(SpecialPoint.City7)), false, true);
                    break;
                case SpecialPointType.FamousCity8:
                    CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(SpecialPoint.City8)), false, true);
                    break;
                case SpecialPointType.CenterCity:
                    CheckAndMove(MapPosToCanVaspos(WorldMapHelper.GetPositionByCoord(new TileCoordinate(NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth / 2 - 1,
                                                                                       NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight / 2 - 1))),
               false, true);
                    break;
            }

        }
    }


}
