/*
 * Special map points numbered 1 to 9, where FamousCity1 to FamousCity8 match their suffix and
 * CenterCity is 9.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public enum SpecialPointType
    {
        FamousCity1 = 1,
        FamousCity2 = 2,
        FamousCity3 = 3,
        FamousCity4 = 4,
        FamousCity5 = 5,
        FamousCity6 = 6,
        FamousCity7 = 7,
        FamousCity8 = 8,
        CenterCity = 9,
    }
}
