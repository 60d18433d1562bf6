/*
 * Holds four integer currency and resource amounts for a player.
 */
namespace Assets.CustomAssets.Scripts.Model.Player
{
    public class PlayerResource
    {
        public int Gold;

        public int Oil;

        public int GameCurrency;

        public int RechargeCurrency;
    }
}
