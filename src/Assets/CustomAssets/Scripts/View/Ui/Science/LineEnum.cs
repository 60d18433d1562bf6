/*
 * Science line kinds, where VerticalLine is explicitly 0 and the others follow from it.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Science
{
    public enum LineEnum
    {
        VerticalLine = 0,
        FrontLine,
        BackLine,
    }
}
