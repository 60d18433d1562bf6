/*
 * Small UI enums for item tip type, item selection kind and talent state, each starting at 0.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public enum ItemCommonTipType
    {
        /// <summary>
        /// Single member Item, at 0.
        /// </summary>
        Item = 0
    }

    public enum SelectItemType
    {
        CommonItem = 0,
        ResourceItem,
        SpeedItem,
        OtherResourceItem
    }

    public enum TalentType
    {
        Normal = 0,
        Able,
        Complete
    }
}
