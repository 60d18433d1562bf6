namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    /// <summary>How the gacha result window shows its result.</summary>
    public enum GaChaShowResultType
    {
        ShowInfo = 1,
        // The result window and scene read 2 as one draw and 3 as five.
        ShowOne = 2,
        ShowFive = 3
    }
}
