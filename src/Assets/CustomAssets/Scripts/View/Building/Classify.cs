namespace Assets.CustomAssets.Scripts.View.Building
{
    /// <summary>
    /// Achievement class ids as PlayerData.GetAchievementCompleteNumByClassify takes them; 0 stands
    /// for all classes, the id the achievement window also uses for its "all" tab.
    /// </summary>
    public static class Classify
    {
        public const int All = 0;
    }
}
