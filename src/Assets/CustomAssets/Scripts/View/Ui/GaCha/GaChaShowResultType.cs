namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    /// <summary>How the gacha result window shows its result.</summary>
    public enum GaChaShowResultType
    {
        ShowOne = 1,
        ShowFive = 2,
        ShowInfo = 3
    }
}
