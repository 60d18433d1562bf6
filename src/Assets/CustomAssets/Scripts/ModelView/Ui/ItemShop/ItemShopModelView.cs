/*
 * Backs the item shop window. The item list is read straight from PlayerData.StoreItemInfoDic,
 * banners come from the GdsBanner table, and ToggleIndex chooses between the sale page and the
 * regular page. Start requests store info from the server. While enabled, the model listens for
 * whole-list and single-item updates and posts a data change for each, setting IsReqStoreCallBack
 * true when the full list arrives.
 */
using UnityEngine;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ItemShop
{
    public class ItemShopModelView : WindowModelViewBase
    {
        /// <summary>
        /// 设置回调是否结束
        /// </summary>
        public bool IsReqStoreCallBack = true;

        /// <summary>
        /// 商店道具列表信息{id,StoreItemInfo}   
        /// </summary>
        public Dictionary<int, StoreItemInfo> StoreItemInfoDic
        {
            get { return PlayerModel.PlayerData.StoreItemInfoDic; }
        }

        /// <summary>
        /// toggle的索引
        /// </summary>
        private int _toggleIndex = 1;

        /// <summary>
        /// toggle的索引
        /// </summary>
        public int ToggleIndex
        {
            get { return _toggleIndex; }
        }

        /// <summary>
        /// 商店广告栏
        /// </summary>
        public Dictionary<int, Banner> GdsBannerDic
        {
            get
            {
                return GdsManager.Instance.GetGds<GdsBanner>().GetAllItem();
            }
        }

        /// <summary>
        /// 购买商店道具的数量临时存储字典（弹出框处）
        /// </summary>
        public static Dictionary<int, int> BuyItemNumTempDic = new Dictionary<int, int>();

        /// <summary>
        /// 参数为int时设置对应的商店页
        /// </summary>
        public override void SetData(object param)
        {
            // Only a boxed int switches pages; null or other parameters are ignored, and
            // base.SetData is not called in either case.
            if (param != null && param is int)
            {
                SetItemToggle((int)param);
            }
        }

        /// <summary>
        /// 设置商店页（折扣页与常驻页）
        /// </summary>
        public void SetItemToggle(int toggleIndex)
        {
            _toggleIndex = toggleIndex;
            SafePostDataChangeEvent();
        }

        protected void OnEnable()
        {
            EventHelper.StoreItemInfoDicChanged += OnStoreItemInfoDicChanged;
            EventHelper.StoreItemInfoChanged += OnStoreItemInfoChanged;
        }

        protected void OnDisable()
        {
            EventHelper.StoreItemInfoDicChanged -= OnStoreItemInfoDicChanged;
            EventHelper.StoreItemInfoChanged -= OnStoreItemInfoChanged;
        }

        protected void Start()
        {
            // Runs once when the component starts; the list shown afterwards is refreshed by the
            // StoreItemInfoDicChanged handler.
            PlayerNetManager.ReqStoreInfo();
        }

        private void OnStoreItemInfoDicChanged(Dictionary<int, StoreItemInfo> storeItemInfoDic)
        {
            IsReqStoreCallBack = true;
            SafePostDataChangeEvent();
        }

        private void OnStoreItemInfoChanged(int id, StoreItemInfo storeItemInfo)
        {
            SafePostDataChangeEvent();
        }
    }
}
