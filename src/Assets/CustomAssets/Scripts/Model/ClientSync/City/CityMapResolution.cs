/*
 * Fixed city map size of 40 by 40, so a full grid holds 1600 cells.
 */
namespace Assets.CustomAssets.Scripts.Model.ClientSync.City
{
    public static class CityMapResolution
    {
        public const int Width = 40;
        public const int Height = 40;
    }
}
