/*
 * Main item shop window that lists the store entries of the selected tab as cells, keeps a detail
 * panel on the selected entry and auto-scrolls a banner strip built once from config. Tabs are
 * children of ToggleRoot, where child i stands for the 1-based ToggleIndex i + 1, and tab 1 is the
 * timed sale tab (StoreType 1). Refresh rebuilds tab visibility and the cell list from
 * ModelView.StoreItemInfoDic, while Update polls for sale entries whose start time has passed and
 * requests fresh store data. Cell clicks arrive through the static ShopAndBackShopRect.OnShopClick
 * event, and purchase results arrive through EventHelper actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.ItemShop;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using DG.Tweening;
using UFramework;


namespace Assets.CustomAssets.Scripts.View.Ui.ItemShop
{
    public class ItemShopView : Window<ItemShopModelView>
    {
        [SerializeField] protected ShopAndBackShopRect ItemShopCellPrefab;
        [SerializeField] protected GameObject ItemSaleRoot;
        [SerializeField] protected GameObject ItemNormalRoot;
        [SerializeField] protected Transform ItemSaleParent;
        [SerializeField] protected Transform ItemNormalParent;
        [SerializeField] protected Transform ToggleRoot;

        [SerializeField] protected Transform BannerPrefab;
        [SerializeField] protected ScaleScrollTool BannerScrollRoot;
        [SerializeField] protected Transform BannerRoot;
        [SerializeField] protected GameObject WaitTimeMask;

        [SerializeField, Header("展示商品的详情和价格")]
        protected ShopDetailPanel Panel;

        /// <summary>
        /// Set once the banner cells exist; both Start and Refresh call InitBannerInfo, and
        /// whichever runs first builds the strip.
        /// </summary>
        private bool _isInitBanner = false;
        /// <summary>
        /// ToggleIndex seen by the last RefreshItemShopCell; a different value there means the tab
        /// changed, so every cell is destroyed before rebuilding.
        /// </summary>
        private int _lastIndex;
        /// <summary>
        /// Seconds since the banner last advanced; reset to zero while the user drags.
        /// </summary>
        private float _curBannerTime;
        private int _curBannerIndex;
        
        /// <summary>
        /// Store id of the cell drawn as selected, so the next click can unselect it.
        /// </summary>
        private int _currentSelectId;
        /// <summary>
        /// The steps run in this order because the tab visibility pass may change
        /// ModelView.ToggleIndex, and the root and cell passes need to see the final tab.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            WaitTimeMask.SetActive(false);
            InitBannerInfo();
            RefreshItemSaleRoot();
            RefreshItemRoot();
            RefreshItemShopCell();
        }

        /// <summary>
        /// Handlers are hooked on every enable and unhooked in OnDisable. The click event is static
        /// and shared by all cells, so leaving it hooked would keep calling this window while it is
        /// disabled.
        /// </summary>
        protected void OnEnable()
        {
            for (int i = 0; i < ToggleRoot.childCount; i++)
            {
                ToggleRoot.GetChild(i).GetComponent<CodToggle>().onValueChanged += OnToggleChange;
            }
            EventHelper.BuyStoreFaildAction += OnBuyFaildAction;
            EventHelper.BuyStoreSuccessAction += OnBuyItemSuccess;
            ShopAndBackShopRect.OnShopClick += ShopItemClick;
        }

        protected void OnDisable()
        {
            for (int i = 0; i < ToggleRoot.childCount; i++)
            {
                ToggleRoot.GetChild(i).GetComponent<CodToggle>().onValueChanged -= OnToggleChange;
            }
            EventHelper.BuyStoreFaildAction -= OnBuyFaildAction;
            EventHelper.BuyStoreSuccessAction -= OnBuyItemSuccess;
            ShopAndBackShopRect.OnShopClick -= ShopItemClick;
        }
        
        /// <summary>
        /// Acts only for entries that have a cell in the current tab. It unselects the previous
        /// cell if that cell still exists, selects the new one, fills the detail panel from the
        /// cell's data and remembers the entry so the next rebuild can keep it selected.
        /// </summary>
        private void ShopItemClick(StoreItemInfo info)
        {
            if (_itemShopCellDic.ContainsKey(info.Id))
            {
                if (_itemShopCellDic.ContainsKey(_currentSelectId))
                {
                    _itemShopCellDic[_currentSelectId].SetSelect(false);
                }
                
                _itemShopCellDic[info.Id].SetSelect(true);
                _currentSelectId = info.Id;
                Panel.SetData(_itemShopCellDic[info.Id].GetShopData());
                _lastSelectItem = info;
            }
        }

        protected void Start()
        {
            InitBannerInfo();
        }

        protected void Update()
        {
            // Once any waiting sale entry's start time is earlier than server time, one store info
            // request is sent and IsReqStoreCallBack is set false, so no further request goes out
            // until that flag is true again.
            if (_waitToShelfItemShopDic.Count > 0 && ModelView.IsReqStoreCallBack)
            {
                foreach (KeyValuePair<int, StoreItemInfo> storeItemInfoKeyValuePair in _waitToShelfItemShopDic)
                {
                    if (storeItemInfoKeyValuePair.Value.StartTime < Utility.GetServerTime())
                    {
                        PlayerNetManager.ReqStoreInfo();
                        ModelView.IsReqStoreCallBack = false;
                        break;
                    }
                }
            }
            
            // Every _refreshBannerTime seconds (3) the strip moves one step, and dragging restarts
            // the wait.
            if (_isInitBanner && _bannerListObj.Count > 0)
            {
                if (BannerScrollRoot.IsDraging)
                {
                    _curBannerTime = 0;
                }
                
                if (_curBannerTime < _refreshBannerTime)
                {
                    _curBannerTime += Time.deltaTime;
                }
                else
                {
                    _curBannerTime = 0;
                    _curBannerIndex = BannerScrollRoot.CurrentIndex + 1;
                    // The next index wraps to the first banner: with 4 banners at index 3, the
                    // next index is 4, which becomes 0.
                    _curBannerIndex = _curBannerIndex >= ModelView.GdsBannerDic.Count ? 0 : _curBannerIndex;
                    Utility.SafePostEvent(BannerScrollRoot.ChangeSelectAction, _curBannerIndex);
                }
            }
        }

        private void OnCloseButton()
        {
            Close();
        }

        /// <summary>
        /// The sale tab (child 0) is shown only if at least one StoreType 1 entry has started by
        /// server time.
        /// </summary>
        private void RefreshItemSaleRoot()
        {
            bool isOpend = false;
            foreach (KeyValuePair<int,StoreItemInfo> keyValuePair in ModelView.StoreItemInfoDic)
            {
                if (keyValuePair.Value.StoreType == 1 && keyValuePair.Value.StartTime <= Utility.GetServerTime())
                {
                    isOpend = true;
                    break;
                }
            }
            
            ToggleRoot.GetChild(0).gameObject.SetActive(isOpend);
            // When the sale tab is hidden while still selected, the window switches to tab 2 and
            // turns that toggle on.
            if (!isOpend)
            {
                ToggleRoot.GetChild(0).GetComponent<CodToggle>().IsOn = false;
                if (ModelView.ToggleIndex == 1)
                {
                    ModelView.SetItemToggle(2);
                    ToggleRoot.GetChild(1).GetComponent<CodToggle>().IsOn = true;
                }
            }

            // For any tab other than sale, the toggle at child ToggleIndex - 1 is turned on so the
            // toggle row matches the model view.
            if(ModelView.ToggleIndex != 1)
            {
                int curTIndex = ModelView.ToggleIndex - 1;
                ToggleRoot.GetChild(curTIndex).GetComponent<CodToggle>().IsOn = true;
            }
        }

        private void RefreshItemRoot()
        {
            // Sale cells and normal cells live under separate roots, and only the root for the
            // current tab is shown.
            ItemSaleRoot.SetActive(ModelView.ToggleIndex == 1);
            ItemNormalRoot.SetActive(ModelView.ToggleIndex != 1);
        }
        
        /// <summary>
        /// Cells of the current tab, keyed by store entry id.
        /// </summary>
        private Dictionary<int,ShopAndBackShopRect> _itemShopCellDic = new Dictionary<int, ShopAndBackShopRect>();
        /// <summary>
        /// Sale entries whose start time is still in the future; refilled on each
        /// RefreshItemShopCell and polled in Update.
        /// </summary>
        private Dictionary<int,StoreItemInfo> _waitToShelfItemShopDic = new Dictionary<int, StoreItemInfo>();
        /// <summary>
        /// Entry last clicked; it is kept across rebuilds so the selection survives a refresh of
        /// the same tab.
        /// </summary>
        private StoreItemInfo _lastSelectItem;
        /// <summary>
        /// Syncs the cells with the current tab: it reuses cells whose id is still present, creates
        /// missing ones, destroys the rest, then orders them by id.
        /// </summary>
        private void RefreshItemShopCell()
        {
            if (_lastIndex != ModelView.ToggleIndex)
            {
                ClearCurShopItem();
                _lastIndex = ModelView.ToggleIndex;
            }
            
            Dictionary<int,StoreItemInfo> curDic = new Dictionary<int, StoreItemInfo>();
            _waitToShelfItemShopDic.Clear();
            
            StoreItemInfo whellSelect = null; 
            
            foreach (KeyValuePair<int,StoreItemInfo> keyValuePair in ModelView.StoreItemInfoDic)
            {
                // Sale entries that have not started go only into the waiting list and get no
                // cell, whatever tab is open.
                if (keyValuePair.Value.StoreType == 1 && keyValuePair.Value.StartTime > Utility.GetServerTime())
                {
                    _waitToShelfItemShopDic[keyValuePair.Key] = keyValuePair.Value;
                    continue;
                }
                
                if (keyValuePair.Value.StoreType == ModelView.ToggleIndex)
                {
                    curDic[keyValuePair.Key] = keyValuePair.Value;
                    if (_itemShopCellDic.ContainsKey(keyValuePair.Key))
                    {
                        _itemShopCellDic[keyValuePair.Key].SetShopData(keyValuePair.Value);
                    }
                    else
                    {
                        // New cells go under the sale parent on tab 1 and under the normal parent
                        // otherwise, and start with index 0, no new mark and count 1.
                        var shopItemRect = ItemShopCellPrefab.AddChildAsLastSibling(ModelView.ToggleIndex == 1 ? ItemSaleParent : ItemNormalParent);
                        shopItemRect.SetShopData(keyValuePair.Value);
                        shopItemRect.SetIndex(0,keyValuePair.Key);
                        shopItemRect.SetNew(false);
                        shopItemRect.SetNum(1);
                        _itemShopCellDic.Add(keyValuePair.Key,shopItemRect);
                    }

                    // The panel shows the last clicked item if it is in this tab, or else the
                    // first matching item.
                    if (whellSelect == null)
                    {
                        if (_lastSelectItem == null || _lastSelectItem.StoreType != ModelView.ToggleIndex)
                        {
                            whellSelect = keyValuePair.Value;
                        }
                        else
                        {
                            whellSelect = _lastSelectItem;
                        }
                    }
                }
            }

            // With a selection the panel is shown and ShopItemClick marks that cell; a tab with no
            // entries hides the panel.
            if (whellSelect != null)
            {
                Panel.gameObject.SetActive(true);
                ShopItemClick(whellSelect);
            }
            else
            {
                Panel.gameObject.SetActive(false);
            }
            
            // Removal ids are gathered first because a Dictionary cannot be changed while it is
            // being enumerated.
            List<int> curRemoveKey = new List<int>();
            foreach (KeyValuePair<int,ShopAndBackShopRect> keyValuePair in _itemShopCellDic)
            {
                if (!curDic.ContainsKey(keyValuePair.Key))
                {
                    curRemoveKey.Add(keyValuePair.Key);
                }
            }

            foreach (int i in curRemoveKey)
            {
                // Object.Destroy takes effect at the end of the frame, but the cell is dropped
                // from the dictionary right away.
                UnityEngine.Object.Destroy(_itemShopCellDic[i].gameObject);
                _itemShopCellDic.Remove(i);
            }
            
            // Cells are placed in ascending id order, so ids 7, 3 and 5 get sibling indexes 2, 0
            // and 1.
            var tmpKV= from obs in _itemShopCellDic orderby obs.Key select obs;
            Dictionary<int, int> itemShopCellDicTemp = new Dictionary<int, int>();
            int index = 0;
            foreach (var keyValuePair in tmpKV)
            {
                itemShopCellDicTemp[keyValuePair.Key] = index;
                index++;
            }

            foreach (KeyValuePair<int,int> keyValuePair in itemShopCellDicTemp)
            {
                _itemShopCellDic[keyValuePair.Key].transform.SetSiblingIndex(keyValuePair.Value);
            }
        }

        /// <summary>
        /// Destroys every cell of the old tab; the selected id and the last clicked entry stay, and
        /// ShopItemClick ignores them when no cell matches.
        /// </summary>
        private void ClearCurShopItem()
        {
            foreach (KeyValuePair<int,ShopAndBackShopRect> keyValuePair in _itemShopCellDic)
            {
                UnityEngine.Object.Destroy(keyValuePair.Value.gameObject);
            }
            _itemShopCellDic.Clear();
        }
        
        private void OnBuyFaildAction()
        {
            // Shows a message box with an empty title and the localized removed-item text when a
            // purchase fails.
            MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
            messageBoxInfo.Title = string.Empty;
            messageBoxInfo.Contents = LangUtil.GetString("UI_Shop_Error_Removed");
            messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            messageBoxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
            Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
        }

        private void OnToggleChange(bool inOn)
        {
            // Only a toggle turning on is handled, so the off event of the previous tab changes
            // nothing; the first child found on gives ToggleIndex i + 1.
            if (inOn)
            {
                for (int i = 0; i < ToggleRoot.childCount; i++)
                {
                    if (ToggleRoot.GetChild(i).GetComponent<CodToggle>().IsOn)
                    {
                        ModelView.SetItemToggle(i+1);
                        break;
                    }
                }
            }
        }

        private void OnBuyItemSuccess(StoreItemInfo storeItemInfo,int buyNum)
        {
            // Builds a one-item reward list for the bought item and opens the reward window as a
            // popup.
            var getRewardParam = new GetRewardParam();
            getRewardParam.DropId = -10;
            getRewardParam.Rewards = new Google.Protobuf.Collections.RepeatedField<RewardInfo>();
            var rewardInfo = new RewardInfo();
            rewardInfo.Id = storeItemInfo.ItemId;
            // The amount is the count ItemShopPopUpView stored under this store id; the indexer
            // throws KeyNotFoundException if no count was stored, and the dictionary is cleared
            // after the window opens.
            rewardInfo.Value = ItemShopModelView.BuyItemNumTempDic[storeItemInfo.Id];
            rewardInfo.RewardType = RewardType.Item;
            getRewardParam.Rewards.Add(rewardInfo);
            
            CODWindowManager.Instance.Open(UiViewEnum.StoreGetItemView,getRewardParam,WindowLayer.Popup, WindowAni.DefaultOpen);
            ItemShopModelView.BuyItemNumTempDic.Clear();
        }

        private List<GameObject> _bannerListObj = new List<GameObject>();
        private float _refreshBannerTime = 3;

        /// <summary>
        /// Builds one banner cell per config banner under BannerRoot and hands the list to the
        /// scroll tool. With no banners the scroll tool gets no data, but the flag is still set, so
        /// this method runs only once.
        /// </summary>
        private void InitBannerInfo()
        {
            if(_isInitBanner)
            {
                return;
            }
            
            foreach (KeyValuePair<int, Banner> obs in ModelView.GdsBannerDic)
            {
                var tmpGametemp = BannerPrefab.AddChildAsLastSibling(BannerRoot).gameObject;
                tmpGametemp.GetComponent<ItemBillCellView>().SetData(obs.Value);
                _bannerListObj.Add(tmpGametemp);
            }
            if (_bannerListObj.Count > 0)
            {
                BannerScrollRoot.SetData(_bannerListObj);
            }
            _isInitBanner = true;
        }

        private void RefreshLeftInfo()
        {
        }
    }
}
