/*
 * Removal kinds, with NoItem at 0 as the default and WithItem at 1.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public enum RemoveType
    {
        NoItem,
        WithItem,
    }
}
