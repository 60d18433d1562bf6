namespace Assets.CustomAssets.Scripts.View.Ui
{
    /// <summary>The kinds of plain reward that the common reward view shows as items, numbered by ResourceType as the rewardshowtype rows are.</summary>
    public enum ItemTypeEnum
    {
        Exp = 11,
        Gold = 18,
        Food = 1,
        Steel = 2,
        OIl = 3,
        Powder = 4
    }
}
