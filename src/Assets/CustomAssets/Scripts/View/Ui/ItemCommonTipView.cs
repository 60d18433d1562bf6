/*
 * Shows the details of an item, reward or gift in a tip panel placed near the first touch, or at
 * the screen centre when there is no touch. Start caches the background and tip sizes, sets
 * _isInit and hides the window. Both OnEnable and the window's Refresh then go through
 * RefreshView, which does nothing until Start has run and model data is present. Placement
 * converts the screen point into the background's local space. It then tries eight pivot layouts
 * in a fixed order and keeps the first one that fits inside the background.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Ui.Campaign;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 道具详情界面
/// </summary>

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ItemCommonTipView : Window<ItemCommonTipModelView>
    {
        [SerializeField] protected Image BgImage;
        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected RewardInfoTipView ItemTipsView;

        [SerializeField] protected Text PosTextTest;
        [SerializeField] protected Image PosImageTest;
        /// <summary>
        /// The root canvas rect, used with the background rect to turn a screen point into a local
        /// position.
        /// </summary>
        private RectTransform Canvas;

        //是否首次初始化
        private bool _isInit = false;
        //背景宽度
        private float _viewWidth = 0;
        //背景高度
        private float _viewHeight = 0;
        //详情宽度
        private float _tipsViewWidth = 0;
        //详情高度
        private float _tipsViewHeight = 0;
        private RectTransform _tipsRect;
        // Use this for initialization
        void Start()
        {
            Canvas = Singleton<CanvasInfo>.Instance.GetComponent<RectTransform>();
            _tipsRect = ItemTipsView.GetComponent<RectTransform>();
            //Tip宽高
            _tipsViewWidth = _tipsRect.rect.width;
            _tipsViewHeight = _tipsRect.rect.height;
            _viewWidth = BgImage.GetComponent<RectTransform>().rect.width;
            _viewHeight = BgImage.GetComponent<RectTransform>().rect.height;
            // Set only after all sizes are cached, because IsCanPlace needs them and RefreshView
            // checks this flag first.
            _isInit = true;
            CloseBtn.onClick.AddListener(OnCloseBtnClick);

            // Start runs after the first OnEnable, so that first RefreshView returned early; the
            // window stays hidden until it is enabled again.
            this.gameObject.SetActive(false);
        }

        private void OnDestroy()
        {
            CloseBtn.onClick.RemoveListener(OnCloseBtnClick);
        }

        //点击Tips处理位置
        private void SetTipViewPostion()
        {
            // Input.touchCount counts touches only, so with mouse input the tip is placed from the
            // screen centre.
            Vector2 tipShowPos = new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
            if(Input.touchCount > 0)
            {
               tipShowPos = Input.GetTouch(0).position;
            }
            Vector3 localPos = GetLocalPos(tipShowPos);

            // The first layout that fits wins, in the order up, right, left, down, then the four
            // corners. If none fits, the pivot keeps its value from the previous call.
            if(IsCanPlace(1,localPos)) //上
            {
                // A pivot of (0.5, 0) puts the tip's bottom centre on the point, so the panel
                // extends upward.
                _tipsRect.pivot = new Vector2(0.5f, 0);
            }
            else if(IsCanPlace(3, localPos)) //右
            {
                _tipsRect.pivot = new Vector3(1, 0.5f);
            }
            else if(IsCanPlace(4, localPos)) //左
             {
                _tipsRect.pivot = new Vector3(0, 0.5f);
            }
            else if(IsCanPlace(2, localPos)) //下
            {
                _tipsRect.pivot = new Vector2(0.5f, 1);
            }
            else if(IsCanPlace(5, localPos)) //右上
            {
                _tipsRect.pivot = new Vector2(1, 0);
            }
            else if(IsCanPlace(6, localPos)) //右下
            {
                _tipsRect.pivot = new Vector2(0, 0);
            }
            else if(IsCanPlace(7, localPos)) //左上
            {
                _tipsRect.pivot = new Vector2(1, 1);
            }
            else if(IsCanPlace(8, localPos)) //左下
            {
                _tipsRect.pivot = new Vector2(0, 1);
            }
            // The position is always applied, whichever pivot was chosen, and it is in the
            // background's local coordinates.
            _tipsRect.transform.localPosition = localPos;

            // These markers are optional; Unity's object truthiness test skips them when they are
            // unassigned or destroyed.
            if (PosTextTest)
            {
                PosTextTest.text = "X:" + localPos.x + " Y:" + localPos.y + "Z:" + localPos.z;
            }
            if (PosImageTest)
            {
                PosImageTest.transform.localPosition = localPos;
            }
        }

        //上 1
        //下 2
        //右 3
        //左 4
        //右上 5
        //右下 6
        //左上 7
        //左下 8
        private bool IsCanPlace(int flag,Vector3 tipsShowPos)
        {
            // Worked bounds for an 800x600 background and a 200x100 tip: maxLocalPos (200,200),
            // minLocalPos (-200,-200), maxLocalPos2 (300,250), minLocalPos2 (-300,-250). These
            // assume a background rect centred on its origin.
            Vector3 maxLocalPos = new Vector3(_viewWidth * 0.5f - _tipsViewWidth, _viewHeight * 0.5f - _tipsViewHeight);  //上
            Vector3 minLocalPos = new Vector3(-_viewWidth * 0.5f + _tipsViewWidth, -_viewHeight * 0.5f + _tipsViewHeight);  //下
            Vector3 maxLocalPos2 = new Vector3(_viewWidth * 0.5f - _tipsViewWidth * 0.5f, _viewHeight * 0.5f - _tipsViewHeight * 0.5f);  //右
            Vector3 minLocalPos2 = new Vector3(-_viewWidth * 0.5f + _tipsViewWidth * 0.5f, -_viewHeight * 0.5f + _tipsViewHeight * 0.5f);   //左
            // Both lines log on every call, so one placement can write up to sixteen log lines.
            EDebug.Log("maxLocalPos(1,1):x" + maxLocalPos.x + " y:" + maxLocalPos.y + "minLocalPos(0,0):x" + minLocalPos.x + " y:" + minLocalPos.y);
            EDebug.Log("maxLocalPosHalf(1,1):x" + maxLocalPos2.x + " y:" + maxLocalPos2.y + "minLocalPosHalf(0,0):x" + minLocalPos2.x + " y:" + minLocalPos2.y);

            switch (flag)
            {
                case 1: //上
                    // With the example bounds, (100,150) fits: y is at most 200 and x lies within
                    // -300..300.
                    if(tipsShowPos.y <= maxLocalPos.y && tipsShowPos.x >= minLocalPos2.x && tipsShowPos.x <= maxLocalPos2.x)
                    {
                        return true;
                    }
                    break;
                case 2: //下
                    if(tipsShowPos.y >= minLocalPos.y && tipsShowPos.x >= minLocalPos2.x && tipsShowPos.x <= maxLocalPos2.x)
                    {
                        return true;
                    }
                    break;
                case 3: //右
                    // Accepts points at least one tip width in from the left edge (x >= -200 in
                    // the example) and vertically within the half-tip margins (-250..250).
                    if(tipsShowPos.x >= minLocalPos.x && tipsShowPos.y >= minLocalPos2.y && tipsShowPos.y <= maxLocalPos2.y)
                    {
                        return true;
                    }
                    break;
                case 4: //左
                    // Accepts points within one tip width of the left edge (x <= -200 in the
                    // example), under the same vertical margins as case 3.
                    if (tipsShowPos.x <= minLocalPos.x && tipsShowPos.y >= minLocalPos2.y && tipsShowPos.y <= maxLocalPos2.y)
                    {
                        return true;
                    }
                    break;
                case 5: //右上
                    // Cases 5 to 8 use only the full-height top bound and the half-width side
                    // bounds. Cases 5 and 6 need y at most maxLocalPos.y, and cases 7 and 8 need y
                    // at least maxLocalPos.y.
                    if (tipsShowPos.y <= maxLocalPos.y && tipsShowPos.x > (maxLocalPos2.x))
                    {
                        return true;
                    }
                    break;
                case 6: //右下
                    if (tipsShowPos.y <= maxLocalPos.y && tipsShowPos.x <minLocalPos2.x)
                    {
                        return true;
                    }
                    break;
                case 7: //左上
                    if (tipsShowPos.y >=maxLocalPos.y && tipsShowPos.x >(maxLocalPos2.x))
                    {
                        return true;
                    }
                    break;
                case 8: //左下
                    if (tipsShowPos.y>=maxLocalPos.y && tipsShowPos.x < minLocalPos2.x)
                    {
                        return true;
                    }
                    break;
            }
            // Any flag outside 1 to 8 falls through to false.
            return false;
        }

        private Vector3 GetLocalPos(Vector3 vec)
        {
            // The result is treated as being in BgImage's local space, which is the space the
            // bounds in IsCanPlace are computed in.
            Vector3 localPos = Utility.GetLocalPosFromScreenPos(Canvas, BgImage.GetComponent<RectTransform>(), vec);
            return localPos;
        }

        private void OnEnable()
        {
            RefreshView();
        }

        private void OnCloseBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void RefreshView()
        {
            // This guard covers the first OnEnable, which arrives before Start, and an open with
            // no data assigned.
            if (ModelView.ItemCommonTipData == null || _isInit == false)
                return;

            // When the object is inactive, this activation raises OnEnable, which runs RefreshView
            // through to the end before this call continues.
            this.gameObject.SetActive(true);
            SetTipViewPostion();

            ItemCommonTipDataParam param = ModelView.ItemCommonTipData;
            // The sources are checked in priority order: item, then reward, then gift. If all
            // three are null, the tip keeps its previous content but is still shown.
            if (param.item != null)
            {
                ItemTipsView.SetData(param.item);
            }
            else if (param.reward != null)
            {
                ItemTipsView.SetData(param.reward);
            }
            else if(param.giftCommon != null)
            {
                ItemTipsView.SetData(param.giftCommon);
            }
            ItemTipsView.gameObject.SetActive(true);
        }

        /// <summary>
        /// A data change follows the same path as enabling the window.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshView();
        }
    }
}
