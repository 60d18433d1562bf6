/*
 * Keeps an on-screen indicator for an off-screen world target. Each frame it projects TargetPos
 * into canvas space and hides the image while that point lies within the canvas half-extents.
 * Otherwise it clamps the image to a rectangle inset from the canvas edges, along the line from
 * the canvas centre toward the target. It also rotates the image, shows the ground distance from
 * the point under screen centre, and widens the arrow background to fit the text. A click closes
 * the building menu and passes TargetPos and TargetTile to BtnAction.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.World;

using System;

using UnityEngine;
using UnityEngine.UI;

using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class HomeFollow : MonoBehaviour
    {
        public Vector3 TargetPos;
        public TileCoordinate TargetTile;

        public Image Img;
        public Text DistanceTxt;
        public Button Btn;
        public Image ArrowImg;

        /// <summary>
        /// Half of the canvas size, or of the screen size if no object named Canvas is found; these
        /// are the visibility bounds for canvas positions.
        /// </summary>
        private int _halfX;
        private int _halfY;

        /// <summary>
        /// Half of the screen size in pixels; the ray in Update is cast from this screen centre.
        /// </summary>
        private int _screenHalfX;
        private int _screenHalfY;

        /// <summary>
        /// Inset of the indicator from the canvas edges. Start replaces these defaults with 3% and
        /// 15% of the canvas size when the width exceeds 100.
        /// </summary>
        private float offsetX = 52f;
        private float offsetY = 145f;

        public Action<Vector3,TileCoordinate> BtnAction;

        private void Start()
        {
            var x = Screen.width;
            var y = Screen.height;
            _screenHalfX = Screen.width / 2;
            _screenHalfY = Screen.height / 2;
            GameObject go = GameObject.Find("Canvas");
            if (go != null)
            {
                x = (int)go.GetComponent<RectTransform>().sizeDelta.x;
                y = (int)go.GetComponent<RectTransform>().sizeDelta.y;
            }
            _halfX = x / 2;
            _halfY = y / 2;
            // For a 1920x1080 canvas this gives offsetX 57.6 and offsetY 162.
            if (x>100)
            {
                offsetX = x * 0.03f;
                offsetY = y * 0.15f;
            }
            Btn.onClick.AddListener(OnBtnClick);
            Img.gameObject.SetActive(true);
        }

        private void OnBtnClick()
        {
            CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
            BtnAction?.Invoke(TargetPos,TargetTile);
        }

        private void Update()
        {
            // A zero TargetPos or a missing camera skips the frame, so the image keeps its last
            // state.
            if (TargetPos == Vector3.zero || BuildingFocus.Instance.Camera == null) return;
            var canvasPos = Utility.GetCanvasPositionZeroZFromWorldPosition(TargetPos, BuildingFocus.Instance.Camera);
            if (canvasPos.x <= _halfX && canvasPos.x >= -_halfX && canvasPos.y <= _halfY && canvasPos.y >= -_halfY)
            {
                Img.gameObject.SetActive(false);
                return;
            }
            Img.gameObject.SetActive(true);
            var ray = BuildingFocus.Instance.Camera.ScreenPointToRay(new Vector3(_screenHalfX, _screenHalfY)); 
            // If nothing is hit under screen centre, the image stays active with its previous
            // position, rotation and text.
            if (Physics.Raycast(ray, out var hit))
            {
                var dis = hit.point - TargetPos;
                dis.y = 0f;
                // The angle is taken on the ground plane, between world forward and the vector
                // from the target to the centre hit. Vector3.Angle is unsigned, so the sign is
                // flipped when dis.x is positive, giving a signed rotation about the canvas z
                // axis.
                var targetDir = Vector3.Angle(Vector3.forward, dis); 
                if (dis.x > 0)
                {
                    targetDir = -targetDir;
                }
                Vector2 pos = new Vector2();
                // div is the slope of the line from the canvas centre to the target; the indicator
                // is placed where that line meets the inset rectangle.
                var div =  canvasPos.y / canvasPos.x;
                if (canvasPos.y >0)
                {
                    // Example with halfX 960, halfY 540, offsets 57.6 and 162, and canvasPos
                    // (2000, 1000): div is 0.5 and x = 378 / 0.5 = 756. That lies within ±902.4,
                    // so pos becomes (756, 378).
                    var x = (_halfY - offsetY) / div;
                    // Here the line reaches a side edge before the top edge, so x is clamped to
                    // that side and y follows from the slope.
                    if (x > _halfX - offsetX)
                    {
                        pos.x = _halfX - offsetX;
                        pos.y = pos.x * div;
                    }
                    else if ( x< -_halfX + offsetX)
                    {
                        pos.x = -_halfX + offsetX;
                        pos.y = pos.x * div;
                    }
                    else
                    {
                        pos.x = x;
                        pos.y = _halfY - offsetY;
                    }
                }
                else
                {
                    // Target below centre: the same placement, measured against the bottom edge at
                    // -(halfY - offsetY).
                    var x = (offsetY - _halfY) / div;
                    if (x > _halfX - offsetX)
                    {
                        pos.x = _halfX - offsetX;
                        pos.y = pos.x * div;
                    }
                    else if (x < -_halfX + offsetX)
                    {
                        pos.x = -_halfX + offsetX;
                        pos.y = pos.x * div;
                    }
                    else
                    {
                        pos.x = x;
                        pos.y = -_halfY + offsetY;
                    }
                }
                Img.transform.localPosition = pos;
                Img.transform.localRotation = Quaternion.AngleAxis(targetDir, Vector3.forward);
                // The "n0" format rounds to a whole number with the current culture's group
                // separators, for example 12345.6 becomes "12,346" in comma-grouping cultures.
                var distance = Vector3.Distance(TargetPos,hit.point).ToString("n0");
                DistanceTxt.text = string.Format(LangUtil.GetString("UI_Distance_Km"),distance);
                // The background width grows by 20 units per character of the formatted distance,
                // so "12,346" (6 characters) gives 315.
                ArrowImg.GetComponent<RectTransform>().sizeDelta = 
                        new Vector2(195 + distance.Length * 20, 78);
                // The text is rotated 180° for non-negative angles and given no extra rotation for
                // negative ones, relative to the already rotated image.
                if (targetDir >= 0)
                {
                    DistanceTxt.GetComponent<RectTransform>().localRotation = Quaternion.AngleAxis(180, Vector3.forward);
                }
                else
                {
                    DistanceTxt.GetComponent<RectTransform>().localRotation = Quaternion.AngleAxis(0, Vector3.forward);
                }
            }
        }

    }
}
