namespace Assets.CustomAssets.Scripts.ModelView.Building
{
    /// <summary>
    /// Effect types of a building level's BasicEffect entries (the entry id / 100) that the city
    /// model view reads.
    /// </summary>
    public enum BuildingAttributeType
    {
        /// <summary>How far, in tiles, a building's effect reaches its neighbours (type 80).</summary>
        WelfareRadiusFix = 80,
    }
}
