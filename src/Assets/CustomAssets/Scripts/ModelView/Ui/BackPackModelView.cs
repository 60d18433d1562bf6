/*
 * Backs the backpack window: while enabled, each ItemUpdate event posts a data change.
 * CurrentShowItemList starts empty and is not filled by this class.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.BackPack;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using System.Collections.Generic;

    /// <summary>
    /// 背包
    /// </summary>
    public class BackPackModelView : WindowModelViewBase
    {
        /// <summary>
        /// 当前展示的物品列表
        /// </summary>
        public List<ItemAgent> CurrentShowItemList = new List<ItemAgent>();

        /// <summary>
        /// Does not call any base OnEnable. OnDisable must remove this same handler so events stop
        /// once the window is disabled.
        /// </summary>
        protected void OnEnable()
        {
            EventHelper.ItemUpdate += ItemUpdate;
        }

        protected void OnDisable()
        {
            EventHelper.ItemUpdate -= ItemUpdate;
        }

        /// <summary>
        /// 数据更新回调
        /// </summary>
        private void ItemUpdate()
        {
            SafePostDataChangeEvent();
        }
    }
}
