/*
 * Shows the Diamond-type gift packages as a horizontal carousel, one package per page, moved with
 * the arrow buttons or by dragging. UpdateView gathers the recharge-type items into _listInfo and
 * matches them against a cache of cloned cells. It reuses existing cells and creates the missing
 * ones one at a time in a coroutine. ShowIndex is the current page. The buttons change it and
 * tween ContentView there, and during scrolling it is recomputed each late update from
 * ContentView's x position.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Com.Albetro.Cod.Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class DiamondShopPanelGetDiamondPackage : DiamondShopPanelBase
    {
        [SerializeField]
        protected DiamondGiftPackageCell DiamondGiftPackageCell;
        [SerializeField]
        protected Button RightBtn;
        [SerializeField]
        protected Button LeftBtn;
        [SerializeField]
        protected ScrollRectHelper ScrollHelper;

        /// <summary>
        /// Set in Start. Before that, UpdateView only reuses cached cells and never starts the
        /// coroutine that creates cells.
        /// </summary>
        private bool _isInit;
        private float _moveSpeed;
        /// <summary>
        /// Distance between pages: the template cell's width plus 130.
        /// </summary>
        private float _parentWeight;
        public int ShowIndex = 0;
        private Tweener _twe;
        private Coroutine _cor;
        private List<IapInfo> _listInfo = new List<IapInfo>();
        private List<DiamondGiftPackageCell> _listCellCache = new List<DiamondGiftPackageCell>();

        void Start()
        {
            RightBtn.onClick.AddListener(OnRightClick);
            LeftBtn.onClick.AddListener(OnLeftClick);

            ShowIndex = 0;
            float width = DiamondGiftPackageCell.GetComponent<RectTransform>().rect.width;
            // With a 400-wide template, pages sit 530 apart and tweens move at 1060 units per
            // second, so one page takes 0.5 seconds.
            _parentWeight = width + 130;
            _moveSpeed = _parentWeight * 2;
            _isInit = true;
            // Clears leftover children only while no cells are cached, so cells that already exist
            // are kept.
            if (_listCellCache.Count == 0)
            {
                CODUtil.ClearAllChild(ContentView.gameObject);
            }
            // Runs again with _isInit now set, because the UpdateView call from OnEnable comes
            // before Start and cannot create cells.
            UpdateView();
        }

        private void OnLeftClick()
        {
            if (ShowIndex > 0)
            {
                ShowIndex--;
                UpdateContent("OnLeftClick");
                UpdateBtn();
            }
        }

        private void OnRightClick()
        {
            // Stops at the last page, so ShowIndex stays at or below _listInfo.Count - 1 here.
            if (_listInfo.Count - 1 > ShowIndex)
            {
                ShowIndex++;
                UpdateContent("OnRightClick");
                UpdateBtn();
            }
        }

        private void UpdateContent(string tag)
        {
            float x = -_parentWeight * ShowIndex;
            KillTwe();
            // Duration is distance divided by speed. A tween from -530 to page 2 at -1060 takes
            // 0.5 seconds. Any running tween and any scroll inertia are stopped first.
            _twe = ContentView.DOLocalMoveX(x, Math.Abs(ContentView.localPosition.x - x) / _moveSpeed);
        }

        private void UpdateBtn()
        {
            // With zero or one package, both arrows are hidden; on the first page only the right
            // arrow can appear.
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
            EventHelper.OnUpdateGiftPackage += OnUpdateGiftPackage;
            ScrollHelper.OnDragStartEvent += OnDragStart;
            ScrollHelper.OnLateUpdateEvent += OnLateUpdate;
            UpdateView();
        }

        protected void OnDisable()
        {
            EventHelper.OnUpdateGiftPackage -= OnUpdateGiftPackage;
            ScrollHelper.OnDragStartEvent -= OnDragStart;
            ScrollHelper.OnLateUpdateEvent -= OnLateUpdate;
            KillTwe();
        }
        
        private void OnDestroy()
        {
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
            }
        }

        private void OnUpdateGiftPackage()
        {
            UpdateView();
        }

        private void UpdateView()
        {
            _listInfo.Clear();
            RepeatedField<IapInfo> infoList = IapManager.GetIapItemByIapType(PlayerModel.PlayerData, (int)IapTypeEnum.IapType.Diamond);
            foreach (IapInfo info in infoList)
            {
                if (info.Item.Type == (int)IapTypeEnum.IapType.Recharge)
                {
                    _listInfo.Add(info);
                }
            }
            // Enough cached cells: the first _listInfo.Count cells are refilled and shown and the
            // rest are hidden. Cells are never destroyed here.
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
                // Too few cells: every existing cell is refilled and the remaining items are left
                // to UpdateCellStep.
                for (int i = 0; i < _listInfo.Count; i++)
                {
                    if (i < _listCellCache.Count)
                    {
                        _listCellCache[i].gameObject.SetActive(true);
                        _listCellCache[i].InitView(_listInfo[i]);
                    }
                }
                if (_isInit && _listInfo.Count > _listCellCache.Count)
                {
                    // Any creation run still in progress is stopped. The new run starts at the
                    // current cache size, so no item is cloned twice.
                    if (_cor != null)
                    {
                        StopCoroutine(_cor);
                        _cor = null;
                    }
                    _cor = StartCoroutine(UpdateCellStep());
                }
            }

            // When ShowIndex points past the cached cells, for example while none exist yet, the
            // view snaps back to page 0.
            if (ShowIndex >= _listCellCache.Count)
            {
                GoToStartPos();
            }
            UpdateBtn();
        }

        private void GoToStartPos()
        {
            KillTwe();
            ShowIndex = 0;
            // Moves at once without a tween and keeps y and z.
            ContentView.localPosition = new Vector3(0, ContentView.localPosition.y, ContentView.localPosition.z);
            UpdateBtn();
        }

        protected override void ChangeTab()
        {
            // Opening this tab always starts at the first page.
            GoToStartPos();
        }

        private IEnumerator UpdateCellStep()
        {
            // Starts after the last cached cell. The caller runs this only when _listInfo is
            // longer than the cache, so at least one cell is made.
            int index = _listCellCache.Count;
            while (true)
            {
                DiamondGiftPackageCell cell = this.DiamondGiftPackageCell.AddChildAsLastSibling<DiamondGiftPackageCell>(ContentView);
                cell.InitView(_listInfo[index]);
                _listCellCache.Add(cell);
                index++;
                if (_listInfo.Count == index)
                {
                    break;
                }
                // Starting from an empty cache, 4 new cells appear at about 0, 0.01, 0.31 and 0.61
                // seconds: only the gap after the first cell is short.
                float waitSecond = (index == 1) ? 0.01f : 0.3f;
                yield return new WaitForSeconds(waitSecond);
            }
            yield return null;
        }

        private void KillTwe()
        {
            // A destroyed helper fails this Unity object check and is skipped. StopMovement clears
            // scroll velocity so it does not keep moving the content.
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
            // Called by the scroll helper every late update while the panel is enabled, so the
            // page index and arrows follow the content.
            UpdateShowIndex("OnLateUpdate");
            UpdateBtn();
        }

        private void OnDragStart()
        {
            KillTwe();
            UpdateShowIndex("OnDragStart");
        }

        private void UpdateShowIndex(string tag)
        {
            // Rounds the offset to the nearest page. With 530-unit pages, x = 800 gives floor 1
            // with remainder 270, which is over half a page, so ShowIndex is 2. x = 700 leaves
            // remainder 170, so ShowIndex is 1.
            float x = -ContentView.localPosition.x;
            float tempNum = 0;
            if (x <= 0 || _listInfo.Count == 0)
            {
                ShowIndex = 0;
            }
            else if (x > _listInfo.Count * _parentWeight)
            {
                // An offset beyond all pages is clamped to the last page.
                ShowIndex = _listInfo.Count - 1;
            }
            else
            {
                tempNum = x % _parentWeight;
                int num = (int)Math.Floor(Convert.ToDouble(x / _parentWeight));
                ShowIndex = num;
                if (tempNum > _parentWeight * 0.5)
                {
                    ShowIndex = num + 1;
                }
            }
        }
    } 
}
