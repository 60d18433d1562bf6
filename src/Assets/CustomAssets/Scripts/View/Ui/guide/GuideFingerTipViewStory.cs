/*
 * Guide enums for drag limits and hand pointer kinds, each numbered from 0.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public enum DragType
    {
        None,
        NotMin,
        MustMax
    }

    public enum HandPointType
    {
        Point,
        Formation,
        CityBoard
    }
}
