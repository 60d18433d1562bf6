/*
 * Fixed tile coordinates of the eight famous cities, read by the minimap when a famous-city marker
 * is clicked. The values are constants, so changing one moves where that marker sends the map.
 */
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class SpecialPoint
	{
        public static readonly TileCoordinate City1 = new TileCoordinate(865, 937);
        public static readonly TileCoordinate City2 = new TileCoordinate(812, 1142);
        public static readonly TileCoordinate City3 = new TileCoordinate(904, 1348);
        public static readonly TileCoordinate City4 = new TileCoordinate(1283, 1455);
        public static readonly TileCoordinate City5 = new TileCoordinate(1546, 1416);
        public static readonly TileCoordinate City6 = new TileCoordinate(1490, 1106);
        public static readonly TileCoordinate City7 = new TileCoordinate(1410, 950);
        public static readonly TileCoordinate City8 = new TileCoordinate(1210, 922);
    }
}
