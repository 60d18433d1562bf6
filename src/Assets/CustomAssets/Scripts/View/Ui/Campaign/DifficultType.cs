namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    /// <summary>
    /// The campaign chapter difficulties that the campaign window switches between, as the int
    /// values that the player data and the chapter cells take.
    /// </summary>
    public static class DifficultType
    {
        public const int Easy = 1;
        public const int Normal = 2;
        public const int Hard = 3;
    }
}
