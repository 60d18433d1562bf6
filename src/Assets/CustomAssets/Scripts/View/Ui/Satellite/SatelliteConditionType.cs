namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    /// <summary>Kind of a satellite unlock condition: headquarters level, another satellite, or an item.</summary>
    public enum SatelliteConditionType
    {
        大本营 = 1,
        卫星 = 2,
        道具 = 3
    }
}
