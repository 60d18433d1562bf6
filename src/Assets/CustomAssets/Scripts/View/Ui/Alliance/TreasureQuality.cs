namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    /// <summary>Rarity of an alliance treasure.</summary>
    public enum TreasureQuality
    {
        Green = 1,
        Blue = 2,
        Purple = 3,
        Orange = 4
    }
}
