/*
 * Darkens everything around a rectangular hole. SetShowPosition places and sizes the Center rect,
 * then Refresh lays dark strips around it in this object's local space, treating the object's
 * center as the origin. Left and right strips span the full height, while top and bottom strips
 * are only as wide as the hole.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class BlackHole : MonoBehaviour
    {

        /// <summary>
        ///     中间透明框.
        /// </summary>
        [SerializeField] protected RectTransform Center;

        /// <summary>
        ///     黑色区域.
        /// </summary>
        [SerializeField] protected UnityEngine.UI.Image TopAndRightImg;

        /// <summary>
        ///     黑色区域.
        /// </summary>
        [SerializeField] protected UnityEngine.UI.Image TopAndLeftImg;

        /// <summary>
        ///     黑色区域.
        /// </summary>
        [SerializeField] protected UnityEngine.UI.Image BottonAndRightImg;

        /// <summary>
        ///     黑色区域.
        /// </summary>
        [SerializeField] protected UnityEngine.UI.Image BottonAndLeftImg;

        /// <summary>
        ///     黑色区域.
        /// </summary>
        [SerializeField] protected UnityEngine.UI.Image TopImg;

        /// <summary>
        ///     黑色区域.
        /// </summary>
        [SerializeField] protected UnityEngine.UI.Image BottonImg;

        /// <summary>
        ///     黑色区域.
        /// </summary>
        [SerializeField] protected UnityEngine.UI.Image RightImg;

        /// <summary>
        ///     黑色区域.
        /// </summary>
        [SerializeField] protected UnityEngine.UI.Image LeftImg;

        private void Start()
        {
        }

        /// <summary>
        /// The position is the hole's center in local coordinates and the size is its width and
        /// height in the same units; Refresh runs at once so the strips follow.
        /// </summary>
        public void SetShowPosition(int Posx, int Posy, int PosWidth, int PosHeight)
        {
            Center.transform.localPosition = new Vector3(Posx, Posy, 0);
            Center.sizeDelta = new Vector2(PosWidth, PosHeight);
            Refresh();
        }

        /// <summary>
        /// Example: a 1000×600 base with a hole of 200×100 at (100, 50) gives a left strip 500 wide
        /// at x -250 and a right strip 300 wide at x 350, both 600 high. The top strip is 200×200
        /// at (100, 200) and the bottom strip is 200×300 at (100, -150).
        /// </summary>
        private void Refresh()
        {
            var baseCollider = this.GetComponent<RectTransform>();
            var baseWidth = baseCollider.rect.width;
            var baseHeight = baseCollider.rect.height;

            var px = Center.transform.localPosition.x;
            var py = Center.transform.localPosition.y;
            var pw = Center.rect.width;
            var ph = Center.rect.height;


            // Edges are derived from the center, so left is minus half the base width.
            var left = 0 - 0.5f * baseWidth;
            var cLeft = px - 0.5f * pw;
            var right = left + baseWidth;
            var cRight = cLeft + pw;

            var w = cLeft - left;
            var h = baseHeight;
            var x = left + 0.5f * w;
            var y = 0f;

            Utility.SetRectTransform(LeftImg.GetComponent<RectTransform>(), x, y, w, h);

            w = right - cRight;
            x = right - 0.5f * w;
            Utility.SetRectTransform(RightImg.GetComponent<RectTransform>(), x, y, w, h);

            var baseTop = 0.5f * baseHeight;
            var cTop = py + 0.5f * ph;

            // Despite its name, top holds baseTop - baseHeight, the lower edge of the base rect,
            // which is where the bottom strip is measured from.
            var top = baseTop - baseHeight;
            var cBotton = cTop - ph;

            // Top and bottom strips take the hole's width and x, so they fill only the gap
            // directly above and below it.
            w = pw;
            h = baseTop - cTop;
            x = px;
            y = baseTop - 0.5f * h;
            Utility.SetRectTransform(TopImg.GetComponent<RectTransform>(), x, y, w, h);

            h = cBotton - top;
            y = top + 0.5f * h;
            Utility.SetRectTransform(BottonImg.GetComponent<RectTransform>(), x, y, w, h);
        }
    }
}
