/*
 * Shows month-card purchase offers as a horizontally paged carousel of cells under ContentView.
 * UpdateView collects the player's month-card IapInfo entries, reuses cached cells, and, once
 * Start has run, creates any extra cells one at a time in a coroutine. The left and right buttons
 * change ShowIndex and tween ContentView to minus ShowIndex times the page width. Dragging through
 * ScrollHelper stops the tween, and each late update recomputes ShowIndex from the content
 * position and refreshes the buttons. Data refreshes on enable (after 0.1s) and on month-card or
 * gift-package update events.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using System.Collections.Generic;
using System.Collections;
using System;
using UFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Google.Protobuf.Collections;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class DiamondShopPanelMonthCard : DiamondShopPanelBase
    {
        [SerializeField]
        protected MonthCardViewCell MonthCardViewCell;

        [SerializeField]
        protected Button RightBtn;

        [SerializeField]
        protected Button LeftBtn;

        [SerializeField]
        protected ScrollRectHelper ScrollHelper; 

        /// <summary>
        /// Set only at the end of Start. Until then, UpdateView only fills cells that already exist
        /// and never starts the cell-creation coroutine.
        /// </summary>
        private bool _isInit = false;

        /// <summary>
        /// Tween speed in units per second: twice the page width, so a move of one page takes 0.5s.
        /// </summary>
        private float _moveSpeed = 0f;

        /// <summary>
        /// Page width: one cell's width plus 130 units of spacing. For example, a cell 500 wide
        /// gives 630.
        /// </summary>
        private float _parentWeight = 0f;

        private List<IapInfo> _listInfo = new List<IapInfo>();

        /// <summary>
        /// Cells already created under ContentView, in the same order as _listInfo. The list only
        /// grows; surplus cells are hidden rather than removed.
        /// </summary>
        private List<MonthCardViewCell> _listCellCache = new List<MonthCardViewCell>();  

        public int ShowIndex = 0;

        private DG.Tweening.Tweener _twe;

        private Coroutine _cor;  

        private void Start()
        {
            EventHelper.MonthCardInfoUpdate += OnUpdateGiftPackage;

            EventHelper.OnUpdateGiftPackage += OnUpdateGiftPackage;

            RightBtn.onClick.AddListener(OnRightClick);
            LeftBtn.onClick.AddListener(OnLeftClick);

            ShowIndex = 0;

            float width = MonthCardViewCell.GetComponent<RectTransform>().rect.width;
            _parentWeight = width + 130;
            _moveSpeed = _parentWeight * 2f;

            _isInit = true;

            // With no cached cells yet, clear whatever ContentView holds so its children line up
            // with _listCellCache by index.
            if (_listCellCache.Count == 0)
            {
                CODUtil.ClearAllChild(ContentView.gameObject);
            }
        }

        private void OnLeftClick()
        {
            if (ShowIndex > 0)
            {
                ShowIndex--;
                UpdateContent();
                UpdateBtn();
            }
        }

        private void OnRightClick()
        {
            // Advances only while another entry exists to the right.
            if (_listInfo.Count - 1 > ShowIndex)
            {
                ShowIndex++;
                UpdateContent();
                UpdateBtn();
            }
        }

        private void UpdateContent()
        {
            // Target x is a negative multiple of the page width. For example, ShowIndex 2 with
            // width 630 gives -1260.
            var offsetX = -_parentWeight * ShowIndex;

            // Stops any running tween and scroll inertia first, so they cannot pull the content
            // against the new target.
            KillTwe();

            // Duration is distance divided by speed. Moving from 0 to -1260 at speed 1260 takes
            // 1s.
            _twe = ContentView.DOLocalMoveX(offsetX, System.Math.Abs(ContentView.localPosition.x - offsetX) / _moveSpeed, false);
        }

        /// <summary>
        /// With zero or one entry at index 0, both buttons are hidden. Otherwise each button shows
        /// only when a page exists in its direction.
        /// </summary>
        private void UpdateBtn()
        {
            if (ShowIndex <= 0)
            {
                LeftBtn.gameObject.SetActive(false);
                RightBtn.gameObject.SetActive(_listInfo.Count > 1);
            }
            else if (ShowIndex >= _listInfo.Count - 1)
            {
                LeftBtn.gameObject.SetActive(true);
                RightBtn.gameObject.SetActive(false);
            }
            else
            {
                LeftBtn.gameObject.SetActive(true);
                RightBtn.gameObject.SetActive(true);
            }
        }

        protected void OnEnable()
        {
            ScrollHelper.OnDragStartEvent += OnDragStart;
            ScrollHelper.OnLateUpdateEvent += OnLateUpdate; 

            CancelInvoke("UpdateView");
            // CancelInvoke stops repeated enables from stacking several pending refreshes.
            Invoke("UpdateView", 0.1f);
        }

        protected void OnDisable()
        {
            ScrollHelper.OnDragStartEvent -= OnDragStart;
            ScrollHelper.OnLateUpdateEvent -= OnLateUpdate;

            // Stops the tween so the content does not keep moving while the panel is hidden.
            KillTwe();
        }
  

        private void OnDestroy()
        {
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
            }

            // These static events were subscribed once in Start rather than in OnEnable, so they
            // stay live while the panel is disabled and are removed only here.
            EventHelper.MonthCardInfoUpdate -= OnUpdateGiftPackage;

            EventHelper.OnUpdateGiftPackage -= OnUpdateGiftPackage;
        }

        private void OnUpdateGiftPackage()
        {
            UpdateView();
        }

        private void UpdateView()
        {
            _listInfo.Clear();
            // The result is filtered again by item type, so only month-card items reach _listInfo.
            Google.Protobuf.Collections.RepeatedField<Com.Albetro.Cod.Protocol.IapInfo> l_monthCardInfoList = IapManager.GetIapItemByIapType(PlayerModel.PlayerData, (int)Com.Albetro.Cod.Protocol.IapType.IapItemMonthCard);
            foreach (IapInfo info in l_monthCardInfoList)
            {
                if (info.Item.Type == (int)Com.Albetro.Cod.Protocol.IapType.IapItemMonthCard)
                {
                    _listInfo.Add(info);
                }
            }

            // Enough cells exist: the first N show entries and the rest are hidden.
            if (_listInfo.Count <= _listCellCache.Count)
            {
                for (int i = 0; i < _listCellCache.Count; i++)
                {
                    if (i < _listInfo.Count)
                    {
                        _listCellCache[i].gameObject.SetActive(true);
                        _listCellCache[i].InitView(_listInfo[i]);
                    }
                    else
                    {
                        _listCellCache[i].gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                for (int i = 0; i < _listInfo.Count; i++)
                {
                    if (i < _listCellCache.Count)
                    {
                        _listCellCache[i].gameObject.SetActive(true);
                        _listCellCache[i].InitView(_listInfo[i]);
                    }
                }

                // More entries than cells. The coroutine is restarted rather than stacked, and it
                // resumes from the current cache count, so cells already added are not duplicated.
                if(_isInit && _listInfo.Count > _listCellCache.Count)
                {
                    if (_cor != null)
                    {
                        StopCoroutine(_cor);
                        _cor = null;
                    }
                    _cor = StartCoroutine(UpdateCellStep());
                }
            }

            //如果越边
            if (ShowIndex >= _listCellCache.Count)
            {
                // Snaps back to the first page if ShowIndex points past the cells created so far.
                GoToStartPos();
            }

            UpdateBtn();
        }

        private void GoToStartPos()
        {
            ShowIndex = 0;
            ContentView.localPosition = new Vector3(0, ContentView.localPosition.y, ContentView.localPosition.z);
            UpdateBtn();
        }

        protected override void ChangeTab()
        {
            GoToStartPos();
        }

        /// <summary>
        /// Appends one cell per step, starting at the current cache count and reading _listInfo
        /// live. The wait is 0.01s after the very first cell when the cache started empty, and 0.3s
        /// between later cells. The caller starts it only when _listInfo has more entries than the
        /// cache.
        /// </summary>
        IEnumerator UpdateCellStep()
        {
            var index = _listCellCache.Count;

            while (true)
            {
                var cell = Utility.AddChildAsLastSibling(MonthCardViewCell, ContentView);
                cell.InitView(_listInfo[index]);
                _listCellCache.Add(cell);

                index++;

                if(index == _listInfo.Count)
                {
                    break;
                }

                var waitSecond = index == 1 ? 0.01f : 0.3f;

                yield return new WaitForSeconds(waitSecond);
            }

            yield return null;
        }

        private void KillTwe()
        {
            if (ScrollHelper)
            {
                ScrollHelper.StopMovement();
            }

            if (_twe != null)
            {
                _twe.Kill();
                _twe = null;
            }
        }

        private void OnLateUpdate()
        {
            UpdateShowIndex();
            UpdateBtn();
        }

        private void OnDragStart()
        {
            KillTwe();
            UpdateShowIndex();
        }

        /// <summary>
        /// Rounds the scrolled distance to the nearest page. For example, with page width 630 and
        /// offset 1000: floor gives 1, the remainder is 370, which is more than 315, so ShowIndex
        /// becomes 2.
        /// </summary>
        private void UpdateShowIndex()
        {
            var tempOffsetX = -ContentView.localPosition.x;

            // Content at or right of its origin, or no entries, means the first page.
            if (tempOffsetX <= 0 || _listInfo.Count == 0)
            {
                ShowIndex = 0;
            }
            else if (tempOffsetX > _listInfo.Count * _parentWeight)
            {
                // Scrolled past the total width clamps to the last entry.
                ShowIndex = _listInfo.Count - 1;
            }
            else
            {
                var dif = tempOffsetX % _parentWeight;
                var index = (int)(System.Math.Floor(Convert.ToDouble(tempOffsetX / _parentWeight)));

                ShowIndex = index;

                if (dif > _parentWeight * 0.5)
                {
                    ShowIndex = index + 1;
                }
            }
        }
    }
}
