namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    /// <summary>Values of the "state" parameter of the gacha result animator.</summary>
    public enum GachaAniState
    {
        Common = 1,
        Equip = 2,
        Chip = 3,
        Again = 4,
        End = 5
    }
}
