namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    /// <summary>Constants of the satellite windows.</summary>
    public static class SatelliteResConst
    {
        /// <summary>Kind of satellite training: normal, one rare, ten rare.</summary>
        public enum TrainType
        {
            Normal = 1,
            OnceRare = 2,
            TenRare = 3
        }
    }
}
