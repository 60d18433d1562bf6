namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    /// <summary>How a building introduction line gives its text: nothing, a string id, or a value.</summary>
    public enum IntroductionType
    {
        None = 0,
        StringId = 1,
        Value = 2
    }
}
