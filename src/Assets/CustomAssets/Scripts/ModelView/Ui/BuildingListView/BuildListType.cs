/*
 * Five build list types numbered 1 to 5, so 0 names none.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
    public enum BuildListType
    {
        BuildType1 = 1,
        BuildType2,
        BuildType3,
        BuildType4,
        BuildType5
    }
}
