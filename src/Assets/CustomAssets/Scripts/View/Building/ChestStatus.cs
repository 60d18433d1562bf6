namespace Assets.CustomAssets.Scripts.View.Building
{
    /// <summary>
    /// Values of PlayerChestInfo.ChestStatus that the city chest reads: 1 while it opens (the
    /// status ChestModelView.Opening and the chest window's progress test for), 2 once it can be
    /// claimed. 0 is a chest not yet started.
    /// </summary>
    public enum ChestStatus
    {
        ChestStatusLoading = 1,
        ChestStatusDone = 2,
    }
}
