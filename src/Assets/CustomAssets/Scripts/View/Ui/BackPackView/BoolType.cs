namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    /// <summary>An int flag stored as 0 or 1.</summary>
    public enum BoolType
    {
        False = 0,
        True = 1
    }
}
