/*
 * Shows the Weed-type gift packages as a horizontal carousel, one package per page, moved with the
 * arrow buttons or by dragging. The first refresh on each enable is deferred by 0.1 seconds, and
 * Start does not refresh. UpdateView fills _listInfo with recharge-type items, reuses cached cells
 * and has a coroutine clone the missing cells one at a time. ShowIndex tracks the current page.
 * The buttons tween ContentView to a page, and late updates from the scroll helper recompute the
 * page from the content's x position.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class DiamondShopPanelGetWeedPackage : DiamondShopPanelBase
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
        /// Becomes true in Start; until then UpdateView never starts the coroutine that creates
        /// cells.
        /// </summary>
        private bool _isInit;
        private float _moveSpeed;
        /// <summary>
        /// Page spacing: template cell width plus 130.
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
            // A 300-wide template gives pages 430 apart and a tween speed of 860 units per second.
            _parentWeight = width + 130;
            _moveSpeed = _parentWeight * 2;
            _isInit = true;
            // Leftover children are cleared only while the cell cache is still empty.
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
            // Moves right only while a later page exists, keeping ShowIndex at or below
            // _listInfo.Count - 1.
            if (_listInfo.Count - 1 > ShowIndex)
            {
                ShowIndex++;
                UpdateContent();
                UpdateBtn();
            }
        }

        private void UpdateContent()
        {
            float x = -_parentWeight * ShowIndex;
            KillTwe();
            // Moving from -860 to page 3 at -1290 covers 430 units at 860 per second, so it takes
            // 0.5 seconds. KillTwe first stops the old tween and any inertia.
            _twe = ContentView.DOLocalMoveX(x, Math.Abs(ContentView.localPosition.x - x) / _moveSpeed);
        }

        private void UpdateBtn()
        {
            // Zero or one package hides both arrows; a middle page shows both.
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
            // CancelInvoke drops any refresh still pending, so quick disable/enable cycles queue
            // only one delayed UpdateView.
            CancelInvoke("UpdateView");
            Invoke("UpdateView", 0.1f);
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
            Google.Protobuf.Collections.RepeatedField<IapInfo> infoList = IapManager.GetIapItemByIapType(PlayerModel.PlayerData, (int)IapTypeEnum.IapType.Weed);
            foreach(IapInfo info in infoList)
            {
                if (info.Item.Type == (int)IapTypeEnum.IapType.Recharge)
                {
                    _listInfo.Add(info);
                }
            }
            // Enough cached cells: the first _listInfo.Count are refilled and shown and the extras
            // are hidden, never destroyed.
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
                // Too few cells: every existing cell is refilled and UpdateCellStep clones the
                // rest.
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
                    // A creation run in progress is stopped. The replacement starts from the
                    // current cache size, so cells already made are not cloned again.
                    if (_cor != null)
                    {
                        StopCoroutine(_cor);
                        _cor = null;
                    }
                    _cor = StartCoroutine(UpdateCellStep());
                }
            }

            // A page without a cached cell, such as any page while the cache is empty, resets the
            // view to the start.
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
            // Jumps immediately without a tween, keeping y and z.
            ContentView.localPosition = new Vector3(0, ContentView.localPosition.y, ContentView.localPosition.z);
            UpdateBtn();
        }

        protected override void ChangeTab()
        {
            // Switching to this tab always shows the first page.
            GoToStartPos();
        }

        private IEnumerator UpdateCellStep()
        {
            // Continues from the end of the cache. UpdateView starts this only when items
            // outnumber cells, so at least one clone is made.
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
                // On an empty cache, 3 new cells appear at about 0, 0.01 and 0.31 seconds.
                float waitSecond = (index == 1) ? 0.01f : 0.3f;
                yield return new WaitForSeconds(waitSecond);
            }
            yield return null;
        }

        private void KillTwe()
        {
            // A destroyed helper fails this Unity object check and is skipped. StopMovement clears
            // the scroll velocity left from a drag.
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
            // Runs every late update while the panel is enabled, so the arrows follow the content
            // during drags and inertia.
            UpdateShowIndex();
            UpdateBtn();
        }

        private void OnDragStart()
        {
            // Starting a drag cancels any button tween, so the drag alone moves the content.
            KillTwe();
            UpdateShowIndex();
        }

        private void UpdateShowIndex()
        {
            // Rounds to the nearest page. With 430-unit pages, x = 650 gives floor 1 with
            // remainder 220, over half a page, so ShowIndex is 2. x = 500 leaves 70, so ShowIndex
            // is 1.
            float x = -ContentView.localPosition.x;
            if (x <= 0 || _listInfo.Count == 0)
            {
                ShowIndex = 0;
            }
            else if (x > _listInfo.Count * _parentWeight)
            {
                // Offsets beyond all pages are clamped to the last page.
                ShowIndex = _listInfo.Count - 1;
            }
            else
            {
                float tempNum = x % _parentWeight;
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
