namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    /// <summary>Unlock state of a satellite in the satellite window.</summary>
    public enum SatelliteUnlockState
    {
        Unlock = 0,
        CanUnlock = 1,
        CantUnlock = 2
    }
}
