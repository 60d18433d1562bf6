/*
 * Picks the tab type and the selected toggle for the shop and backpack window. Any param that is
 * not exactly a ShopAndBackData yields a fresh default instance, with TogNum -1.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BackPack
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using System;
    using UnityEngine;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
    using Assets.CustomAssets.Scripts.Model.Player;

    /// <summary>
    /// 商店背包参数
    /// </summary>
    public class ShopAndBackData
    {
        /// <summary>
        /// 类型
        /// </summary>
        public ShowAndBackType Type;

        /// <summary>
        /// 选中的
        /// </summary>
        public int TogNum = -1;
    }

    /// <summary>
    /// 主商店背包界面视图
    /// </summary>
    public class ShopAndBackModelView : WindowModelViewBase
    {
        public ShopAndBackData Data;

        /// <summary>
        /// SetData
        /// </summary>
        public override void SetData(object param)
        {
            // Compares exact runtime types, so a subclass instance also falls back to defaults.
            // param must be non-null because GetType is called on it.
            if (typeof(ShopAndBackData) == param.GetType())
            {
                Data = (ShopAndBackData)param;
            }
            else
            {
                Data = new ShopAndBackData();
            }
            SafePostDataChangeEvent();
        }
    }
}
