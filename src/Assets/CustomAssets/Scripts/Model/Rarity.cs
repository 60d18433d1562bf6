namespace Assets.CustomAssets.Scripts.Model
{
    /// <summary>
    /// A hero's or item's rarity as stored in config rows: 1 common up to 5 legendary.
    /// </summary>
    public enum Rarity
    {
        Rare1 = 1,
        Rare2 = 2,
        Rare3 = 3,
        Rare4 = 4,
        Rare5 = 5
    }
}
