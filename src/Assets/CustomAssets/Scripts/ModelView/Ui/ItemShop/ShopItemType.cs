/*
 * Shop item kinds, with None at 0 as the default value.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.ItemShop
{
    public enum ShopItemType
    {
        None,
        Item,

        Hero,

        Weapon,

        OutBuilding,
    }
}
