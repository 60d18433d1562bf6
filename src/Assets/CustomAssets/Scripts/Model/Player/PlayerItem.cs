/*
 * Holds an item id and the count of that item.
 */
namespace Assets.CustomAssets.Scripts.Model.Player
{
    public class PlayerItem
    {
        public int ItemId;

        public int ItemNum;
    }
}
