namespace Assets.CustomAssets.Scripts.Model
{
    /// <summary>
    /// Result of CODUtil.CheckResource: whether a resource amount can be spent.
    /// </summary>
    public enum ResourceUseType
    {
        CanUse
    }
}
