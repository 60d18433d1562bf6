namespace Assets.CustomAssets.Scripts.View.Ui
{
    /// <summary>The kinds of plain reward that the common reward view shows as items.</summary>
    public enum ItemTypeEnum
    {
        Exp = 1,
        Gold = 2,
        Food = 3,
        Steel = 4,
        OIl = 5,
        Powder = 6
    }
}
