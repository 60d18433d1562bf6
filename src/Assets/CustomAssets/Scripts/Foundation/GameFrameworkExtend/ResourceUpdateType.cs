namespace Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend
{
    /// <summary>
    /// What a download updates; it travels with the download as its user data.
    /// </summary>
    public enum ResourceUpdateType
    {
        Gds
    }
}
