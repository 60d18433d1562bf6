/*
 * Lays out a horizontal ScrollRect of cards so the card nearest the scroll position is drawn at
 * full size and the rest at SmallCardScale, and snaps to a card when a drag ends. Init parents the
 * given cards into the content, sizes the content and builds a table of normalized positions, one
 * per card plus a padding entry at each end. Every scroll change, and every step of the dock
 * tween, reruns the layout. The layout blends the scale of the two cards around the scroll
 * position and reports a new front card through the display callback. Drag start and end arrive
 * through ScrollViewDrag callbacks, registered under ScrollTag while the component is enabled.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ScrollAndScale : MonoBehaviour
    {
        [SerializeField] protected ScrollRect MissionList;
        [SerializeField] protected float CardWidth = 665;
        [SerializeField] protected float CardDockTime = 0.3f;
        [SerializeField] protected float ContentOffset = 10;
        [SerializeField] protected float SmallCardScale = 0.68f;
        [SerializeField] protected float XOffset = 100;
        [SerializeField] protected float YOffset = 10;
        [SerializeField] protected string ScrollTag = "MyAwesomeScrollTag";

        /// <summary>
        /// Normalized scroll position of each card, shifted by one: entry k+1 belongs to card k,
        /// and entries 0 and Count+1 lie one step beyond each end. For 3 cards the step is 0.5 and
        /// the list is -0.5, 0, 0.5, 1, 1.5.
        /// </summary>
        private readonly List<float> _cardPositionPercent = new List<float>();
        private List<Transform> _missionCardList = null;
        private int _currentCardIndex = 9999;
        private Action<int> _updateDisplayAction = null;
        private DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions> _dockTween = null;

        protected void OnEnable()
        {
            if (MissionList == null || MissionList.content == null)
            {
                throw new ArgumentNullException(string.Empty, "MissionList");
            }

            // Added once per scroll view. Its drag events come back here through the static
            // registration under ScrollTag below, which replaces any callbacks another instance
            // registered under the same tag.
            if (MissionList.gameObject.GetComponent<ScrollViewDrag>() == null)
            {
                var scrollDrag = MissionList.gameObject.AddComponent<ScrollViewDrag>();
                scrollDrag.ScrollTag = ScrollTag;
            }

            MissionList.onValueChanged.AddListener(OnScroll);
            ScrollViewDrag.RegisterDrag(ScrollTag, OnScrollStart, OnScrollEnd, null);
        }

        protected void OnDisable()
        {
            ScrollViewDrag.UnregisterDrag(ScrollTag);
            MissionList.onValueChanged.RemoveListener(OnScroll);
        }

        public void Init(List<Transform> cardList, Action<int> displayAction)
        {
            _missionCardList = cardList;
            _updateDisplayAction = displayAction;
            InitMissionCardList();
            InitCardPositionPercent();
            // Reset after InitMissionCardList set it to 0, so the first index chosen afterwards,
            // card 0 included, differs and fires the display callback.
            _currentCardIndex = 9999;
        }

        public void MoveToCardIndex(int index)
        {
            MoveToCardIndexInternal(index);
            // Docks after the index is set, because OnScrollEnd reads its target from
            // _currentCardIndex.
            OnScrollEnd();
        }

        private void MoveToCardIndexInternal(int index)
        {
            // Only a change of index calls the display callback, so layout passes that keep the
            // same front card trigger no display update.
            if (_currentCardIndex != index)
            {
                _currentCardIndex = index;
                UpdateDisplayByCard();
            }
        }

        private void OnScrollStart()
        {
            // Stops a running dock so it does not pull the content back while the user drags.
            ClearDockTween();
        }

        private void OnScrollEnd()
        {
            // Card k sits at entry k+1; with 3 cards and card 2 in front, dockPercent is 1.
            var dockPercent = _cardPositionPercent[_currentCardIndex + 1];

            ClearDockTween();
            // Tweens horizontalNormalizedPosition to the card over CardDockTime and relays out the
            // cards on each step. Kill(false) in ClearDockTween stops the tween where it is,
            // without jumping to the end value.
            _dockTween = DOTween.To(() => { return MissionList.horizontalNormalizedPosition; },
                x =>
                {
                    MissionList.horizontalNormalizedPosition = x;
                    MissionCardListLayout();
                }, dockPercent, CardDockTime);
        }

        private void OnScroll(Vector2 pos)
        {
            MissionCardListLayout();
        }

        private void ClearDockTween()
        {
            if (_dockTween != null)
            {
                _dockTween.Kill(false);
                _dockTween = null;
            }
        }

        private void InitMissionCardList()
        {
            _currentCardIndex = 0;
            // Clears whatever the content held before the new cards are parented into it.
            foreach (Transform item in MissionList.content.transform)
            {
                Destroy(item.gameObject);
            }

            MissionList.horizontalNormalizedPosition = 0;

            foreach (var t in _missionCardList)
            {
                t.SetParent(MissionList.content);
                t.localPosition = new Vector3(0, YOffset);
            }

            // The first card gets full scale and each later one SmallCardScale, each step being
            // the previous card's width plus ContentOffset. With XOffset 100, CardWidth 665,
            // ContentOffset 10 and scale 0.68, three cards land at x 100, 775 and 1237.2, matching
            // GetDefaultPosition(i, i > 0).
            var offsetX = XOffset;
            SetCardPositionWithScale(0, offsetX, 1);
            offsetX += CardWidth + ContentOffset;

            var cardCount = _missionCardList.Count;
            for (var i = 1; i < cardCount; i++)
            {
                SetCardPositionWithScale(i, offsetX, SmallCardScale);
                offsetX += CardWidth * SmallCardScale + ContentOffset;
            }

            // Content width is the canvas reference width plus one small step (CardWidth *
            // SmallCardScale + ContentOffset) per card after the first, 924.4 extra for three
            // cards with the default values.
            var totalOffset = (cardCount - 1) * (CardWidth * SmallCardScale + ContentOffset);
            var currentSize = MissionList.content.sizeDelta;
            MissionList.content.sizeDelta = new Vector2(GetComponentInParent<CanvasScaler>().referenceResolution.x + totalOffset, currentSize.y);
        }

        private void InitCardPositionPercent()
        {
            _cardPositionPercent.Clear();
            // With a single card there is no spacing, so the step is 0.
            var singleWidthPercent = _missionCardList.Count > 1 ? 1f / (_missionCardList.Count - 1) : 0f;
            for (var i = 0; i < _missionCardList.Count + 2; i++)
            {
                _cardPositionPercent.Add((i - 1) * singleWidthPercent);
            }
        }

        private void UpdateDisplayByCard()
        {
            if (_updateDisplayAction != null)
            {
                _updateDisplayAction(_currentCardIndex);
            }
        }

        private void MissionCardListLayout()
        {
            var missionScrollbarValue = MissionList.horizontalNormalizedPosition;
            // One step between neighbouring cards, used to turn a distance in scroll units into a
            // fraction from 0 to 1.
            var percentWeight = _cardPositionPercent[2];
            var rightScale = 0;

            var leftScale = 0;
            // At or left of entry 0 no interval matches, so rightScale stays 0 and only the
            // general pass below runs.
            if (missionScrollbarValue > _cardPositionPercent[0])
            {
                for (; leftScale < _cardPositionPercent.Count - 1; leftScale++)
                {
                    rightScale = leftScale;
                    // Finds the interval (entry k, entry k+1] holding the scroll value; the card
                    // at entry k is leftIndex and the card at entry k+1 is rightScale.
                    if (missionScrollbarValue > _cardPositionPercent[leftScale] && missionScrollbarValue <= _cardPositionPercent[leftScale + 1])
                    {
                        var leftIndex = leftScale - 1;
                        // Example with 3 cards, scale 0.68 and value 0.2: the interval is (0, 0.5]
                        // and rightPercent is 0.6. The left card scales to 0.872 and the right one
                        // to 0.808, so card 0 is in front. A tie goes to the right card.
                        var rightPercent = (_cardPositionPercent[leftScale + 1] - missionScrollbarValue) / percentWeight;
                        var leftScaleValue = (1 - SmallCardScale) * rightPercent + SmallCardScale;
                        var rightScaleValue = SmallCardScale + 1 - leftScaleValue;
                        var newCoverCardIndex = leftScaleValue > rightScaleValue ? leftIndex : rightScale;
                        // Clamped because the padding intervals at each end can name index -1 or
                        // Count.
                        newCoverCardIndex = Math.Min(Math.Max(0, newCoverCardIndex), _missionCardList.Count - 1);
                        MoveToCardIndexInternal(newCoverCardIndex);

                        if (leftIndex >= 0)
                        {
                            SetCardPositionWithScale(leftIndex, GetDefaultPosition(leftIndex), leftScaleValue);
                        }

                        if (rightScale < _missionCardList.Count)
                        {
                            var rightPosition = GetDefaultPosition(rightScale, true);
                            // Shifts the right card left by how far it has grown past
                            // SmallCardScale. At scale 1 it sits at
                            // GetDefaultPosition(rightScale); at the small scale it sits one full
                            // big-card gap further right, as if after a big card.
                            var rightXOffset = (SmallCardScale - rightScaleValue) * CardWidth;
                            SetCardPositionWithScale(rightScale, rightPosition + rightXOffset, rightScaleValue);
                        }

                        break;
                    }
                }
            }

            for (var i = 0; i < _missionCardList.Count; i++)
            {
                // The two cards set above are skipped. Every other card gets the small scale,
                // shifted by the big card's extra width when it lies right of rightScale.
                if (i == rightScale || i == rightScale - 1)
                {
                    continue;
                }

                SetCardPositionWithScale(i, GetDefaultPosition(i, i > rightScale), SmallCardScale);
            }
        }

        private void SetCardPositionWithScale(int index, float x, float scale)
        {
            var card = _missionCardList[index];
            // Keeps the card's y and z, which InitMissionCardList set to YOffset and 0.
            card.transform.localPosition = new Vector3(x, card.transform.localPosition.y, card.transform.localPosition.z);
            card.transform.localScale = new Vector3(scale, scale, 1);
        }

        private float GetDefaultPosition(int index, bool afterBigcard = false)
        {
            // Position of a small card at index, counting every earlier card at its small width;
            // afterBigcard adds the (1 - SmallCardScale) * CardWidth that one full-size card takes
            // up before it.
            var x = XOffset + index * (CardWidth * SmallCardScale + ContentOffset) + (afterBigcard ? (1f - SmallCardScale) * CardWidth : 0);
            return x;
        }
    }
}
