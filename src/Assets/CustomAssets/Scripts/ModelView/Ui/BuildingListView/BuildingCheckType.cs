/*
 * Lists the outcomes a building check can report, from UnLock (0) through Locked (4).
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
    public enum BuildingCheckType
    {
        UnLock,
        NeedFrontBuilding,
        MaxCount,
        NeedItem,
        Locked,
    }
}
