/*
 * Runs a horizontal card carousel on a ScrollRect. SetData lays the cards out in the content, the
 * first at full size and the rest at SmallCardScale, and gives card i the normalized stop i/(n-1).
 * During a drag, the card nearest the scroll position becomes current. When the drag ends, or a
 * card is chosen through ChangeSelectAction, a DOTween tween docks the scroll on that card's stop.
 * The current card carries SelectBackground, and dots under DotListRoot are rebuilt to mark it.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class ScaleScrollTool : MonoBehaviour
    {
        /// <summary>
        /// Invoking this with a card index selects that card; OnEnable subscribes OnClickCard,
        /// which docks unless a drag is in progress.
        /// </summary>
        public System.Action<int> ChangeSelectAction;
        public System.Action<GameObject> SelectObjChangeAction;

        [SerializeField]
        protected RectTransform DotListRoot;
        [SerializeField]
        protected Sprite DotNotSelectSprite;
        [SerializeField]
        protected Sprite DotSelectSprite;
        [SerializeField]
        protected GameObject CardPrefab;
        [SerializeField]
        protected UnityEngine.UI.ScrollRect CardScrollRect;
        [SerializeField]
        public RectTransform SelectBackground;
        [SerializeField]
        public ScrollViewDrag ScrollViewDrag;
        [SerializeField]
        protected float CardDockTime = 0.3f;
        [SerializeField]
        protected float CardWidth = 665;
        [SerializeField]
        protected float ContentOffset = 10;
        [SerializeField]
        protected float SmallCardScale = 0.68f;
        [SerializeField]
        protected float XOffset = 100;
        [SerializeField]
        protected float YOffset = -10;
        [SerializeField]
        protected float DotOffset = 30;

        /// <summary>
        /// The dock tween in flight, or null; it is killed before a drag or a new dock so only one
        /// driver moves the scroll.
        /// </summary>
        private TweenerCore<float, float, FloatOptions> _dockTween;

        private readonly System.Collections.Generic.List<float> _cardPositionPercent = new System.Collections.Generic.List<float>();
        private readonly System.Collections.Generic.List<GameObject> _cardObjList = new System.Collections.Generic.List<GameObject>();

        /// <summary>
        /// Starts out of range so the first real index passes the equality check in
        /// CurrentCardIndex and attaches SelectBackground.
        /// </summary>
        private int _currentCardIndex = 9999;
        /// <summary>
        /// Static, so every instance shares the colour SetData parses.
        /// </summary>
        private static Color _dotNotSelectColor;
        private int _lastFinishedIndex;
        private int _limitUnlockIndex;

        /// <summary>
        /// True between the ScrollViewDrag start and end callbacks; it gates OnScroll and stops
        /// OnClickCard from docking mid-drag.
        /// </summary>
        private bool _onScroll;

        public bool IsDraging => _onScroll;

        public int CurrentIndex => CurrentCardIndex;

        #region Data Stuff

        private int CurrentCardIndex
        {
            get { return _currentCardIndex; }
            set
            {
                if (_currentCardIndex == value)
                    return;
                _currentCardIndex = value;
                // An index at or past the card count is stored but moves nothing.
                if (_cardObjList.Count <= _currentCardIndex) return;
                SelectBackground.gameObject.SetActive(true);
                // Parenting under the card with zero anchored position and unit scale makes the
                // highlight follow the card's position and scale.
                SelectBackground.transform.SetParent(_cardObjList[_currentCardIndex].transform);
                SelectBackground.anchoredPosition = Vector2.zero;
                SelectBackground.transform.localScale = Vector3.one;
                SelectObjChangeAction.SafePostEvent(_cardObjList[_currentCardIndex]);
            }
        }

        public void OnScrollStart()
        {
            _onScroll = true;
            ClearDockTween();
        }

        public void OnScrollEnd()
        {
            _onScroll = false;
            RefreshToMove();
        }

        /// <summary>
        /// pos is not used; the position is read from CardScrollRect. Outside a drag, changes come
        /// from the dock tween, whose setter redraws the dots itself.
        /// </summary>
        public void OnScroll(Vector2 pos)
        {
            if (_cardPositionPercent.Count == 0)
                return;
            if (_onScroll)
            {
                RefreshCurrentCardIndexOnDrag();
                UpdateDotList();
            }
        }

        #endregion

        [ContextMenu("TestAddCell")]
        public void Test()
        {
            var tolist = new System.Collections.Generic.List<GameObject>();

            for (var i = 0; i < 6; i++)
            {
                var a = InitCard(i);
                tolist.Add(a);
            }
            SetData(tolist);

        }
        public void SetData(System.Collections.Generic.List<GameObject> objList)
        {
            // Both lists are cleared so InitCardList and InitCardPositionPercent rebuild them from
            // objList.
            _cardObjList.Clear();
            _cardPositionPercent.Clear();
            InitCardList(objList);
            InitCardPositionPercent();
            // Parsed before MoveToCardIndex because UpdateDotList tints unselected dots with it.
            ColorUtility.TryParseHtmlString("#5C5D5E", out _dotNotSelectColor);
            // InitCardList has just set _lastFinishedIndex to -1, so this is the smaller of 0 and
            // _limitUnlockIndex.
            var defaultIndex = System.Math.Min(_lastFinishedIndex + 1, _limitUnlockIndex);
            MoveToCardIndex(defaultIndex);
            OnScrollEnd();
        }

        /// <summary>
        /// OnDisable removes these subscriptions, so selection, scroll tracking and drag callbacks
        /// work only while enabled.
        /// </summary>
        protected void OnEnable()
        {
            ChangeSelectAction += OnClickCard;
            CardScrollRect.onValueChanged.AddListener(OnScroll);
            ScrollViewDrag.RegisterDrag(ScrollViewDrag.ScrollTag, OnScrollStart, OnScrollEnd);
        }



        protected void OnDisable()
        {
            ChangeSelectAction -= OnClickCard;
            CardScrollRect.onValueChanged.RemoveListener(OnScroll);

            ScrollViewDrag.UnregisterDrag(ScrollViewDrag.ScrollTag);
        }

        #region TowerBoard
        /// <summary>
        /// Tweens horizontalNormalizedPosition to the current card's stop over CardDockTime seconds
        /// and redraws the dots at each step.
        /// </summary>
        private void RefreshToMove()
        {
            if (_cardPositionPercent.Count == 0)
                return;
            var target = _cardPositionPercent[CurrentCardIndex];
            ClearDockTween();
            _dockTween = DOTween.To(() => { return CardScrollRect.horizontalNormalizedPosition; },
                x =>
                {
                    CardScrollRect.horizontalNormalizedPosition = x;
                    UpdateDotList();
                }, target, CardDockTime);
        }

        private void SetList(System.Collections.Generic.List<GameObject> objList)
        {
            foreach (var i in objList)
            {
                _cardObjList.Add(i);
            }
        }

        #endregion

        private void MoveToCardIndex(int index)
        {
            if (CurrentCardIndex != index)
            {
                CurrentCardIndex = index;
                UpdateDotList();
            }
        }

        private void ClearDockTween()
        {
            if (_dockTween != null)
            {
                _dockTween.Kill();
                _dockTween = null;
            }
        }

        /// <summary>
        /// During a drag only the index changes; OnScrollEnd docks on it when the drag ends.
        /// </summary>
        private void OnClickCard(int id)
        {
            if (id == CurrentCardIndex)
                return;
            CurrentCardIndex = id;
            if (_onScroll)
                return;
            RefreshToMove();
        }

        private void InitCardList(System.Collections.Generic.List<GameObject> objList)
        {
            if (_cardObjList.Count > 0)
            {
                CurrentCardIndex = 0;
                CardScrollRect.horizontalNormalizedPosition = 0;
                return;
            }
            _lastFinishedIndex = -1;
            SetList(objList);
            // Card 0 sits at XOffset at full size, and each later card is one small card plus
            // ContentOffset further on: with the defaults, 100, 775, 1237.2 and so on.
            var x = XOffset;
            SetCardPositionWithScale(0, x, 1);
            x += CardWidth + ContentOffset;
            var len = _cardObjList.Count;
            for (var i = 1; i < len; i++)
            {
                SetCardPositionWithScale(i, x, SmallCardScale);
                x += CardWidth * SmallCardScale + ContentOffset;
            }

            // For six cards with the defaults: 5 × 462.2 + 452.2 = 2763.2.
            var contentWidth = ((len - 1) * (CardWidth * SmallCardScale + ContentOffset)) + CardWidth * SmallCardScale;
            var preSize = CardScrollRect.content.sizeDelta;
            CardScrollRect.content.sizeDelta = new Vector2(contentWidth, preSize.y);
        }

        private GameObject InitCard(int id)
        {
            var o = CardPrefab.AddChildGameObjectAsLastSibling(CardScrollRect.content);
            o.name = o.name + id;
            return o;
        }

        /// <summary>
        /// Six cards give a step of 0.2 and stops at 0, 0.2, 0.4, 0.6, 0.8 and 1.
        /// </summary>
        private void InitCardPositionPercent()
        {
            if (_cardPositionPercent.Count > 0) return;
            // With a single card there is no spacing, so the step is 0.
            var per = _cardObjList.Count > 1 ? 1f / (_cardObjList.Count - 1f) : 0f;
            // Builds one entry per card, so every stop lies within the scroll range.
            for (var i = 0; i < _cardObjList.Count; i++)
            {
                _cardPositionPercent.Add(i * per);
            }
        }

        /// <summary>
        /// Runs on every drag callback and tween step; Destroy takes effect at the end of the
        /// frame, so the old dots stay children until then.
        /// </summary>
        private void UpdateDotList()
        {
            foreach (Transform child in DotListRoot.transform)
            {
                Destroy(child.gameObject);
            }

            var len = (_cardObjList.Count) * DotOffset;
            // Four cards with DotOffset 30 give len 120, x -60 and dots at -60, -30, 0 and 30.
            var x = len / -2;
            for (var i = 0; i < _cardObjList.Count; i++)
            {
                var dot = new GameObject("Dot").AddComponent<Image>();
                if (i == CurrentCardIndex)
                {
                    dot.sprite = DotSelectSprite;
                }
                else
                {
                    dot.sprite = DotNotSelectSprite;
                    dot.color = _dotNotSelectColor;
                }

                dot.transform.SetParent(DotListRoot);
                dot.SetNativeSize();
                // SetParent keeps the world transform by default, so the local scale is reset to
                // one and the position is set in DotListRoot's space.
                dot.transform.localScale = Vector3.one;
                dot.transform.localPosition = new Vector3(x + i * DotOffset, 0, 0);
            }
        }

        /// <summary>
        /// Finds the segment between two stops that holds the position and takes its left card
        /// before the halfway point, else its right card. With five cards, 0.6 is 0.4 of the way
        /// through (0.5, 0.75] and picks card 2, while 0.7 picks card 3. A position at or below the
        /// first stop, or past the last, leaves the index unchanged.
        /// </summary>
        private void RefreshCurrentCardIndexOnDrag()
        {
            var normalValue = CardScrollRect.horizontalNormalizedPosition;
            var per = 1f / (_cardObjList.Count - 1f);
            var lastIndex = 0;
            if (normalValue > _cardPositionPercent[0])
            {
                var count = _cardPositionPercent.Count;
                for (; lastIndex < count - 1; lastIndex++)
                {
                    if (normalValue > _cardPositionPercent[lastIndex] &&
                        normalValue <= _cardPositionPercent[lastIndex + 1])
                    {
                        var offsetPer = (normalValue - _cardPositionPercent[lastIndex]) / per;
                        if (offsetPer < 0.5f)
                        {
                            CurrentCardIndex = lastIndex;

                        }
                        else
                        {
                            CurrentCardIndex = lastIndex + 1;

                        }
                    }
                }
            }
        }

        private void CardListLayout()
        {
            var normalValue = CardScrollRect.horizontalNormalizedPosition;
            var per = _cardPositionPercent[2];
            var lastIndex = 0;
            var leftIndex = 0;
            if (normalValue > _cardPositionPercent[0])
            {
                var count = _cardPositionPercent.Count;
                for (; lastIndex < count - 1; lastIndex++)
                {
                    leftIndex = lastIndex;
                    if (normalValue > _cardPositionPercent[lastIndex] &&
                        normalValue <= _cardPositionPercent[lastIndex + 1])
                    {
                        var tmpSmallIndex = lastIndex;
                        //当前从大到小的card
                        var offsetPer = (_cardPositionPercent[lastIndex + 1] - normalValue) / per;
                        var largerScale = (1 - SmallCardScale) * offsetPer + SmallCardScale;
                        var smallerScale = SmallCardScale + (1 - largerScale);
                        MoveToCardIndex(CurrentCardIndex);
                        if (tmpSmallIndex >= 0)
                        {
                            SetCardPositionWithScale(tmpSmallIndex, GetDefaultPosition(tmpSmallIndex), largerScale);
                        }
                        if (leftIndex < _cardObjList.Count)
                        {
                            var defualtX = GetDefaultPosition(leftIndex, true);
                            var offsetX = (SmallCardScale - smallerScale) * CardWidth;
                            SetCardPositionWithScale(leftIndex, defualtX + offsetX, smallerScale);
                        }

                        break;
                    }
                }
            }

            for (var i = 0; i < _cardObjList.Count; i++)
            {
                if (i != leftIndex && i != leftIndex - 1)
                {
                    SetCardPositionWithScale(i, GetDefaultPosition(i, (i > leftIndex)), SmallCardScale);
                }
            }
        }

        /// <summary>
        /// Sets only x; y and z are kept and the z scale is set to 1.
        /// </summary>
        private void SetCardPositionWithScale(int index, float x, float scale)
        {
            var card = _cardObjList[index];
            card.transform.localPosition = new Vector3(x, card.transform.localPosition.y, card.transform.localPosition.z);
            card.transform.localScale = new Vector3(scale, scale, 1);
        }

        /// <summary>
        /// With afterBigcard set for cards after the first, this matches InitCardList: card 2 gives
        /// 100 + 2 × 462.2 + 212.8 = 1237.2.
        /// </summary>
        private float GetDefaultPosition(int index, bool afterBigcard = false)
        {
            var x = XOffset + index * (CardWidth * SmallCardScale + ContentOffset) + (afterBigcard ? (1 - SmallCardScale) * CardWidth : 0);
            return x;
        }
    }
}
