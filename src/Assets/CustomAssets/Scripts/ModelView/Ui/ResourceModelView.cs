/*
 * Model views for the resource and item selection windows. ResourceModelView and
 * ResourceUseModelView just store their cast param and post a change. SelectItemModelView stores a
 * SelectItemParam and, while enabled, reacts to item, store and resource events. On an item update
 * for CommonItem, it rebuilds the item list from the player's current items. Every event it
 * handles posts a data change.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    using System.Collections.Generic;
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
    using Com.Albetro.Cod.Protocol;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using DG.Tweening;
    /// <summary>
    /// 资源包界面
    /// </summary>
    public class ResourceModelView : WindowModelViewBase
    {
        /// <summary>
        /// Stored as given; unlike SelectItemModelView, it does not react to item events.
        /// </summary>
        public SelectItemParam CurrentData;
        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentData = (SelectItemParam)param;
            SafePostDataChangeEvent();
        }
    }

    /// <summary>
    /// 资源使用界面参数
    /// </summary>
    public class ResourceUseData
    {
        /// <summary>
        /// 1加速类道具   2 非加速类道具
        /// </summary>
        public int Type;
        public ProtoItem Data;
        public bool ShowNeed;
        public long NeedNum;
    }

    /// <summary>
    /// 资源使用界面
    /// </summary>
    public class ResourceUseModelView : WindowModelViewBase
    {
        public ResourceUseData CurrentData;
        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentData = (ResourceUseData)param;
            SafePostDataChangeEvent();
        }
    }

    /// <summary>
    /// 选择道具参数
    /// </summary>
    public class SelectItemParam
    {
        /// <summary>
        /// 道具类型
        /// </summary>
        public SelectItemType SelectItemType;
        /// <summary>
        /// 物品集
        /// </summary>
        public List<ProtoItem> itemList;
        /// <summary>
        /// 当前使用的加速param
        /// </summary>
        public ItemSpeedOpen CurrentSpeedData;
        /// <summary>
        /// 针对目标名字
        /// </summary>
        public string TargetName;
        /// <summary>
        /// 资源类型
        /// </summary>
        public ResourceType ResourceType;
        /// <summary>
        /// 需要资源数量
        /// </summary>
        public long NeedResourceNum;
        /// <summary>
        /// 当前目标英雄
        /// </summary>
        public ProtoHero TargetHero;
    }

    /// <summary>
    /// 选择道具界面
    /// </summary>
    public class SelectItemModelView : WindowModelViewBase
    {
        /// <summary>
        /// Replaced as a whole by RefreshList, so holders of the old reference keep the unfiltered
        /// list.
        /// </summary>
        public SelectItemParam SelectItemParam;
        public override void SetData(object param)
        {
            base.SetData(param);
            SelectItemParam = (SelectItemParam)param;
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// Private Unity messages; the three handlers must stay paired with OnDisable so no
        /// subscription outlives the enabled state.
        /// </summary>
        private void OnEnable()
        {
            EventHelper.ItemUpdate += RefreshList;
            EventHelper.StoreItemInfoDicChanged += OnStoreItemInfoDicChanged;
            EventHelper.ResourceUpdate += OnResourceUpdate;
        }

        private void OnDisable()
        {
            EventHelper.ItemUpdate -= RefreshList;
            EventHelper.StoreItemInfoDicChanged -= OnStoreItemInfoDicChanged;
            EventHelper.ResourceUpdate -= OnResourceUpdate;
        }

        private void RefreshList()
        {
            // Only CommonItem lists are rebuilt; other types, or a null param, just post the
            // change. The rebuild needs itemList to be non-null for the foreach.
            if (SelectItemParam != null && SelectItemParam.SelectItemType == SelectItemType.CommonItem)
            {
                //处理数据的过滤
                SelectItemParam param = new SelectItemParam {itemList = new List<ProtoItem>(), SelectItemType = SelectItemParam.SelectItemType, CurrentSpeedData = SelectItemParam.CurrentSpeedData, TargetName = SelectItemParam.TargetName, ResourceType = SelectItemParam.ResourceType, NeedResourceNum = SelectItemParam.NeedResourceNum, TargetHero = SelectItemParam.TargetHero };
                foreach (ProtoItem item in SelectItemParam.itemList)
                {
                    // Looks each entry up again by its ItemId, so the new list holds the player's
                    // current ProtoItem objects and drops any the lookup returns null for. For
                    // items with ids 3 and 4, where only 3 is still held, the new list has one
                    // entry.
                    ProtoItem protoItem = PlayerModel.PlayerData.GetProtoItemByCfgId(item.ItemId);
                    if (protoItem != null)
                    {
                        param.itemList.Add(protoItem);
                    }
                }
                // The replacement carries over type, speed data, target and resource fields
                // and only swaps in the refreshed item list.
                SelectItemParam = param;
            }
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// Store and resource changes need no data rebuild here; these handlers only post a change
        /// so the view can re-read.
        /// </summary>
        private void OnStoreItemInfoDicChanged(Dictionary<int, StoreItemInfo> storeItemInfoDic)
        {
            SafePostDataChangeEvent();
        }

        private void OnResourceUpdate(PushResourceType pushResource)
        {
            SafePostDataChangeEvent();
        }
    }
}
